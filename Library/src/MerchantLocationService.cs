/*
 * Fetches a merchant application's locations from the back end as JSON over the platform-native
 * HTTP handler. Both lookups build a URL from the application id, read the body, and unwrap the
 * MerchantLocations list from a small wrapper object.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ModernHttpClient;

namespace Library
{
    public class MerchantLocationService : IMerchantLocationService
    {
        public MerchantLocationService()
        {
        }

        public async Task<IList<MerchantLocation>> GetByAppId(Guid appId)
        {
            // Guid.ToString() gives the hyphenated form, and the trailing slash is part of the
            // route. Non-success status codes make GetStringAsync throw to the caller.
            var uri = Configuration.BASE_URL + "api/MerchantLocation/GetByApplicationId/" + appId.ToString() + "/";
            using HttpClient httpClient = new HttpClient(new NativeMessageHandler());
            var json = await httpClient.GetStringAsync(uri);
            var response = JsonConvert.DeserializeObject<MerchantLocationsResult>(json);
            return response.MerchantLocations;
        }

        public async Task<IList<MerchantLocation>> GetSitesForToday(Guid appId)
        {
            var uri = Configuration.BASE_URL + "api/MerchantLocation/GetLocationSitesForToday/" + appId.ToString() + "/";
            using HttpClient httpClient = new HttpClient(new NativeMessageHandler());
            var json = await httpClient.GetStringAsync(uri);
            var response = JsonConvert.DeserializeObject<MerchantLocationsResult>(json);
            return response.MerchantLocations;
        }

        /// <summary>
        /// Mirrors the response body, whose list sits under a MerchantLocations property.
        /// </summary>
        private class MerchantLocationsResult
        {
            public MerchantLocationsResult()
            {
            }

            public IList<MerchantLocation> MerchantLocations { get; set; }
        }

        public delegate void MerchantLocationsCompleteDelegate(IList<MerchantLocation> merchantLocations);

        public delegate void MerchantLocationCompleteDelegate(MerchantLocation merchantLocation);
    }
}
