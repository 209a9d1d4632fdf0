/*
 * Maintenance check result holding a single value string.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class NPMaintenanceResult
    {
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
