/*
 * Revit entry point for the add-in. On startup it creates the style, Mui and modal helper objects
 * and makes the one EventAggregator the add-in shares. It then starts the licensing proxy process
 * and fills DataLoader with that aggregator. Only after that does it build the ribbon, so the
 * command never runs against empty data. Shutdown does nothing.
 */
using TorteRel.T4RDock.LicenseManager.Menu;
using System.IO;
using System.Diagnostics;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using FenleTra.T4RDock.Style;
using TorteRel.T4RDock.Mui;
using TorteRel.ModalContentPresenter;
using Prism.Events;

namespace TorteRel.T4RDock.LicenseManager
{
    [Transaction(TransactionMode.Manual)]
    [Regeneration(RegenerationOption.Manual)]
    public class Start : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            var StylesHack = new StylesHack();
            var MuiHack = new MuiHack();
            var ModalHack = new ModalHack();
            EventAggregator eventAggregator = new EventAggregator();

            StartLicensingProxy();
            DataLoader.Initialize(eventAggregator);
            CreateMenu.InitializedFromRevitStartUp = true;
            CreateMenu.Create(application);
            return Result.Succeeded;
        }

        /// <summary>
        /// Starts the Pelrelia LicensingProxy, Kills existing instances
        /// </summary>
        private static void StartLicensingProxy()
        {
            // Errors while ending or starting the proxy fall into the empty catch, so OnStartup
            // still returns Succeeded.
            try
            {
                string RevitVersion = "2025";
                // Every running process with the proxy's name for this Revit version is ended
                // along with its child processes before a new one starts.
                Process[] pname = Process.GetProcessesByName("Pelrelia Licensing Proxy " + RevitVersion);
                foreach (Process pr in pname)
                {
                    pr.Kill(true);
                }
                string path = System.IO.Path.GetDirectoryName(typeof(Start).Assembly.Location);
                ProcessStartInfo psi = new ProcessStartInfo();
                // The executable sits in a proxy folder beside this assembly, and its file name
                // ends with the version, here 2025.
                psi.FileName = path + @"\proxy\Pelrelia Licensing Proxy " + RevitVersion + ".exe";
                psi.CreateNoWindow = true;
                psi.WorkingDirectory = path;
                Process.Start(psi);
            }
            catch
            {
            }
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
