/*
 * Security authentication outcomes 1 to 5, plus Declined and Disposed set apart at 10000 and
 * 10001.
 */
namespace Fenberia.Data.Enums
{
    /// <summary>
    /// 보안인증 완료 유형.
    /// </summary>
    public enum SecAuthResult
    {
        InProgress = 1,

        Failed = 2,

        Succeed = 3,

        Canceled = 4,

        Expired = 5,

        Declined = 10000,

        Disposed = 10001
    }
}
