/*
 * Code-behind for a help and support form; the constructor only builds its XAML-defined content.
 */
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls.Help
{
    /// <summary>
    /// Interaction logic for HelpAndSupporForm.xaml
    /// </summary>
    public partial class HelpAndSupporForm : UserControl
    {
        public HelpAndSupporForm()
        {
            InitializeComponent();
        }
    }
}
