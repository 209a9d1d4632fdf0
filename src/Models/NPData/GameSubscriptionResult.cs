/*
 * Holds a paged list of game subscription entries that Json.NET deserializes. Every field is
 * declared as a string, including the count, dates, durations and flags. Deserialization therefore
 * never converts them, and any parsing into numbers, dates or booleans is left to the code that
 * reads them. Each entry is the nested GameSubscriptionResultValue type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class GameSubscriptionResult
    {
        /// <summary>
        /// Kept as text like the entries' fields, so it must be converted before it can be compared
        /// with Values.Count.
        /// </summary>
        [JsonProperty(PropertyName = "total_count")]
        public string TotalCount { get; set; }
        [JsonProperty(PropertyName = "values")]
        public List<GameSubscriptionResultValue> Values { get; set; }

        /// <summary>
        /// Nested, so its full name is GameSubscriptionResult.GameSubscriptionResultValue and code
        /// outside must qualify it that way.
        /// </summary>
        public class GameSubscriptionResultValue
        {
            [JsonProperty(PropertyName ="value_id")]
            public string ValueId { get; set; }
            [JsonProperty(PropertyName = "value_type")]
            public string ValueType { get; set; }
            [JsonProperty(PropertyName = "left_time")]
            public string LeftTime { get; set; }
            [JsonProperty(PropertyName = "left_duration")]
            public string LeftDuration { get; set; }
            [JsonProperty(PropertyName = "estimated_end_date")]
            public string EstimatedEndDate { get; set; }
            [JsonProperty(PropertyName = "state")]
            public string State { get; set; }
            [JsonProperty(PropertyName = "priority")]
            public string Priority { get; set; }
            [JsonProperty(PropertyName = "start_date")]
            public string StartDate { get; set; }
            [JsonProperty(PropertyName = "end_date")]
            public string EndDate { get; set; }
            [JsonProperty(PropertyName = "suspend_date")]
            public string SuspendDate { get; set; }
            [JsonProperty(PropertyName = "resume_date")]
            public string ResumeDate { get; set; }
            [JsonProperty(PropertyName = "last_charge_end_date")]
            public string LastChargeEndDate { get; set; }
            [JsonProperty(PropertyName = "distribution_no")]
            public string DistributionNo { get; set; }
            /// <summary>
            /// The two is_ flags stay strings too, so a check compares text rather than testing a
            /// bool.
            /// </summary>
            [JsonProperty(PropertyName = "is_refundable")]
            public string IsRefundable { get; set; }
            [JsonProperty(PropertyName = "is_gifted")]
            public string IsGifted { get; set; }
            [JsonProperty(PropertyName = "remain_time")]
            public string RemainTime { get; set; }
        }
    }
}
