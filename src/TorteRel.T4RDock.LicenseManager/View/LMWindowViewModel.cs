/*
 * View model behind the license manager window. It wraps the shared activation view model and
 * listens on the shared event aggregator for activation, error and deactivation events. It answers
 * them by driving a single modal overlay, described by three properties: its kind, its message and
 * its visibility. Construction announces the window, subscribes the three handlers and loads the
 * license list. Unsubscribe must be called when the window closes, so that events meant for later
 * windows do not reach this instance.
 */
using FenleTra.T4RDock.Services;
using FenleTra.T4RDock.Services.Logger;
using TorteRel.T4RDock.Activation;
using TorteRel.T4RDock.Events;
using TorteRel.T4RDock.Models.BaseClasses;
using TorteRel.T4RDock.Models.ExtensionMethods;
using Prism.Events;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

namespace TorteRel.T4RDock.LicenseManager.View
{
    public class LMWindowViewModel : ModelBase
    {
        private IActivationViewModel _activationViewModel;
        private IEventAggregator _eventAggregator;

        private bool _modalContentVisible;
        private ModalContentWindowType _modalWindowType;
        private string _modalMessage;
        private readonly System.Action _activateHandler;
        private readonly System.Action<ErrorOccuredEventArgs> _errorHandler;
        private readonly System.Action _deactivateHandler;

        public IActivationViewModel ActivationVm { get => _activationViewModel; }
        public bool ModalContentVisible { get => _modalContentVisible; set { _modalContentVisible = value; OnPropertyChanged(nameof(ModalContentVisible)); } }
        public ModalContentWindowType ModalWindowType { get => _modalWindowType; set { _modalWindowType = value; OnPropertyChanged(nameof(ModalWindowType)); } }
        public string ModalMessage { get => _modalMessage; set { _modalMessage = value; OnPropertyChanged(nameof(ModalMessage)); } }

        public RelayCommand CloseModalWindowCommand { get; private set; }


        public LMWindowViewModel(IActivationViewModel activationVM, IEventAggregator eventAggregator)
        {
            _activationViewModel = activationVM;
            _eventAggregator = eventAggregator;

            _eventAggregator.GetEvent<StartupWindowLoadedEvent>().Publish();

            CloseModalWindowCommand = new RelayCommand(CloseModalWindow);

            // The aggregator is shared by every window, so the handlers are kept to be removed
            // by Unsubscribe when this window closes.
            _activateHandler = async () => { await ActivateAppsAsync(); };
            _errorHandler = ShowErrorMessage;
            _deactivateHandler = async () => { await DeactivateLicensesAsync(); };
            _eventAggregator.GetEvent<StartActivationEvent>().Subscribe(_activateHandler);

            _eventAggregator.GetEvent<ErrorOccuredEvent>().Subscribe(_errorHandler);

            _eventAggregator.GetEvent<DeactivateEvent>().Subscribe(_deactivateHandler);

            // Runs after the handlers are attached, so any ErrorOccuredEvent published while
            // loading is already shown.
            _activationViewModel.ManageLicenses();
        }

        /// <summary>
        /// Ends this window's subscriptions to the shared aggregator.
        /// </summary>
        public void Unsubscribe()
        {
            // Subscriptions are matched by delegate, so the same instances stored at construction
            // must be passed; a new lambda would leave the old subscription in place.
            _eventAggregator.GetEvent<StartActivationEvent>().Unsubscribe(_activateHandler);
            _eventAggregator.GetEvent<ErrorOccuredEvent>().Unsubscribe(_errorHandler);
            _eventAggregator.GetEvent<DeactivateEvent>().Unsubscribe(_deactivateHandler);
        }

        private void CloseModalWindow(object obj)
        {
            // Only hides the overlay; kind and message keep their values until the next message
            // sets them.
            ModalContentVisible = false;
        }

        private void ShowErrorMessage(ErrorOccuredEventArgs obj)
        {
            // The kind is set before the overlay is made visible, so ModalContentTemplateSelector,
            // which reacts to the ModalWindowType change, has switched templates before it shows.
            ModalWindowType = ModalContentWindowType.MessageBox;
            ModalMessage = obj.Message;
            ModalContentVisible = true;
        }

        private void ShowMessage(string msg)
        {
            ModalWindowType = ModalContentWindowType.MessageBox;
            ModalMessage = msg;
            ModalContentVisible = true;
        }


        private void ShowAwaitingProgress()
        {
            // Selects the waiting template instead of the message box. The overlay stays up until
            // a message or error replaces it, because CloseModalWindow is the only code that hides
            // it.
            ModalWindowType = ModalContentWindowType.AwaitForServer;
            ModalMessage = "Activating...";
            ModalContentVisible = true;
        }

        private async Task ActivateAppsAsync()
        {
            ShowAwaitingProgress();
            var activatedApps = await _activationViewModel.ActivateAppsAsync();
            // When nothing is activated, the activation view model has already published the
            // refusal, which replaces the progress overlay through ShowErrorMessage.
            if (activatedApps.Count > 0)
            {
                ShowMessage($"Activaton successfull!");
            }
        }

        private async Task DeactivateLicensesAsync()
        {

            // Checked before asking the user, so without a server connection the confirmation
            // dialog never appears.
            if (!InternetConnectionService.ServerConnectionAvailable())
            {
                ShowMessage("Internet connection is required for license deactivation.");
                return;
            }

            // Any answer but Yes leaves licenses untouched and shows nothing.
            if (MessageBox.Show($"Are you sure you want to remove this license?", "Deactivation", MessageBoxButton.YesNo) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                // Deactivate returns short app names; an empty result skips every step below, so
                // no message appears.
                var deactivated = _activationViewModel.Deactivate();

                if (deactivated.Count > 0)
                {
                    //get models by short names
                    var deactivatedProducts = DataLoader.AllAppsRepository.AllProducts.GetProductsByAppShortNames(deactivated);

                    //remove duplicates -> because product could have same short name, but different variation in AllProducts collection
                    deactivatedProducts.RemoveDuplicateProducts();

                    //filter out packages together with productgroup
                    var deactivatedProductGroups = deactivatedProducts.
                        Where(p => p.Type == Models.ProductType.Package && deactivatedProducts.Any(a => a.ProductGroups.Any(g => g.Name == p.Name)));

                    //remove package models from deactivated apps
                    deactivatedProducts?.RemoveAll(a => deactivatedProductGroups.Any(g => g.Name == a.Name));

                    // For example, the list may hold package P and app A, whose ProductGroups
                    // include a group named P. Then P is dropped and only A reaches
                    // SetAppActivationStatus.
                    foreach (var item in deactivatedProducts)
                    {
                        _activationViewModel.SetAppActivationStatus(item);
                    }
                    ShowMessage("Deactivation complete");
                    // Reloads the license list after the statuses change; the catch path below
                    // reloads it too.
                    _activationViewModel.ManageLicenses();
                }
            }
            catch (System.Exception ex)
            {
                LoggerInternal.WriteLine(
                        "ErrId:ab1ea46475de430bb47ad6ce4946af63\nUnexpected error occurred",
                        ex,
                        LoggingLevel.Error
                    );
                // The failure is logged and shown with the exception text.
                ShowMessage($"Deactivation failed: {ex.Message}");
                _activationViewModel.ManageLicenses();
            }
        }
    }
}
