/*
 * Code-behind for a pack-details view covering several applications; it only builds its XAML
 * content.
 */
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls.ActivatedPack
{
    /// <summary>
    /// Interaction logic for MultipleAppPackDetails.xaml
    /// </summary>
    public partial class MultipleAppPackDetails : UserControl
    {
        public MultipleAppPackDetails()
        {
            InitializeComponent();
        }
    }
}
