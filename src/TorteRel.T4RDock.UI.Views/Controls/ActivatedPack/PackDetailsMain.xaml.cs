/*
 * Code-behind for the main pack-details view; the constructor just builds the content defined in
 * XAML.
 */
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Interaction logic for PackDetailsMain.xaml
    /// </summary>
    public partial class PackDetailsMain : UserControl
    {
        public PackDetailsMain()
        {
            InitializeComponent();
        }
    }
}
