/*
 * Result of a supports query: a result string plus lists of game and provider names, with an empty
 * ping result type beside it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class NCTVDatas
    {
        [JsonProperty(PropertyName = "games")]
        public List<string> Games { get; set; }
        [JsonProperty(PropertyName = "providers")]
        public List<string> Providers { get; set; }
    }

    public class NCTVPingResult
    {
    }

    public class NCTVSupportsResult
    {
        [JsonProperty(PropertyName = "result")]
        public string Result { get; set; }
        [JsonProperty(PropertyName = "data")]
        public NCTVDatas Data { get; set; }
    }
}
