/*
 * Request for the agreement credential call; the constructor presets the _Origin content with a
 * fixed URI, POST and empty arrays. The content type below is shared with the parental request.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class MarketAgreementRequest
    {
        [JsonProperty("_Origin")]
        public MarketAgreementRequestContent Content { get; set; }

        public MarketAgreementRequest()
        {
            Content = new MarketAgreementRequestContent
            {
                Uri = "/api/kr/account/create_gp_credential",
                Method = "POST",
                Params = new string[] { },
                Queries = new string[] { }
            };
        }
    }

    public class MarketAgreementRequestContent
    {
        public string Uri { get; set; }
        public string ClientIp { get; set; }
        public string[] Params { get; set; }
        public string AppId { get; set; }
        /// <summary>
        /// Only Queries is renamed, to query; the other content fields are written under their
        /// property names.
        /// </summary>
        [JsonProperty("query")]
        public string[] Queries { get; set; }
        public string Method { get; set; }
    }
}
