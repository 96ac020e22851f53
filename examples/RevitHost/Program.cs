/*
 * Loads the add-in named in the manifest beside the executable and lets it build its ribbon into a
 * UIControlledApplication. It then runs the command class of the last button found, and finally
 * sets up and shows the dock pane. The WPF application has to exist before any of this. OnShutdown
 * is called only after the pane's dialog closes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorteRel.T4RDock.LicenseManager;
using TorteRel.T4RDock.UI.ViewModels;
using TorteRel.T4RDock.UI.Views;

namespace RevitHost
{
    /// <summary>
    /// Plays Revit's part, no more: reads the add-in manifest, starts the add-in, prints the ribbon
    /// it made and runs its "Manage licenses" button as Revit would, with a document open; then sets
    /// up the dock's pane as Revit does a dockable pane and shows it.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// WPF windows and controls require a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Pack URIs and windows need a WPF application, as inside Revit.
            var application = new System.Windows.Application { ShutdownMode = ShutdownMode.OnExplicitShutdown };

            // Element takes the first AddIn child of the root; the manifest is read from the
            // executable's folder, not the current directory.
            XElement addIn = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "TorteRel.T4RDock.LicenseManager.addin")).Root.Element("AddIn");
            // Path.Combine returns the Assembly value alone when it is rooted, so an absolute path
            // in the manifest wins over the base directory.
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, addIn.Element("Assembly").Value));
            // CreateInstance needs a public parameterless constructor on the named class.
            var addInApplication = (IExternalApplication)Activator.CreateInstance(assembly.GetType(addIn.Element("FullClassName").Value));

            var ribbon = new UIControlledApplication();
            Console.WriteLine($"OnStartup: {addInApplication.OnStartup(ribbon)}");
            PushButtonData manageLicenses = null;
            foreach (RibbonPanel panel in ribbon.Panels)
            {
                Console.WriteLine($"Tab \"{panel.TabName}\", panel \"{panel.Name}\"");
                foreach (PulldownButton pulldown in panel.Items)
                {
                    Console.WriteLine($"  drop-down \"{pulldown.Data.Text}\"");
                    foreach (PushButtonData button in pulldown.Buttons)
                    {
                        Console.WriteLine($"    button \"{button.Text}\" -> {button.ClassName}");
                        // Overwritten for every button, so the command run below belongs to the
                        // last button of the last drop-down.
                        manageLicenses = button;
                    }
                }
            }

            var command = (IExternalCommand)Activator.CreateInstance(Assembly.LoadFrom(manageLicenses.AssemblyName).GetType(manageLicenses.ClassName));
            var commandData = new ExternalCommandData(new UIApplication(new UIDocument(new Document("Example.rvt"))));
            string message = "";
            Console.WriteLine($"{manageLicenses.Text}: {command.Execute(commandData, ref message, new ElementSet())}");

            var pane = new MainWindow(new MainViewModel(), DataLoader.EventAggregator);
            var paneData = new DockablePaneProviderData();
            pane.SetupDockablePane(paneData);
            Console.WriteLine($"Dock pane: {paneData.InitialState.DockPosition}, behind {paneData.InitialState.TabBehind.Name}, visible by default: {paneData.VisibleByDefault}");
            if (paneData.VisibleByDefault)
            {
                new Window { Title = "IXSATO Dock", Content = paneData.FrameworkElement, SizeToContent = SizeToContent.WidthAndHeight }.ShowDialog();
            }

            addInApplication.OnShutdown(ribbon);
            // With OnExplicitShutdown, closing the dialog leaves the application alive; this call
            // ends it.
            application.Shutdown();
        }
    }
}
