/*
 * Holds the expiry time attached to a secondary authentication result.
 */
using System;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class AdditionalInfo
    {
        [JsonProperty(PropertyName = "effective_until")]
        public DateTime EffectiveUntil { get; set; }
    }
}
