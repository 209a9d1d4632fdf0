/*
 * Latitude and longitude pair from the geolocation response, stored as single-precision floats.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class Coordinates
    {
        [JsonProperty("latitude")]
        public float Latitude { get; set; }

        [JsonProperty("longitude")]
        public float Longitude { get; set; }
    }
}
