namespace Fenberia.Data.Enums
{
    /// <summary>
    /// 서비스 계정 상태
    /// </summary>
    public enum UserServiceStatus
    {
        /// <summary>
        /// Values start at 1; a value of 0 is unnamed.
        /// </summary>
        Active = 1,

        Inactive = 2,

        Tentative = 3
    }
}
