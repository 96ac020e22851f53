/*
 * Code-behind for a notification control; the constructor only builds the content declared in its
 * XAML.
 */
using System.Windows.Controls;

namespace TorteRel.T4RDock.UI.Views.Controls
{
    /// <summary>
    /// Interaction logic for NotificationControl.xaml
    /// </summary>
    public partial class NotificationControl : UserControl
    {
        public NotificationControl()
        {
            InitializeComponent();
        }
    }
}
