/*
 * Holds one entry of a local file map and parses that map from a text file into a dictionary keyed
 * by file name. Each non-empty line is split on ':' into name, size, hash and a check number,
 * whose setter splits off a level digit into FileLevel. A malformed line or a repeated name ends
 * the parse with a parse error.
 */
using System;

namespace Fenberia.Data.Models.Update
{
    public class FileInfo : ICloneable
    {
        /// <summary>
        /// Kept protected so Clone and subclasses can copy the stored digit directly without
        /// running the setter's split again.
        /// </summary>
        protected int _FileHashCheck = 0;

        public string FileName { get; set; }
        public long FileSize { get; set; }
        public string FileHash { get; set; }
        public int FileLevel { get; set; }

        /// <summary>
        /// 해당 뒤집힌 숫자임. 한자리면 level = 0, 두 자리면 level = 1큰 숫자임.
        /// </summary>
        public int FileHashCheck { 
            get { return _FileHashCheck; }
            set {
                // Values of 10 or more are split, so 23 gives FileLevel 2 and a stored check of 3,
                // while 7 is stored as is and leaves FileLevel untouched.
                var level = value / 10;
                if (level == 0)
                {
                    _FileHashCheck = value;
                    return;
                }

                FileLevel = level;
                _FileHashCheck = value % 10;
            }
        }

        public object Clone()
        {
            return new FileInfo
            {
                _FileHashCheck = _FileHashCheck,
                FileName = FileName,
                FileSize = FileSize,
                FileHash = FileHash,
                FileLevel = FileLevel
            };
        }
    }

    public class FileInfoMap : FileInfoMapBase<FileInfo>
    {
        public override FileInfoMapError ParseInfoMap(string fileInfoMapPath)
        {
            if (!System.IO.File.Exists(fileInfoMapPath))
                return FileInfoMapError.ERROR_FILE_INFO_MAP_FILE_NOT_EXIST;

            System.Collections.Generic.List<string> fileInfos;
            try
            {
                var fileInfoMap = new System.IO.FileInfo(fileInfoMapPath);
                if (fileInfoMap.Length == 0)
                {
                    NCLog.Logger.Instance.Debug("FileInfoMap length is 0.");
                    return FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE;
                }
            }
            catch (System.Exception ex)
            {
                NCLog.Logger.Instance.Error(ex);
                return FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE;
            }

            // Reading sits outside the try, so an I/O error here reaches the caller; empty lines
            // are dropped next so they never count as malformed.
            fileInfos = System.Linq.Enumerable.ToList(System.IO.File.ReadAllLines(fileInfoMapPath));
            fileInfos.RemoveAll(System.String.IsNullOrEmpty);
            try
            {
                foreach (var line in fileInfos)
                {
                    // Fields are taken by position, so a line with fewer than four ':' parts
                    // throws into the catch; "a.pak:1024:AB:12" yields size 1024, hash "AB", level
                    // 1 and check 2.
                    var fileInfo = new FileInfo
                    {
                        FileName = line?.Split(':')[0],
                        FileSize = System.Convert.ToInt64(line?.Split(':')[1]),
                        FileHash = line?.Split(':')[2],
                        FileHashCheck = System.Convert.ToInt32(line?.Split(':')[3],null),
                    };
                    _FileInfoMap.Add(fileInfo.FileName, fileInfo);
                }
            }
            catch (System.Exception)
            {
                return FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE;
            }
            return FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS;
        }
    }
}
