/*
 * Names login request kinds, numbered 0 to 4 in declaration order.
 */
namespace Fenberia.Data.Models.Login
{
    public enum LoginType
    {
        Login,

        TokenLogin,

        SetSvcUsageAgreement,

        AuthorizedIp,

        RequestIpToken
    }
}
