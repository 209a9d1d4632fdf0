using System;
using System.Collections.Generic;

namespace Fenberia.Data.Models
{
    /// <summary>
    /// Language package files.
    /// </summary>
    public class LanguagePackageFiles : List<LanguagePackageFile>
    {
        /// <summary>
        /// Checks whether the given file name contains the file name of any entry in the list.
        /// </summary>
        /// <param name="fileName">file name.</param>
        /// <returns><see langword="true"/> represent found.</returns>
        public bool Exists(string fileName)
        {
            // Returns early because Contains would throw on a null fileName. An empty fileName is
            // also treated as not found.
            if ( string.IsNullOrEmpty( fileName ) )
                return false;
            return Exists(x =>
            {
                // This is an ordinal, case-sensitive substring match, not equality. For example,
                // "C:\Game\lang\zh-CN.pak" matches an entry "zh-CN.pak". An entry with an empty
                // FileName matches every name. Every entry needs a non-null FileName.
                return fileName.Contains(x.FileName);
            });
        }
    }

    /// <summary>
    /// Language package file.
    /// </summary>
    public class LanguagePackageFile
    {
        /// <summary>
        /// Locale, such as zh-CN.
        /// </summary>
        public string Locale { get; set; }

        /// <summary>
        /// File name.
        /// If is full path, in order to keep compatible, should convert to installation directory related path before use it.
        /// </summary>
        public string FileName { get; set; }
    }
}
