/*
 * Maps a secondary authentication JSON reply: the result as a string, plus nested extra info
 * carrying an expiry time.
 */
namespace Fenberia.Data.Models.NPData
{
    using Newtonsoft.Json;

    public class SecondaryAuthenticationResult
    {
        [JsonProperty(PropertyName = "auth_result")]
        public string AuthResult { get; set; }

        [JsonProperty(PropertyName = "additional_info")]
        public AdditionalInfo AdditionalInfo { get; set; }
    }
}
