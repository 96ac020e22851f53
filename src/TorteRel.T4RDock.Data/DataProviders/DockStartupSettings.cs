using System;
using System.IO;
using System.Text.Json;

namespace TorteRel.T4RDock.Data.DataProviders
{
    /// <summary>
    /// The dock's startup settings, kept in a small JSON file in the user's application-data folder.
    /// </summary>
    public class DockStartupSettings
    {
        public bool ShowDockOnStartup { get; set; } = true;

        public static DockStartupSettingsRepository ConstructRepository()
        {
            return new DockStartupSettingsRepository(Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TorteRel", "T4RDock", "DockStartupSettings.json"));
        }
    }

    public class DockStartupSettingsRepository
    {
        private readonly string _path;

        public DockStartupSettingsRepository(string path)
        {
            _path = path;
        }

        /// <summary>An absent file gives the defaults.</summary>
        public DockStartupSettings Load()
        {
            if (!File.Exists(_path)) return new DockStartupSettings();
            return JsonSerializer.Deserialize<DockStartupSettings>(File.ReadAllText(_path));
        }
    }
}
