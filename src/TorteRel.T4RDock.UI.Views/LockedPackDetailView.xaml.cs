/*
 * Loads the control's XAML content in the constructor. If InitializeComponent throws, the
 * exception is logged at Critical level with a fixed error id and the control is still
 * constructed.
 */
using System;
using System.Windows.Controls;
using FenleTra.T4RDock.Services.Logger;

namespace TorteRel.T4RDock.UI.Views
{
    /// <summary>
    /// Interaction logic for LockedPackDetailView.xaml
    /// </summary>
    public partial class LockedPackDetailView : UserControl
    {
        #region Constructor
        public LockedPackDetailView()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:16e02c753263490b9c81ef8bd6559253" + "\n" + "Unexpected error occurred", ex, LoggingLevel.Critical);
            }
        }
        #endregion
    }
}
