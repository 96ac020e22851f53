/*
 * Loads the control's XAML content in the constructor. If InitializeComponent throws, the
 * exception is logged at Critical level with a fixed error id and construction still completes
 * without rethrowing.
 */
using System;
using System.Windows.Controls;
using FenleTra.T4RDock.Services.Logger;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for AppsMainWindow.xaml
    /// </summary>
    public partial class AppsMainWindow : UserControl
    {
        public AppsMainWindow()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:563f91ca-7a80-4030-9bd6-8eeaf8dbd0fc" + "\n" + "Unexpected error occurred", ex, LoggingLevel.Critical);
            }
        }
    }
}
