/*
 * Whether the client is in an internet cafe, as a bool, plus that cafe's code.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class InternetCafeResult
    {
        [JsonProperty(PropertyName = "is_i_cafe")]
        public bool IsICafe { get; set; }
        [JsonProperty(PropertyName = "i_cafe_code")]
        public string ICafeCode { get; set; }
    }
}
