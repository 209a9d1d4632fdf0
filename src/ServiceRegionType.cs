namespace Fenberia.Data
{
    /// <summary>
    /// 서비스 국가 타입.
    /// </summary>
    /// <remarks>
    /// NCS, NCW, NCJ, NCT 만을 사용하도록 함.
    /// </remarks>
    public enum ServiceRegionType
    {
        /// <summary>
        /// Explicit values: NCS is 0, NCW is 12, NCJ is 14 and NCT is 15. They must match the
        /// stored and transmitted codes.
        /// </summary>
        NCS,
        NCW = 12,
        NCJ = 14,
        NCT
    }
}
