/*
 * Numbers user roles from 1 to 13; no member has value 0, so a default MyRoles matches no named
 * role.
 */
namespace Fenberia.Data.Enums
{
    /// <summary>
    /// 역할.
    /// </summary>
    public enum MyRoles
    {
        Admin = 1,

        CBT = 2,

        VIP = 3,

        InCompany = 4,

        CBTPCCafe = 5,

        FullCBT = 6,

        QA = 7,

        BadUserPCCafe = 8,

        Subscriber = 9,

        Skip2ndAuth = 10,

        Developer = 11,

        FGT = 12,

        InternalTest = 13
    }
}
