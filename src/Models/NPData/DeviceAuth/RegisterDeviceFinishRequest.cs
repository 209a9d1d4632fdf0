/*
 * Request body for finishing device registration: the device id under device_id, a description,
 * and the signature list.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class RegisterDeviceFinishRequest
    {
        [JsonProperty("device_id")]
        public string DeviceId { get; set; }

        public string Description { get; set; }

        public IEnumerable<SignatureRequest> Signatures { get; set; }

    }
}
