using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using FenleTra.T4RDock.Services.Logger;
using TorteRel.T4RDock.Data.DataProviders;
using TorteRel.T4RDock.Events;
using TorteRel.T4RDock.UI.ViewModels;
using Autodesk.Revit.UI;
using Prism.Events;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : UserControl, IDockablePaneProvider
    {
        private MainViewModel _startViewModel;
        private IEventAggregator _eventAggregator;

        public MainWindow(MainViewModel startViewModel, IEventAggregator eventAggregator)
        {
            _startViewModel = startViewModel;
            _eventAggregator = eventAggregator;
          
            // Set startup window view-model
            DataContext = _startViewModel;
            // The Loaded handler is attached only if InitializeComponent succeeds, so a failed
            // load never publishes the startup event.
            try
            {
                InitializeComponent();
                this.Loaded += LoadMainWindowData;
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:85ed781194a748e18bdafd30a41d86d5" + "\n" + "Unexpected error occurred", ex, LoggingLevel.Critical);
            }
        }
        /// <summary>
        /// Raise Event to load async after window is loaded
        /// </summary>
        private void LoadMainWindowData(object sender, RoutedEventArgs e)
        {
            // Publish startup event
            _eventAggregator.GetEvent<StartupWindowLoadedEvent>().Publish();          
        }
        /// <summary>
        /// Revit calls this when the pane is registered; by default the pane is tabbed behind the
        /// Properties palette.
        /// </summary>
        public void SetupDockablePane(DockablePaneProviderData data)
        {
            data.FrameworkElement = this;
            data.InitialState = new DockablePaneState();
            data.InitialState.DockPosition = DockPosition.Tabbed;
            data.InitialState.TabBehind = DockablePanes.BuiltInDockablePanes.PropertiesPalette;

            // Needed so when user unhide the dock the default size is used
            data.FrameworkElement.MinWidth = 100;
            data.FrameworkElement.MinHeight = 100;
            data.FrameworkElement.Width = 320;
            data.FrameworkElement.Height = 700;
          
            // If the settings cannot be read, VisibleByDefault is left as it was and the pane
            // still registers.
            try
            {
                // Get current startup settings value
                var repo = DockStartupSettings.ConstructRepository();
                var settings = repo.Load();
                data.VisibleByDefault = settings.ShowDockOnStartup;
            }
            catch
            {
                // ignore any configuration error
            }
        }

        private void Browser_LoadCompleted(object sender, NavigationEventArgs e)
        {
            var browser = sender as WebBrowser;
            browser.LoadCompleted -= Browser_LoadCompleted;
            browser.Navigate(new Uri(@"pack://application:,,,/FenleTra.T4RDock.Style;component/Resources/welcome.htm"));
        }
    }
}
