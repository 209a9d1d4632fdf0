/*
 * Request to start registering a device, sending the device type under device_type and a backup
 * token under token.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class RegisterDeviceStartRequest
    {
        [JsonProperty("device_type")]
        public DeviceType DeviceType { get; set; }

        [JsonProperty("token")]
        public string BackupToken { get; set; }
    }
}
