using System;
using System.IO;
using Xunit;

// The tests share the pipe, the AppDomain data and the application-data folder: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace T4RDock.Tests
{
    /// <summary>
    /// Points the user's application-data folder at a fresh temporary folder for one test.
    /// </summary>
    public sealed class TemporaryAppData : IDisposable
    {
        private readonly string? _previous = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public string Root { get; } = Path.Combine(Path.GetTempPath(), "T4RDockTests", Guid.NewGuid().ToString("N"));

        public TemporaryAppData()
        {
            Directory.CreateDirectory(Root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Root);
        }

        /// <summary>Writes an add-in manifest into the Revit 2025 add-ins folder.</summary>
        public void AddManifest(string shortName, string content)
        {
            string folder = Path.Combine(Root, "Autodesk", "Revit", "Addins", "2025");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, shortName + ".addin"), content);
        }

        public static string Manifest(string name)
        {
            return $"<RevitAddIns><AddIn Type=\"Application\"><Name>{name}</Name></AddIn></RevitAddIns>";
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _previous);
            Directory.Delete(Root, true);
        }
    }
}
