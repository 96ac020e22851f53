using System;
using System.Net.Http;
using TorteRel.T4RDock.Themes;

namespace FenleTra.T4RDock.Services
{
    public static class InternetConnectionService
    {
        /// <summary>
        /// True when the store's guid-map URL answers with success within a few seconds.
        /// </summary>
        public static bool ServerConnectionAvailable()
        {
            try
            {
                using var client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
                using var response = client.GetAsync(AppStoreSourceConstants.GetProductGuidMapUrl()).GetAwaiter().GetResult();
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
