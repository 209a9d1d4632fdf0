/*
 * JSON request body pairing a session identifier with nested verification data holding the auth
 * type.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class SecondaryAuthenticationRequest
    {
        [JsonProperty("session_id")]
        public string Session { get; set; }

        [JsonProperty("verification_data")]
        public VerificationContent Content { get; set; }
    }
}
