/*
 * Request body carrying only the app_id used to ask for a guest token.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class GuestTokenRequest
    {
        [JsonProperty("app_id")]
        public string AppId { get; set; }
    }
}
