/*
 * Stream start result giving the provider, its video id and the URL, all as strings.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class StartStreamingResult
    {
        [JsonProperty("provider")]
        public string Provider { get; set; }

        [JsonProperty("provider_video_id")]
        public string ProviderVideoId { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }
    }
}
