/*
 * Names secondary authentication methods; None comes first, so the default value 0 means no
 * secondary authentication.
 */
namespace Fenberia.Data.Enums
{
    /// <summary>
    /// 보조 인증
    /// </summary>
    public enum SecondaryAuthType
    {
        None,

        OtpVerisign,

        OtpMobilians,

        TAS,

        SecondPwd,

        OtpGoogle,

        SecurityCardNcj,

        SecurityCardNcw,

        IP,

        Device,

        Fido
    }
}
