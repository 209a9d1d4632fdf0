/*
 * Wraps a single schedule_data string that this type leaves unparsed.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class GameTimeResult
    {
        [JsonProperty(PropertyName = "schedule_data")]
        public string ScheduleData { get; set; }
    }
}
