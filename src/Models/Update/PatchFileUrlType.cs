namespace Fenberia.Data.Models.Update
{
    /// <summary>
    /// Implicit values, so FileInfo is 1.
    /// </summary>
    public enum PatchFileUrlType
    {
        /// <summary>
        /// 패치 다운로드 정보 요청
        /// </summary>
        PatchInfo = 0,

        /// <summary>
        /// 파일 목록 다운로드 요청
        /// </summary>
        FileInfo
    }
}
