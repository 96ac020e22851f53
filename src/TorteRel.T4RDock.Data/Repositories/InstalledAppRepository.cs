/*
 * Builds its product list once, in the constructor, scanning the Revit add-in folder for the
 * current release under the user's and then the machine's application-data root. A manifest's file
 * name becomes ShortName, and the first Name element anywhere in it becomes Name. Nothing is
 * deduplicated here: Foo.addin in both folders yields two products with ShortName Foo.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Prism.Events;
using TorteRel.MsiAppInstaller;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Events;
using TorteRel.T4RDock.Models;

namespace TorteRel.T4RDock.Data.Repositories
{
    /// <summary>
    /// One installed app per Revit add-in manifest (*.addin) in the Revit add-in folders of the
    /// user and of the machine. An unreadable manifest is skipped and reported.
    /// </summary>
    public class InstalledAppRepository : IAppRepository
    {
        public List<Product> Products { get; } = new List<Product>();

        public InstalledAppRepository(IEventAggregator eventAggregator)
        {
            foreach (var root in new[] { Environment.SpecialFolder.ApplicationData, Environment.SpecialFolder.CommonApplicationData })
            {
                string folder = Path.Combine(Environment.GetFolderPath(root), "Autodesk", "Revit", "Addins", AppInstallConstants.CurrentRevitVersion);
                // A missing folder is skipped without a report.
                if (!Directory.Exists(folder)) continue;
                foreach (string manifest in Directory.GetFiles(folder, "*.addin"))
                {
                    try
                    {
                        string shortName = Path.GetFileNameWithoutExtension(manifest);
                        // Descendants searches all depths, without a namespace; with no Name
                        // element, the file name serves as the name.
                        string name = XDocument.Load(manifest).Descendants("Name").FirstOrDefault()?.Value;
                        Products.Add(new Product { Name = name ?? shortName, ShortName = shortName, Type = ProductType.App, IsInstalled = true });
                    }
                    catch (Exception ex)
                    {
                        // The report goes out through the event aggregator, and the scan goes on
                        // to the next manifest.
                        eventAggregator.GetEvent<ErrorOccuredEvent>().Publish(new ErrorOccuredEventArgs($"The add-in manifest {manifest} cannot be read: {ex.Message}"));
                    }
                }
            }
        }
    }
}
