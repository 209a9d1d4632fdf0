/*
 * Holds a patch file's name, size, hash, part count and update level, plus a list of child entries
 * that the constructor starts empty.
 */
using System;
using System.Collections.Generic;

namespace Fenberia.Data.Models.Update
{
    public class PatchInfo : ICloneable
    {
        public PatchInfo()
        {
            ChildFileList = new List<PatchInfo>();
        }

        public string FileName { get; set; }
        public long FileSize { get; set; }
        public string FileHash { get; set; }
        public int FileSeparatedCount { get; set; }
        public UpdateFileLevel UpdateType { get; set; }
        public List<PatchInfo> ChildFileList { get; set; }


        /// <summary>
        /// Copies only the scalar fields; the copy gets its own empty ChildFileList from the
        /// constructor, so cloning a parent yields no children.
        /// </summary>
        public object Clone()
        {
            return new PatchInfo
            {
                FileName = FileName,
                FileSize = FileSize,
                FileHash = FileHash,
                FileSeparatedCount = FileSeparatedCount,
                UpdateType = UpdateType,
            };
        }
    }
}
