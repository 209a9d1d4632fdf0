namespace Fenberia.Data.Models
{
    public enum ErrorType
    {
        /// <summary>
        /// 정상
        /// </summary>
        None = 0,

        /// <summary>
        /// 설치 오류
        /// </summary>
        InstallError = 1,

        /// <summary>
        /// 업데이트 오류
        /// </summary>
        UpdateError = 2
    }
}
