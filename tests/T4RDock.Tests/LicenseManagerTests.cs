/*
 * Tests the licence window's view model on top of DataLoader's static state. Each test calls
 * DataLoader.Initialize with a new aggregator before OpenWindow, which reads
 * DataLoader.ActivationViewModel and DataLoader.EventAggregator. Results appear through
 * ModalWindowType, ModalMessage and ModalContentVisible. Activation answers are polled for, since
 * they can arrive after the command returns. ProxyProcess decides whether the licensing pipe
 * exists, and the engine stubs refuse every request, so the tests expect refusal texts rather than
 * success.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Prism.Events;
using TorteRel.T4RDock.Activation;
using TorteRel.T4RDock.Events;
using TorteRel.T4RDock.LicenseManager;
using TorteRel.T4RDock.LicenseManager.View;
using Xunit;

namespace T4RDock.Tests
{
    /// <summary>
    /// The licence window's view model as the add-in builds it: DataLoader.Initialize at startup,
    /// then LMWindowViewModel on the shared activation view model and aggregator.
    /// </summary>
    public class LicenseManagerTests
    {
        /// <summary>
        /// Must be called only after DataLoader.Initialize in the same test, since it reads
        /// DataLoader's static members.
        /// </summary>
        private static LMWindowViewModel OpenWindow()
        {
            return new LMWindowViewModel(DataLoader.ActivationViewModel, DataLoader.EventAggregator);
        }

        /// <summary>
        /// Polls every 20 ms and fails the test through Assert after 20 seconds instead of hanging.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(20), "timed out");
                Thread.Sleep(20);
            }
        }

        /// <summary>Presses Activate and returns every modal message shown until the answer.</summary>
        private static List<string> Activate(LMWindowViewModel window)
        {
            var messages = new List<string>();
            // Records every value ModalMessage takes, so a progress text that the final answer
            // replaces is still seen. The lock guards the list in case the change is raised off
            // the test thread. The handler is never removed.
            window.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(window.ModalMessage)) lock (messages) messages.Add(window.ModalMessage);
            };
            ((ActivationViewModel)window.ActivationVm).ActivateCommand.Execute(null);
            // The wait ends when the modal becomes a message box, which these tests treat as the
            // final answer.
            WaitFor(() => window.ModalWindowType == ModalContentWindowType.MessageBox);
            return messages;
        }

        [Fact]
        public void Startup_without_registry_network_or_proxy_lists_no_licence()
        {
            using var appData = new TemporaryAppData();

            // There are no manifests and no proxy. The test expects "no app" rather than an
            // unreachable proxy, so the empty-app check comes first.
            DataLoader.Initialize(new EventAggregator());

            var window = OpenWindow();
            Assert.Empty(((ActivationViewModel)window.ActivationVm).Licenses);
            Activate(window);
            Assert.Equal("There is no app to activate.", window.ModalMessage);
        }

        [Fact]
        public void A_refused_deactivation_returns_nothing_and_shows_the_refusal()
        {
            using var appData = new TemporaryAppData();
            using var proxy = new ProxyProcess();
            DataLoader.Initialize(new EventAggregator());
            var window = OpenWindow();
            // Deactivate is called directly on a hand-set selection. The stub engine throws, and
            // its message is expected verbatim in a visible message box, with an empty result.
            var activation = (ActivationViewModel)DataLoader.ActivationViewModel;
            activation.SelectedLicense = new TorteRel.T4RDock.Models.Product { ShortName = "SmartWalls" };

            var deactivated = activation.Deactivate();

            Assert.Empty(deactivated);
            Assert.Equal((ModalContentWindowType.MessageBox, "Deactivation of SmartWalls refused: no licence server is available.", true),
                (window.ModalWindowType, window.ModalMessage, window.ModalContentVisible));
        }

        [Fact]
        public void Activate_shows_progress_then_the_engine_refusal()
        {
            using var appData = new TemporaryAppData();
            appData.AddManifest("SmartWalls", TemporaryAppData.Manifest("Smart Walls"));
            using var proxy = new ProxyProcess();
            DataLoader.Initialize(new EventAggregator());
            var window = OpenWindow();

            var messages = Activate(window);

            // The first recorded message is the progress text. The final one carries the stub
            // engine's refusal, and Licenses stays empty because nothing was activated.
            Assert.Equal("Activating...", messages[0]);
            Assert.Contains("Activation of SmartWalls refused", window.ModalMessage);
            Assert.True(window.ModalContentVisible);
            Assert.Empty(((ActivationViewModel)window.ActivationVm).Licenses);
        }

        [Fact]
        public void Activate_without_proxy_says_it_cannot_be_reached()
        {
            using var appData = new TemporaryAppData();
            appData.AddManifest("SmartWalls", TemporaryAppData.Manifest("Smart Walls"));
            // A manifest exists but no ProxyProcess was started, so the pipe has no server.
            DataLoader.Initialize(new EventAggregator());
            var window = OpenWindow();

            Activate(window);

            Assert.Equal("The licensing proxy cannot be reached.", window.ModalMessage);
        }

        [Fact]
        public void An_error_event_shows_its_message_and_OK_closes_it()
        {
            using var appData = new TemporaryAppData();
            DataLoader.Initialize(new EventAggregator());
            var window = OpenWindow();

            // Published on the aggregator the window was built with. The handlers run
            // synchronously, so the state can be checked at once.
            DataLoader.EventAggregator.GetEvent<ErrorOccuredEvent>().Publish(new ErrorOccuredEventArgs("Something failed"));

            Assert.Equal((ModalContentWindowType.MessageBox, "Something failed", true),
                (window.ModalWindowType, window.ModalMessage, window.ModalContentVisible));
            window.CloseModalWindowCommand.Execute(null);
            Assert.False(window.ModalContentVisible);
        }

        [Fact]
        public void A_closed_window_no_longer_handles_activation()
        {
            using var appData = new TemporaryAppData();
            appData.AddManifest("SmartWalls", TemporaryAppData.Manifest("Smart Walls"));
            using var proxy = new ProxyProcess();
            DataLoader.Initialize(new EventAggregator());
            int refusals = 0;
            // Counts every error event on the shared aggregator, the window's refusal included.
            DataLoader.EventAggregator.GetEvent<ErrorOccuredEvent>().Subscribe(e => Interlocked.Increment(ref refusals));
            OpenWindow().Unsubscribe();
            var second = OpenWindow();

            Activate(second);
            // Leaves time for any further publication, such as one from the unsubscribed first
            // window, before exactly one is expected.
            Thread.Sleep(500);

            Assert.Equal(1, refusals);
        }
    }
}
