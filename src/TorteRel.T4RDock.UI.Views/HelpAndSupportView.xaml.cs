using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for HelpAndSupportView.xaml
    /// </summary>
    public partial class HelpAndSupportView : UserControl
    {
        public HelpAndSupportView()
        {
            // InitializeComponent is unguarded here, so a XAML load failure reaches whoever
            // creates the view.
            InitializeComponent();
        }     
    }
}
