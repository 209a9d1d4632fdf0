/*
 * Policy maintenance response. The service status becomes a PolicyMaintenanceStatus enum, and both
 * effective dates are nullable, so a missing or null date stays null instead of DateTime.MinValue.
 */
using System;
using Fenberia.Data.Enums;
using Fenberia.Data.Extensions;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class NPPolicyMaintenanceResult
    {
        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("service_status")]
        public PolicyMaintenanceStatus ServiceStatus { get; set; }

        [JsonProperty("effective_from")]
        public DateTime? EffectiveFrom { get; set; }

        [JsonProperty("effective_to")]
        public DateTime? EffectiveTo { get; set; }

        [JsonProperty("landing_url")]
        public string LandingUrl { get; set; }
    }
}
