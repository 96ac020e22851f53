// Stand-in for Revit's UI API: the application, the ribbon it is given and the dockable pane types.
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.UI
{
    public enum Result
    {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1,
    }

    public class UIDocument
    {
        public UIDocument(Document document) { Document = document; }

        public Document Document { get; }
    }

    public class UIApplication
    {
        public UIApplication(UIDocument activeUIDocument) { ActiveUIDocument = activeUIDocument; }

        /// <summary>Null when no document is open.</summary>
        public UIDocument ActiveUIDocument { get; }
    }

    public class ExternalCommandData
    {
        public ExternalCommandData(UIApplication application) { Application = application; }

        public UIApplication Application { get; }
    }

    public interface IExternalCommand
    {
        Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements);
    }

    public interface IExternalApplication
    {
        Result OnStartup(UIControlledApplication application);

        Result OnShutdown(UIControlledApplication application);
    }

    /// <summary>What an add-in is given at startup: it keeps the ribbon tabs and panels made.</summary>
    public class UIControlledApplication
    {
        public List<string> Tabs { get; } = new List<string>();

        public List<RibbonPanel> Panels { get; } = new List<RibbonPanel>();

        /// <summary>
        /// Revit throws ArgumentException when the tab already exists. This stub adds duplicate
        /// names silently.
        /// </summary>
        public void CreateRibbonTab(string tabName) => Tabs.Add(tabName);

        /// <summary>
        /// Revit throws when the tab does not exist or the panel name is already used. This stub
        /// always creates a new panel.
        /// </summary>
        public RibbonPanel CreateRibbonPanel(string tabName, string panelName)
        {
            var panel = new RibbonPanel(tabName, panelName);
            Panels.Add(panel);
            return panel;
        }
    }

    public class RibbonPanel
    {
        public RibbonPanel(string tabName, string name) { TabName = tabName; Name = name; }

        public string TabName { get; }

        public string Name { get; }

        public List<PulldownButton> Items { get; } = new List<PulldownButton>();

        /// <summary>
        /// Revit's AddItem takes any RibbonItemData and returns a RibbonItem that must be cast.
        /// This stub accepts only pull-down data and returns the button directly.
        /// </summary>
        public PulldownButton AddItem(PulldownButtonData data)
        {
            var button = new PulldownButton(data);
            Items.Add(button);
            return button;
        }
    }

    public class PulldownButtonData
    {
        public PulldownButtonData(string name, string text) { Name = name; Text = text; }

        public string Name { get; }

        public string Text { get; }

        public ImageSource LargeImage { get; set; }
    }

    public class PulldownButton
    {
        public PulldownButton(PulldownButtonData data) { Data = data; }

        public PulldownButtonData Data { get; }

        public List<PushButtonData> Buttons { get; } = new List<PushButtonData>();

        /// <summary>
        /// Revit returns a new PushButton. This stub returns the data passed in.
        /// </summary>
        public PushButtonData AddPushButton(PushButtonData data)
        {
            Buttons.Add(data);
            return data;
        }
    }

    public class PushButtonData
    {
        public PushButtonData(string name, string text, string assemblyName, string className)
        {
            Name = name;
            Text = text;
            AssemblyName = assemblyName;
            ClassName = className;
        }

        public string Name { get; }

        public string Text { get; }

        public string AssemblyName { get; }

        public string ClassName { get; }
    }

    public interface IDockablePaneProvider
    {
        void SetupDockablePane(DockablePaneProviderData data);
    }

    public class DockablePaneProviderData
    {
        public FrameworkElement FrameworkElement { get; set; }

        public DockablePaneState InitialState { get; set; }

        public bool VisibleByDefault { get; set; } = true;
    }

    public enum DockPosition
    {
        Floating,
        Left,
        Right,
        Top,
        Bottom,
        Tabbed,
    }

    public class DockablePaneId
    {
        /// <summary>
        /// Revit builds a DockablePaneId from a Guid. This stub uses a name.
        /// </summary>
        public DockablePaneId(string name) { Name = name; }

        public string Name { get; }
    }

    public class DockablePaneState
    {
        public DockPosition DockPosition { get; set; }

        public DockablePaneId TabBehind { get; set; }
    }

    public static class DockablePanes
    {
        public static class BuiltInDockablePanes
        {
            public static DockablePaneId PropertiesPalette { get; } = new DockablePaneId("Properties");
        }
    }
}
