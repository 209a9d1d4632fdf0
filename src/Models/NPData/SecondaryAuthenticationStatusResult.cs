/*
 * Maps a secondary authentication status reply in JSON onto two enums: which authentication type
 * applies and its current status.
 */
using Fenberia.Data.Enums;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class SecondaryAuthenticationStatusResult
    {
        [JsonProperty(PropertyName = "auth_type")]
        public SecondaryAuthType AuthType { get; set; }

        [JsonProperty(PropertyName = "auth_status")]
        public SecAuthResult AuthStatus { get; set; }
    }
}
