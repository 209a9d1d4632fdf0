namespace Fenberia.Data.Models.Update
{
    /// <summary>
    /// Zero means success.
    /// </summary>
    public enum FileInfoMapError
    {
        /// <summary>
        /// 성공.
        /// </summary>
        ERROR_FILE_INFO_MAP_SUCCESS = 0,

        /// <summary>
        /// 파일이 존재하지 않음.
        /// </summary>
        ERROR_FILE_INFO_MAP_FILE_NOT_EXIST = 1,

        /// <summary>
        /// 파싱 실패.
        /// </summary>
        ERROR_FILE_INFO_MAP_PARSE = 2,

        /// <summary>
        /// 키가 없음.
        /// </summary>
        ERROR_FILE_INFO_MAP_NOT_FIND_KEY = 3
    }
}
