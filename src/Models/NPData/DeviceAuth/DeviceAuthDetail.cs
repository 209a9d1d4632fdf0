/*
 * Extends SecondaryAuthDetail with a device id and a token, mapped from device_id and value.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class DeviceAuthDetail : SecondaryAuthDetail
    {
        [JsonProperty("device_id")]
        public string DeviceId { get; set; }

        [JsonProperty("value")]
        public string Token { get; set; }
    }
}
