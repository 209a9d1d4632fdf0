/*
 * Request body for the policy maintenance query, with app, platform, language, time zone and check
 * fields.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class PolicyMaintenanceRequest
    {
        [JsonProperty("app_id")]
        public string AppId { get; set; }

        [JsonProperty("app_config_type")]
        public int AppConfigType { get; set; }

        [JsonProperty("platform_type")]
        public int PlatformType { get; set; }

        [JsonProperty("language_code")]
        public string LanguageCode { get; set; }

        [JsonProperty("check_value")]
        public string CheckValue { get; set; }

        [JsonProperty("time_zone")]
        public string TimeZone { get; set; }

        /// <summary>
        /// Declared as int, so it is written as a number rather than as true or false.
        /// </summary>
        [JsonProperty("is_maintenance_time_required")]
        public int IsMaintenanceTimeRequired { get; set; }
    }
}
