/*
 * Request body that names the target app, serialized as target_app_id, and carries the signatures
 * under Json.NET's default property name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class AuthenticateDeviceFinishRequest
    {
        [JsonProperty("target_app_id")]
        public string AppId { get; set; }
        public IEnumerable<SignatureRequest> Signatures { get; set; }

    }
}
