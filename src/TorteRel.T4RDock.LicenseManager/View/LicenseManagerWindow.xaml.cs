using System.Windows;

namespace TorteRel.T4RDock.LicenseManager.View
{
    /// <summary>
    /// Interaction logic for LicenseManagerWindow.xaml
    /// </summary>
    public partial class LicenseManagerWindow : Window
    {
        public LicenseManagerWindow(LMWindowViewModel lmWindowVM)
        {
            // Set before InitializeComponent so XAML bindings resolve against the view model when
            // loaded.
            this.DataContext = lmWindowVM;
            InitializeComponent();
            // The view model's subscriptions to the shared aggregator end with this window.
            Closed += (sender, e) => lmWindowVM.Unsubscribe();
        }
    }
}
