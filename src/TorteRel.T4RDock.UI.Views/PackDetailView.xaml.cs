/*
 * Loads the control's XAML content in the constructor. Any exception from InitializeComponent is
 * logged at Critical level with a fixed error id rather than rethrown.
 */
using System;
using System.Windows.Controls;
using FenleTra.T4RDock.Services.Logger;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for PackDetailView.xaml
    /// </summary>
    public partial class PackDetailView : UserControl
    {
        public PackDetailView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:e73c653960fa46a580ee64bdebf772c9" + "\n" + "Unexpected error occurred", ex, LoggingLevel.Critical);
            }
        }      
    }
}
