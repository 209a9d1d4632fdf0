/*
 * Token login request with a provider code, a token and a persistent flag sent as a string; its
 * result reuses every LoginResult mapping unchanged.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class TokenLoginRequest
    {
        [JsonProperty("auth_provider_code")]
        public string ProviderCode { get; set; }

        [JsonProperty("authn_token")]
        public string Token { get; set; }

        [JsonProperty("persistent")]
        public string Persistent { get; set; }
    }

    public class TokenLoginResult : LoginResult
    {
    }
}
