/*
 * Stop request naming the game alias, provider and video id, plus an empty result type that
 * carries nothing.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class StopStreamingRequest
    {
        [JsonProperty("game_alias")]
        public string GameAlias { get; set; }

        [JsonProperty("provider")]
        public string Provider { get; set; }

        [JsonProperty("provider_video_id")]
        public string ProviderVideoId { get; set; }
    }

    public class StopStreamingResult
    {
    }
}
