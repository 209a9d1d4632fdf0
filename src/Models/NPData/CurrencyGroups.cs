namespace Fenberia.Data.Models.NPData
{
    /// <summary>
    /// 화폐 그룹 타입
    /// </summary>
    public enum CurrencyGroups
    {
        /// <summary>
        /// NCSNCoin and NCWNCoin share the value 4, so converting 4 back to a name gives only one
        /// of them.
        /// </summary>
        NCSNCoin = 4,

        NCSNPoint = 13,

        NCWNCoin = 4,

        NCJNCoin = 30,

        NCTNCoin = 42,
    }
}
