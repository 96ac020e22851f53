/*
 * Runs one license-manager action inside a Revit transaction. Start copies the transaction name
 * into the static CommandName, opens a transaction on the active document and runs the action
 * named by action. It then commits only when that action reported Succeeded and rolls back
 * otherwise. ShowLicenseManager reads the shared objects that DataLoader.Initialize fills, so
 * Initialize must have run first.
 */
using System;
using FenleTra.T4RDock.Services.Logger;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using TorteRel.T4RDock.LicenseManager.View;

namespace TorteRel.T4RDock.LicenseManager
{
    public class Core
    {
        #region Global variables

        public Result Result;
        public UIApplication uiApp;
        public string TransactionName;
        public static string CommandName;
        private Document _doc;
        private UIDocument _uidoc;
        public string action;
        public string actionParam;
        private Transaction _transaction;

        #endregion

        /// <summary>
        /// this methode will start the procedure.
        /// </summary>
        public void Start()
        {
            // Set names.
            CommandName = TransactionName;
            // An active document is required: these lines run before the try block, so a failure
            // here reaches the caller without being logged or rolled back.
            _doc = uiApp.ActiveUIDocument.Document;
            _uidoc = uiApp.ActiveUIDocument;
            _transaction = new Transaction(uiApp.ActiveUIDocument.Document);
            _transaction.Start(TransactionName);

            try
            {
                if (action == "cManageLicenses") Result = ShowLicenseManager();    
                
                // Commit or rollback is attempted only while the transaction is still open.
                if (_transaction.GetStatus() == TransactionStatus.Started)
                {
                    if (Result == Result.Succeeded) _transaction.Commit();
                    else _transaction.RollBack();
                }
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:62427d6e17ba4d5c978726c435088efb\nUnexpected error occurred", ex, LoggingLevel.Error);
                // Result keeps whatever value it had before the exception; only the transaction is
                // undone here.
                if (_transaction.GetStatus() == TransactionStatus.Started)
                {
                    _transaction.RollBack();
                }
            }
        }

        private Result ShowLicenseManager()
        {
            try
            {
                LicenseManagerWindow lmWindow = new LicenseManagerWindow(new LMWindowViewModel(DataLoader.ActivationViewModel, DataLoader.EventAggregator))
                {
                    Title = "Ixsato Dock License manager"
                };
                lmWindow.ShowDialog();
                return Result.Succeeded;
            }
            catch (Exception ex)
            {
                LoggerInternal.WriteLine("ErrId:0bfc575bdde747d8b195beeba3dcd086\nUnexpected error occurred", ex, LoggingLevel.Error);
                // Any failure while building or showing the window becomes Cancelled, which makes
                // Start roll the transaction back.
                return Result.Cancelled;
            }
        }
    }
}
