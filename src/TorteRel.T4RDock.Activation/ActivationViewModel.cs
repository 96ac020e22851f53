/*
 * Request opens one pipe connection to the licensing proxy for each request. Load sets each
 * product's IsActivated from a check, and ActivateAppsAsync sets it from activate requests.
 * ManageLicenses, which ActivateAppsAsync also calls, copies the activated products into Licenses.
 * The flags live on the shared repository's Product objects, so Load or an activation must run
 * before ManageLicenses for the list to be current. The two commands only publish events and call
 * none of these methods.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using Prism.Events;
using Tallenex.DockLicensing;
using TorteRel.T4RDock.Activation.Models;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Events;
using TorteRel.T4RDock.Models;
using TorteRel.T4RDock.Models.BaseClasses;

namespace TorteRel.T4RDock.Activation
{
    /// <summary>
    /// Keeps the products' activation statuses and the list of activated licences. Every status
    /// comes from the licensing proxy: one request line on its named pipe, one JSON line back.
    /// </summary>
    public class ActivationViewModel : ModelBase, IActivationViewModel
    {
        /// <summary>
        /// Must match the name the licensing proxy listens on; otherwise every Connect times out
        /// and every product reads as not activated.
        /// </summary>
        private const string ProxyPipeName = "Pelrelia Licensing Proxy 2025";
        /// <summary>
        /// Each request waits up to two seconds for the proxy, so Load over five products with no
        /// proxy running blocks for about ten seconds.
        /// </summary>
        private const int ProxyConnectTimeoutMs = 2000;
        private const string ProxyUnreachable = "The licensing proxy cannot be reached.";

        private readonly IEventAggregator _eventAggregator;
        private readonly IAllAppsRepository _allAppsRepository;
        private Product _selectedLicense;

        /// <summary>
        /// ActivateAppsAsync rebuilds this after its await, which resumes on the caller's
        /// synchronization context, so a call from the UI thread updates the bound collection
        /// there.
        /// </summary>
        public ObservableCollection<Product> Licenses { get; } = new ObservableCollection<Product>();
        public Product SelectedLicense { get => _selectedLicense; set { _selectedLicense = value; OnPropertyChanged(nameof(SelectedLicense)); } }
        public RelayCommand ActivateCommand { get; }
        public RelayCommand RemoveLicenseCommand { get; }

        public ActivationViewModel(IEventAggregator eventAggregator, IAllAppsRepository allAppsRepository)
        {
            _eventAggregator = eventAggregator;
            _allAppsRepository = allAppsRepository;
            ActivateCommand = new RelayCommand(_ => _eventAggregator.GetEvent<StartActivationEvent>().Publish());
            RemoveLicenseCommand = new RelayCommand(_ => _eventAggregator.GetEvent<DeactivateEvent>().Publish());
        }

        public void Load()
        {
            foreach (var product in _allAppsRepository.AllProducts)
            {
                SetAppActivationStatus(product);
            }
        }

        public void ManageLicenses()
        {
            Licenses.Clear();
            foreach (var product in _allAppsRepository.AllProducts.Where(p => p.IsActivated))
            {
                Licenses.Add(product);
            }
        }

        public void SetAppActivationStatus(Product product)
        {
            // Only DockLicensingException is caught, so a refusal and an unreachable proxy both
            // read as not activated, while a reply that fails to parse propagates.
            try
            {
                Request("check", product.ShortName);
                product.IsActivated = true;
            }
            catch (DockLicensingException)
            {
                product.IsActivated = false;
            }
        }

        /// <summary>
        /// The requests run off the calling thread. When nothing was activated, the last refusal is
        /// published as an error.
        /// </summary>
        public async Task<List<string>> ActivateAppsAsync()
        {
            // Snapshot taken before the background work starts; with nothing pending, the default
            // refusal below is what gets published.
            var pending = _allAppsRepository.AllProducts.Where(p => !p.IsActivated).ToList();
            string refusal = "There is no app to activate.";
            // The loop runs on a thread-pool thread and sets IsActivated there, one product after
            // another.
            var activated = await Task.Run(() =>
            {
                var done = new List<string>();
                foreach (var product in pending)
                {
                    try
                    {
                        Request("activate", product.ShortName);
                        product.IsActivated = true;
                        done.Add(product.ShortName);
                    }
                    catch (DockLicensingException ex)
                    {
                        refusal = ex.Message;
                    }
                }
                return done;
            });
            ManageLicenses();
            // Partial success publishes nothing: three pending, one activated and two refused
            // returns that one name and no error.
            if (activated.Count == 0)
            {
                _eventAggregator.GetEvent<ErrorOccuredEvent>().Publish(new ErrorOccuredEventArgs(refusal));
            }
            return activated;
        }

        /// <summary>
        /// A refusal, or a proxy that does not answer, is published as an error and nothing is
        /// returned.
        /// </summary>
        public List<string> Deactivate()
        {
            // SelectedLicense must be set; the product's IsActivated flag and Licenses are left as
            // they were.
            string shortName = SelectedLicense.ShortName;
            try
            {
                Request("deactivate", shortName);
            }
            catch (DockLicensingException ex)
            {
                _eventAggregator.GetEvent<ErrorOccuredEvent>().Publish(new ErrorOccuredEventArgs(ex.Message));
                return new List<string>();
            }
            return new List<string> { shortName };
        }

        /// <summary>
        /// Sends "&lt;command&gt; &lt;module&gt;" to the proxy; a refusal, or a proxy that does not answer,
        /// throws.
        /// </summary>
        private static void Request(string command, string module)
        {
            string answer;
            try
            {
                using var pipe = new NamedPipeClientStream(".", ProxyPipeName, PipeDirection.InOut);
                pipe.Connect(ProxyConnectTimeoutMs);
                // AutoFlush sends the line at once; without it the text would sit in the writer's
                // buffer while ReadLine waits, and both ends would block.
                var writer = new StreamWriter(pipe) { AutoFlush = true };
                writer.WriteLine($"{command} {module}");
                // The proxy answers one line per connection, so each request opens a fresh pipe.
                answer = new StreamReader(pipe).ReadLine();
            }
            catch (Exception ex) when (ex is TimeoutException || ex is IOException)
            {
                throw new DockLicensingException(ProxyUnreachable, ex);
            }
            // A null line means the proxy closed the pipe without answering.
            if (answer == null) throw new DockLicensingException(ProxyUnreachable);

            var serializer = new DataContractJsonSerializer(typeof(LicenseResponceModel));
            var response = (LicenseResponceModel)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(answer)));
            // A refusal's code is its reason: {"success":0,"code":"Unknown module: Foo"} throws
            // with the message "Unknown module: Foo".
            if (response.success == 0) throw new DockLicensingException(response.code);
        }
    }
}
