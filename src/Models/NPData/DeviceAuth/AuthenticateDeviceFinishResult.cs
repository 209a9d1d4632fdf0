/*
 * Result of finishing device authentication, holding only the returned token string.
 */
using Newtonsoft.Json;

namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class AuthenticateDeviceFinishResult
    {
        public string Token { get; set; }
    }
}
