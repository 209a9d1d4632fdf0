/*
 * Login body mapping Id to login_name and Password to password_hash.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class LoginRequest
    {
        [JsonProperty("login_name")]
        public string Id { get; set; }

        [JsonProperty("password_hash")]
        public string Password { get; set; }
    }
}
