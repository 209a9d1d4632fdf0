using Newtonsoft.Json;
using System.Collections.Generic;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    /// Output of the registration start step. DeviceId and the signature ids feed
    /// RegisterDeviceFinishRequest.
    /// </summary>
    public class RegisterDeviceStartResult
    {
        /// <summary>
        /// Initialization vector as a string, in whatever encoding the service sends.
        /// </summary>
        [JsonProperty("initialization_vector")]
        public string IV { get; set; }

        [JsonProperty("device_id")]
        public string DeviceId { get; set; }

        /// <summary>
        /// Gets or sets signature index.
        /// Query all of index id which related to this device registration.
        /// </summary>
        [JsonProperty("signature_ids")]
        public IEnumerable<int> Signatures { get; set; }
    }
}
