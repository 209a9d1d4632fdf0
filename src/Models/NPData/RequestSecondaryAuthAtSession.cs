/*
 * Secondary auth request and approval models; SecondaryAuthDetail is nested under
 * verification_data when sent and read back from additional_info on approval.
 */
using Fenberia.Data.Enums;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class SecondaryAuthApproveDetail
    {
        [JsonProperty("effective_until")]
        public System.DateTime ExpiredAt { get; set; }
    }

    public class SecondaryAuthRequest
    {
        /// <summary>
        /// The empty constructor lets Json.NET or an object initializer build the request, while
        /// the other constructor sets both fields at once.
        /// </summary>
        public SecondaryAuthRequest()
        {
        }

        public SecondaryAuthRequest(string sessionId, SecondaryAuthDetail content)
        {
            SessionId = sessionId;
            Detail = content;
        }
        [JsonProperty("session_id")]
        public string SessionId { get; set; }

        [JsonProperty("verification_data")]
        public SecondaryAuthDetail Detail { get; set; }
    }

    public class SecondaryAuthApproveResult
    {
        [JsonProperty("additional_info")]
        public SecondaryAuthDetail Detail { get; set; }
    }
}
