namespace Fenberia.Data
{
    /// <summary>
    /// 사용자가 선택할 수 있는 타입의 스트림 타입
    /// </summary>
    public enum ThirdPartyServiceProviders
    {
        /// <summary>
        /// The only provider listed.
        /// </summary>
        BuffToon
    }
}
