// Stand-in for the Ac.Revit.Menu ribbon helper: describes a panel of pull-down buttons and builds
// it on Revit's ribbon.
using System.Collections.Generic;
using System.Windows.Media;
using Autodesk.Revit.UI;

namespace Ac.Revit.Menu
{
    public class Panel
    {
        public Panel(string name, string title) { Name = name; Title = title; }

        public string Name { get; }

        public string Title { get; }

        public List<DropDownButton> Items { get; } = new List<DropDownButton>();
    }

    public class DropDownButton
    {
        public DropDownButton(string name, string text) { Name = name; Text = text; }

        public string Name { get; }

        public string Text { get; }

        public ImageSource LargeImage { get; set; }

        public List<Command> Items { get; } = new List<Command>();
    }

    public class Command
    {
        public Command(string name, string text, string assemblyPath, string className)
        {
            Name = name;
            Text = text;
            AssemblyPath = assemblyPath;
            ClassName = className;
        }

        public string Name { get; }

        public string Text { get; }

        public string AssemblyPath { get; }

        public string ClassName { get; }
    }

    public static class MenuCreator
    {
        /// <summary>Creates the tab, the panel titled as given, its pull-downs and their buttons.</summary>
        public static void Create(UIControlledApplication application, Panel panel, string tabName)
        {
            application.CreateRibbonTab(tabName);
            RibbonPanel ribbonPanel = application.CreateRibbonPanel(tabName, panel.Title);
            foreach (DropDownButton dropDown in panel.Items)
            {
                PulldownButton pulldown = ribbonPanel.AddItem(new PulldownButtonData(dropDown.Name, dropDown.Text) { LargeImage = dropDown.LargeImage });
                foreach (Command command in dropDown.Items)
                {
                    pulldown.AddPushButton(new PushButtonData(command.Name, command.Text, command.AssemblyPath, command.ClassName));
                }
            }
        }
    }
}
