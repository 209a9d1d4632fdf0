/*
 * Result of starting device authentication: a nonce key and the signature ids, read from nonce_key
 * and signature_ids.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class AuthenticateDeviceStartResult
    {
        [JsonProperty("nonce_key")]
        public string NonceKey { get; set; }

        [JsonProperty("signature_ids")]
        public IEnumerable<int> Signatures { get; set; }
    }
}
