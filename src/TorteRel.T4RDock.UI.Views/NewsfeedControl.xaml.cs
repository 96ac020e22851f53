using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for NewsfeedControl.xaml
    /// </summary>
    public partial class NewsfeedControl : UserControl
    {
        public NewsfeedControl()
        {
            // InitializeComponent is unguarded here, so a XAML load failure reaches the caller.
            InitializeComponent();
        }
    }
}
