/*
 * Fetches the store's product list synchronously in the constructor, so constructing it blocks the
 * caller for up to ten seconds.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenleTra.T4RDock.Services.Logger;
using TorteRel.T4RDock.Data.Interfaces;
using TorteRel.T4RDock.Models;
using TorteRel.T4RDock.Themes;

namespace TorteRel.T4RDock.Data.Repositories
{
    /// <summary>
    /// The store's product list, read once from the vendor's store URL; any failure leaves it empty.
    /// </summary>
    public class StoreAppsRepository : IAppRepository
    {
        public List<Product> Products { get; } = new List<Product>();

        public StoreAppsRepository()
        {
            try
            {
                using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
                string json = client.GetStringAsync(AppStoreSourceConstants.GetAppStoreSourceUrl()).GetAwaiter().GetResult();
                // Property names match in any case, and ProductType is read from strings such as
                // "App" or "Package".
                var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, Converters = { new JsonStringEnumConverter() } };
                // A JSON null yields an empty list.
                Products.AddRange(JsonSerializer.Deserialize<List<Product>>(json, options) ?? new List<Product>());
            }
            catch (Exception ex)
            {
                // Logged and not rethrown, so Products stays empty.
                LoggerInternal.WriteLine(ex, "The store's product list could not be read");
            }
        }
    }
}
