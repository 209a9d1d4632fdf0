using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    /// One signed value, matched to its id from the start result.
    /// </summary>
    public class SignatureRequest
    {
        /// <summary>
        /// Gets or sets signature index id.
        /// </summary>
        [JsonProperty("signature_id")]
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets signature hashed string.
        /// </summary>
        [JsonProperty("signature_value")]
        public string Value { get; set; }
    }
}
