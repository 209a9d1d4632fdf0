namespace Fenberia.Data
{
    /// <summary>
    /// 테스트 상태
    /// Ready : 00 : 임시서버스 오픈예정 표시용 0
    /// Start : 01 : 임시서버스 오픈된 경우 1
    /// End   : 02 : 임시서버스 오픈예정 표시용 2
    /// </summary>
    public enum TestState
    {
        /// <summary>
        /// Values 0 to 2.
        /// </summary>
        Ready,
        Start,
        End
    }
}
