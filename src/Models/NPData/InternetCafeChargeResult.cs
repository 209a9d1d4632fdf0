/*
 * Internet cafe charge status with a mix of field types: the client and session counts are ints,
 * while the remaining time and other values are kept as text.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class InternetCafeChargeResult
    {
        /// <summary>
        /// The JSON key is spelled is_chargable while the property is IsChargeable; the name in the
        /// attribute is the one matched.
        /// </summary>
        [JsonProperty(PropertyName = "is_chargable")]
        public string IsChargeable { get; set; }
        [JsonProperty(PropertyName = "i_cafe_id")]
        public string ICafeID { get; set; }
        [JsonProperty(PropertyName = "i_cafe_code")]
        public string ICafeCode { get; set; }
        [JsonProperty(PropertyName = "max_clients")]
        public int MaxClients { get; set; }
        [JsonProperty(PropertyName = "remain_play_time_sec")]
        public string RemainPlayTimeSec { get; set; }
        [JsonProperty(PropertyName = "time_item_type")]
        public string TimeItemType { get; set; }
        [JsonProperty(PropertyName = "session_count")]
        public int SessionCount { get; set; }
    }
}
