/*
 * Json.NET shape of a ban list response: the total arrives as a string and each entry maps to Ban.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class BanResult
    {
        [JsonProperty(PropertyName = "total_count")]
        public string TotalCount { get; set; }
        [JsonProperty(PropertyName = "bans")]
        public List<Ban> Bans { get; set; }
    }
}
