/*
 * Request wrapper for the parental game-play agreement call. The constructor fills the _Origin
 * content with a fixed URI, the GET method and empty parameter and query arrays, and leaves
 * ClientIp and AppId null for the caller to set.
 */
using Fenberia.Data.Extensions;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class MarketAgreementByParentRequest
    {
        [JsonConverter(typeof(JsonBoolConverter))]
        [JsonProperty("need_realname_check")]
        public bool RequireRealName { get; set; }

        [JsonProperty("_Origin")]
        public MarketAgreementRequestContent Content { get; set; }

        public MarketAgreementByParentRequest()
        {
            Content = new MarketAgreementRequestContent
            {
                Uri = "/api/session/kr/parental_control/game_play/agreement",
                Method = "GET",
                Params = new string[] { },
                Queries = new string[] { }
            };
        }
    }
}
