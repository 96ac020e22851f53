/*
 * Code-behind for the main help and support view; the constructor only builds its XAML content.
 */
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls.Help
{
    /// <summary>
    /// Interaction logic for HelpAndSupportMain.xaml
    /// </summary>
    public partial class HelpAndSupportMain : UserControl
    {
        public HelpAndSupportMain()
        {
            InitializeComponent();
        }
    }
}
