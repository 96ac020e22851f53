/*
 * Tests the data layer against files the tests write themselves. Each test that reads disk makes
 * its own TemporaryAppData, so the repositories see only that test's manifests and settings.
 * Installed apps come from .addin manifests, and parse failures arrive as ErrorOccuredEvent on the
 * aggregator given to the repository. AllAppsRepository combines several IAppRepository sources
 * through a merger. The product-list extension methods select by short name and drop duplicates.
 * Startup settings are read from a JSON file under the application-data folder.
 */
using System.Collections.Generic;
using System.IO;
using Prism.Events;
using TorteRel.T4RDock.Data.DataProviders;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Data.Repositories;
using TorteRel.T4RDock.Data.Repositories.AppRepositoriesMerge;
using TorteRel.T4RDock.Events;
using TorteRel.T4RDock.Models;
using TorteRel.T4RDock.Models.ExtensionMethods;
using Xunit;

namespace T4RDock.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Gives the merge test a second source whose products are set by the test rather than read
        /// from disk.
        /// </summary>
        private class StoreList : IAppRepository
        {
            public List<Product> Products { get; } = new List<Product>();
        }

        [Fact]
        public void Installed_manifests_become_apps_and_a_broken_one_is_reported()
        {
            // The second manifest is cut off mid-element, so the test expects the repository to
            // report it and still load the valid one.
            using var appData = new TemporaryAppData();
            appData.AddManifest("SmartWalls", TemporaryAppData.Manifest("Smart Walls"));
            appData.AddManifest("Broken", "<RevitAddIns><AddIn>");
            var aggregator = new EventAggregator();
            var errors = new List<string>();
            // The subscription must exist before the repository is built, because the error is
            // expected during its constructor. Handlers added after a Publish do not receive it.
            aggregator.GetEvent<ErrorOccuredEvent>().Subscribe(e => errors.Add(e.Message));

            var installed = new InstalledAppRepository(aggregator);

            // Assert.Single checks that exactly one product came out and returns it. The broken
            // manifest adds nothing, and Type="Application" is expected to map to ProductType.App.
            var app = Assert.Single(installed.Products);
            Assert.Equal(("SmartWalls", "Smart Walls", ProductType.App, true), (app.ShortName, app.Name, app.Type, app.IsInstalled));
            // The single error message is expected to name the failing file.
            Assert.Contains("Broken.addin", Assert.Single(errors));
        }

        [Fact]
        public void Merging_lets_the_store_entry_win_and_keeps_installed_only_apps()
        {
            using var appData = new TemporaryAppData();
            appData.AddManifest("SmartWalls", TemporaryAppData.Manifest("Walls (local)"));
            appData.AddManifest("BimTree", TemporaryAppData.Manifest("Bim Tree"));
            var store = new StoreList();
            store.Products.Add(new Product { ShortName = "SmartWalls", Name = "Smart Walls" });
            store.Products.Add(new Product { ShortName = "Roof", Name = "Roof" });

            // Installed gives SmartWalls ("Walls (local)") and BimTree, and the store gives
            // SmartWalls ("Smart Walls") and Roof. The expected merge has 3 entries: SmartWalls
            // once, with the store's name and still installed; BimTree, kept though the store
            // lacks it; and Roof, not installed.
            var all = new AllAppsRepository(new List<IAppRepository> { new InstalledAppRepository(new EventAggregator()), store },
                new AppsRepositoryMergerByWeb()).AllProducts;

            Assert.Equal(3, all.Count);
            Assert.Contains(all, p => p.ShortName == "SmartWalls" && p.Name == "Smart Walls" && p.IsInstalled);
            Assert.Contains(all, p => p.ShortName == "BimTree" && p.IsInstalled);
            Assert.Contains(all, p => p.ShortName == "Roof" && !p.IsInstalled);
        }

        [Fact]
        public void Products_found_by_short_name_keep_the_first_of_each()
        {
            // Both Roof entries share the short name but differ in Name. Assert.Same below checks
            // identity, so it must be this first instance, in list order, that survives.
            var first = new Product { ShortName = "Roof", Name = "Roof" };
            var products = new List<Product>
            {
                first,
                new Product { ShortName = "Wall", Name = "Wall" },
                new Product { ShortName = "Roof", Name = "Roof M" },
            };

            // The selection gives both Roof entries (Wall is left out). RemoveDuplicateProducts
            // then changes the list in place, since its result is not used, leaving one entry.
            var found = products.GetProductsByAppShortNames(new List<string> { "Roof" });
            found.RemoveDuplicateProducts();

            Assert.Same(first, Assert.Single(found));
        }

        [Fact]
        public void Startup_setting_is_true_when_absent_and_read_when_stored()
        {
            using var appData = new TemporaryAppData();
            // In the fresh folder there is no settings file, so the default is expected to be
            // true.
            Assert.True(DockStartupSettings.ConstructRepository().Load().ShowDockOnStartup);

            string folder = Path.Combine(appData.Root, "TorteRel", "T4RDock");
            Directory.CreateDirectory(folder);
            // The path must match where the repository looks:
            // Root/TorteRel/T4RDock/DockStartupSettings.json. A new repository is built for the
            // second read.
            File.WriteAllText(Path.Combine(folder, "DockStartupSettings.json"), "{\"ShowDockOnStartup\":false}");

            Assert.False(DockStartupSettings.ConstructRepository().Load().ShowDockOnStartup);
        }
    }
}
