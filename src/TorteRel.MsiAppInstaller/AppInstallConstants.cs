namespace TorteRel.MsiAppInstaller
{
    public static class AppInstallConstants
    {
        /// <summary>
        /// The Revit release this build of the dock serves; the add-in folders and store URLs use it.
        /// </summary>
        public static string CurrentRevitVersion = "2025";
    }
}
