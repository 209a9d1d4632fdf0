/*
 * Device states numbered from 1; Normal is 1, so 0 is unnamed.
 */
namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public enum DeviceStatus
    {
        Normal = 1,

        BlockedByExceededAuth = 2,

        MismatchSignature = 3
    }
}
