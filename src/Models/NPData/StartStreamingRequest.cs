/*
 * Body for starting a stream. Every field is a string under its snake_case key, including the
 * provider's video, channel and page ids and the access token.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class StartStreamingRequest
    {
        [JsonProperty("game_alias")]
        public string GameAlias { get; set; }

        [JsonProperty("provider")]
        public string Provider { get; set; }

        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("provider_video_url")]
        public string ProviderVideoUrl { get; set; }

        /// <summary>
        /// Language and region are free strings, and this type applies no format check to them.
        /// </summary>
        [JsonProperty("lang")]
        public string Lang { get; set; }

        [JsonProperty("region")]
        public string Region { get; set; }

        [JsonProperty("provider_video_id")]
        public string ProviderVideoId { get; set; }

        [JsonProperty("provider_channel_id")]
        public string ProviderChannelId { get; set; }

        [JsonProperty("open_range")]
        public string OpenRange { get; set; }

        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("page_id")]
        public string PageId { get; set; }
    }
}
