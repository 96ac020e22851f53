/*
 * Builds the static objects that the license window reads, once, when the add-in starts.
 * Initialize loads stored options and creates a repository of installed apps and a store
 * repository. It combines both in AllAppsRepository through an AppsRepositoryMergerByWeb, then
 * creates an ActivationViewModel over that combined repository and loads it. Until Initialize
 * runs, every public field is null.
 */
using FenleTra.T4RDock.Style;
using TorteRel.ModalContentPresenter;
using TorteRel.MsiAppInstaller.Controllers;
using TorteRel.T4RDock.Activation;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Data.Repositories;
using TorteRel.T4RDock.Data.Repositories.AppRepositoriesMerge;
using TorteRel.T4RDock.Mui;
using Prism.Events;

namespace TorteRel.T4RDock.LicenseManager
{
    public static class DataLoader
    {
        public static IEventAggregator EventAggregator;
        public static IActivationViewModel ActivationViewModel;
        public static IAllAppsRepository AllAppsRepository;

        // repositories
        private static IAppRepository _installedAppsRepo;
        private static IAppRepository _appStoreRepository;

        public static void Initialize(IEventAggregator eventAggregator)
        {
            OptionsController.RetrieveOptionsFromRegister(null);
            EventAggregator = eventAggregator;

            _installedAppsRepo = new InstalledAppRepository(eventAggregator);
            _appStoreRepository = new StoreAppsRepository();

            //merger
            AppsRepositoryMergerByWeb merger = new AppsRepositoryMergerByWeb();

            AllAppsRepository = new AllAppsRepository(new System.Collections.Generic.List<IAppRepository>() { _installedAppsRepo, _appStoreRepository }, merger);
            ActivationViewModel = new ActivationViewModel(eventAggregator, AllAppsRepository);
            // Load is called once here at startup rather than each time the window opens.
            ActivationViewModel.Load();
        }
    }
}
