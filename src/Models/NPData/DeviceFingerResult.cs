/*
 * Result carrying a device token and tag, both kept as plain strings under their snake_case JSON
 * keys.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class DeviceFingerResult
    {
        [JsonProperty(PropertyName = "device_token")]
        public string DeviceToken { get; set; }
        [JsonProperty(PropertyName = "device_tag")]
        public string DeviceTag { get; set; }
    }
}
