/*
 * Maps a JSON balance record with snake_case keys onto properties; Balance is a long, so amounts
 * beyond int range still fit.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class BalanceInfo
    {
        [JsonProperty(PropertyName = "currency_group_id")]
        public int CurrencyGroupId { get; set; }

        [JsonProperty(PropertyName = "currency_id")]
        public int CurrencyId { get; set; }

        [JsonProperty(PropertyName = "balance")]
        public long Balance { get; set; }
    }
}
