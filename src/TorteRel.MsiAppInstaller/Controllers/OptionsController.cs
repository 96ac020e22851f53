using System;
using Microsoft.Win32;

namespace TorteRel.MsiAppInstaller.Controllers
{
    /// <summary>
    /// Holds the installer options that the advanced options page offers, as last stored in the
    /// current user's registry.
    /// </summary>
    public static class OptionsController
    {
        public const string DefaultRegistryPath = @"Software\TorteRel\T4RDock";

        /// <summary>Installs per machine instead of per user.</summary>
        public static bool MachineBased { get; set; }

        /// <summary>How updates are handled; empty when never chosen.</summary>
        public static string UpdateSetting { get; set; } = "";

        /// <summary>
        /// An absent key or value, or a machine without a registry, leaves the defaults.
        /// </summary>
        public static void RetrieveOptionsFromRegister(string? registryPath)
        {
            MachineBased = false;
            UpdateSetting = "";
            try
            {
                using RegistryKey? key = Registry.CurrentUser.OpenSubKey(registryPath ?? DefaultRegistryPath);
                if (key == null) return;
                MachineBased = bool.TryParse(key.GetValue(nameof(MachineBased))?.ToString(), out var machineBased) && machineBased;
                UpdateSetting = key.GetValue(nameof(UpdateSetting))?.ToString() ?? "";
            }
            catch (Exception)
            {
                // No registry here: keep the defaults.
            }
        }
    }
}
