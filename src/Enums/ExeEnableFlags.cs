namespace Fenberia.Data.Enums
{
    public enum ExeEnableFlags
    {
        Disabled = 0,
        Enabled = 1,
        /// <summary>
        /// There is no member with value 2; casting 2 yields an unnamed value.
        /// </summary>
        Suspended = 3,
        Predownload = 4,        // 사전 패치 지원 게임실행
        EndOfService = 5
    }
}
