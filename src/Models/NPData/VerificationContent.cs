/*
 * Nested verification data whose auth type travels as a plain integer, not an enum.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class VerificationContent
    {
        [JsonProperty("auth_type")]
        public int AuthType { get; set; }
    }
}
