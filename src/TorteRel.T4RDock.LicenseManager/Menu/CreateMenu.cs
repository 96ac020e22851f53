/*
 * Builds the ribbon entry for the license manager. It is a panel holding one drop-down button,
 * whose only item is the Manage licenses command, and the panel is registered through
 * MenuCreator.Create on the given application. In the shown code only Start.OnStartup calls
 * Create, after DataLoader is ready.
 */
using System.Reflection;
using System.Reflection.Emit;

using Autodesk.Revit.Attributes;
using Autodesk.Revit.UI;
using System.IO;
using FenleTra.T4RDock.Style;
using Ac.Revit.Menu;
using TorteRel.T4RDock.LicenseManager.Commands;

namespace TorteRel.T4RDock.LicenseManager.Menu
{
    public class CreateMenu
    {
        public static bool InitializedFromRevitStartUp = false;
        public static bool IncludeExportOne = true;


        public static void Create(UIControlledApplication application)
        {
            #region Variables

            // The location of this assembly is given to the command so the button loads
            // cManageLicenses from the same file.
            string assemblyPath = Assembly.GetExecutingAssembly().Location;

            #endregion

            // Create the panel
            Panel panelLicenseManager = new Panel("License manager", "License manager");

            // Create dropdown menu master entry
            DropDownButton licenseManagerDropDownButton = new DropDownButton("License manager", "License manager")
            {
                LargeImage = ImageResources.Options_32x32_
            };

            //Add drop down button to panel
            panelLicenseManager.Items.Add(licenseManagerDropDownButton);



            // Create buttons

            Command ManageLicense = new Command(typeof(cManageLicenses).FullName, "Manage licenses", assemblyPath, typeof(cManageLicenses).FullName);
            // The full type name of cManageLicenses is passed twice, so renaming or moving that
            // class changes what this button refers to.
            licenseManagerDropDownButton.Items.Add(ManageLicense);


            //Create panel menu in Revits application menu
            MenuCreator.Create(application, panelLicenseManager, "IXSATO Dock");
        }
    }
}
