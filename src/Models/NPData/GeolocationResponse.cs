/*
 * Caller location as returned by a geolocation lookup, with a shared fallback instance and a
 * region code derived from the country.
 */
using Fenberia.Data.Models.Attributes;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class GeolocationResponse
    {
        /// <summary>
        /// One static instance shared by every reader; its setters are public, so changing a
        /// property here changes it for all of them, and Coordinates is left null.
        /// </summary>
        public static readonly GeolocationResponse Default = new GeolocationResponse
        {
            RegionId = "00",
            RegionName = "US",
            Geolocation = "US",
            City = "TX",
            NetAddress = "127.0.0.1",
            Country = "US"
        };

        [JsonProperty("geolocation")] public string Geolocation { get; set; }

        [JsonProperty("country")] public string Country { get; set; }

        [JsonProperty("city")] public string City { get; set; }

        [JsonProperty("coordinates")] public Coordinates Coordinates { get; set; }

        [JsonProperty("net_address")] public string NetAddress { get; set; }

        [JsonProperty("region")] public string RegionId { get; set; }

        [JsonProperty("region_name")] public string RegionName { get; set; }

        /// <summary>
        /// Recomputed on each read: Country is looked up in the inventory, its RegionCode is
        /// lowercased and matched against GameRegionCode descriptions or names, and the result is
        /// an ArgumentException if nothing matches.
        /// </summary>
        public GameRegionCode GameRegionCode =>
            EnumExtension.GetValueFromDescription<GameRegionCode>(
                GameRegionGeolocationInventory.Lookup.Get(Country).RegionCode.ToLower());
    }
}
