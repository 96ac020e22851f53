/*
 * Revit external command that opens the license manager dialog. Execute passes the UIApplication
 * to Start. Start hands it to a new Core with both the action and the transaction name set to
 * "cManageLicenses", runs it, and returns the Result that Core leaves behind.
 */
using System.Windows;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using View = Autodesk.Revit.DB.View;


namespace TorteRel.T4RDock.LicenseManager.Commands
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class cManageLicenses : IExternalCommand
    {
        public Result Execute(
            ExternalCommandData commandData,
            ref string message,
            ElementSet elements)
        {
            return Start(commandData.Application);
        }


        public Result Start(UIApplication UiApp)
        {
            // Start the procedure.
            Core core = new Core
            {
                uiApp = UiApp,
                action = "cManageLicenses",
                TransactionName = "cManageLicenses",
                actionParam = "",
            };
            core.Start();

            return core.Result;
        }

        /// <summary>
        /// Returns true whatever it is given.
        /// </summary>
        public bool IsCommandAvailable(UIApplication applicationData, CategorySet selectedCategories)
        {
            return true;
        }
    }
}
