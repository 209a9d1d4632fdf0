namespace Fenberia.Data.Models.Update
{
    /// <summary>
    /// Fields from the version info the update reads.
    /// </summary>
    public class VersionInfoProperties
    {
        /// <summary>
        /// A readonly instance field holding a fixed name, not a value read from the data.
        /// </summary>
        public readonly string VersionInfo = "VersionInfo";

        public string GlobalVersion { get; set; }

        /// <summary>
        /// 다운로드 인덱스, Patch 폴더 밑에 파일 목록 위치
        /// </summary>
        public string DownloadIndex { get; set; }

        public string LocalLevel { get; set; }

        //실제 서버에서 필요
        public string DownloadLevel { get; set; }

        public string LanguagePackage { get; set; }
    }
}
