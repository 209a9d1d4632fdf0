/*
 * Describes a linked external account as returned inside a login result, mapping each snake_case
 * JSON key to a string property.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData
{
    public class ExternalAccount
    {
        [JsonProperty(PropertyName = "auth_provider_code")]
        public string AuthProviderCode { get; set; }

        [JsonProperty(PropertyName = "external_account_key")]
        public string ExternalAccountKey { get; set; }

        [JsonProperty(PropertyName = "external_account_name")]
        public string ExternalAccountName { get; set; }

        [JsonProperty(PropertyName = "external_account_data")]
        public string ExternalAccountData { get; set; }

        [JsonProperty(PropertyName = "external_user_app_key")]
        public string ExternalUserAppKey { get; set; }

        /// <summary>
        /// Typed as the ExternalAccountCreateStatus enum, unlike the other fields, which are
        /// strings.
        /// </summary>
        [JsonProperty(PropertyName = "create_status")]
        public ExternalAccountCreateStatus CreateStatus { get; set; }
    }
}
