/*
 * Balance list result mapped from balance_info_list_count and balance_info_list; the count is
 * taken as sent and is not checked against the list length.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class VirtualCurrencyResult
    {
        [JsonProperty(PropertyName = "balance_info_list_count")]
        public int BalanceInfoListCount { get; set; }

        [JsonProperty(PropertyName = "balance_info_list")]
        public IList<BalanceInfo> BalanceInfos { get; set; }
    }
}
