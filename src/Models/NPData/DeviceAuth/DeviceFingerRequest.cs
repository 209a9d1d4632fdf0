using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    /// A simple message containing device fingerprint for request body of web-api request.
    /// </summary>
    public class DeviceFingerRequest
    {
        #region Properties
        /// <summary>
        /// Gets or sets device fingerprint.
        /// </summary>
        [JsonProperty("device_fingerprint")]
        public string DeviceFingerprint { get; set; }
        #endregion // Properties
    }
}
