/*
 * Code-behind for the completed help and support view; it only builds the content declared in its
 * XAML.
 */
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls.Help
{
    /// <summary>
    /// Interaction logic for HelpAndSupportComplete.xaml
    /// </summary>
    public partial class HelpAndSupportComplete : UserControl
    {
        public HelpAndSupportComplete()
        {
            InitializeComponent();
        }
    }
}
