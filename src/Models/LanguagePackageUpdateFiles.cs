namespace Fenberia.Data.Models
{
    /// <summary>
    /// Language package update files.
    /// </summary>
    public class LanguagePackageUpdateFiles
    {
        /// <summary>
        /// Both members are non-null after construction, so Exists can be called without a null
        /// check. IncludingFile still has null Locale and FileName.
        /// </summary>
        public LanguagePackageUpdateFiles()
        {
            ExcludingFiles = new LanguagePackageFiles();
            IncludingFile = new LanguagePackageFile();
        }

        /// <summary>
        /// Files which will be excluding from updating when language changed.
        /// </summary>
        public LanguagePackageFiles ExcludingFiles { get; set; }

        /// <summary>
        /// File which will be including from updating when language changed.
        /// </summary>
        public LanguagePackageFile IncludingFile { get; set; }
    }
}
