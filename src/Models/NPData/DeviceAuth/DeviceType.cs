namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    /// <summary>
    /// 기기 유형
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// PC is 1, so Android and iOS are implicitly 2 and 3.
        /// </summary>
        PC = 1,

        Android,

        iOS
    }
}
