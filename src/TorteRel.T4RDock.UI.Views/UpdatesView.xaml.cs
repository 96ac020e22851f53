using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for UpdatesView.xaml
    /// </summary>
    public partial class UpdatesView : UserControl
    {
        public UpdatesView()
        {
            // InitializeComponent is unguarded here, so a XAML load failure reaches the caller.
            InitializeComponent();
        }
    }
}
