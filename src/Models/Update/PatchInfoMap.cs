/*
 * Parses a patch list file into PatchInfo entries and folds the parts of a split archive into one
 * entry. Each line is "name:size:hash:level"; lines whose name has no backslash or no extension
 * are skipped. A ".zip" name is stored alone. Any other extension opens a group that takes the
 * following lines as children until a zip, a ".z01" or a different base name appears. Entries are
 * keyed by the name after its first backslash, without extension.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Fenberia.Data.Models.Update
{
    public class PatchInfoMap : FileInfoMapBase<PatchInfo>
    {
        public override FileInfoMapError ParseInfoMap(string fileInfoMapPath)
        {
            if (!File.Exists(fileInfoMapPath))
                return FileInfoMapError.ERROR_FILE_INFO_MAP_FILE_NOT_EXIST;

            List<string> fileInfos;
            try
            {
                var fileInfoMap = new System.IO.FileInfo(fileInfoMapPath);
                if (fileInfoMap.Length == 0)
                {
                    NCLog.Logger.Instance.Debug("FileInfoMap length is 0.");
                    return FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE;
                }
            }
            catch (Exception ex)
            {
                NCLog.Logger.Instance.Error(ex);
                return FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE;
            }

            // Reading sits outside the try, so an I/O error here reaches the caller rather than
            // becoming a parse error.
            fileInfos = File.ReadAllLines(fileInfoMapPath).ToList();
            fileInfos.RemoveAll(string.IsNullOrEmpty);
            try
            {
                for (var i = 0; i < fileInfos.Count; i++)
                {
                    var line = fileInfos[i];
                    var fileName = line?.Split(':')[0];
                    var fileInfo = new PatchInfo();
                    var index = fileName.IndexOf("\\");
                    if (index != -1)
                    {
                        index += ("\\").Length;
                        var ext = Path.GetExtension(fileName);
                        if (!string.IsNullOrEmpty(ext))
                        {
                            // For "Patch\data\a.zip" the first backslash is at 5, so index is 6,
                            // ".zip" starts at 12, and the key is Substring(6, 6), which is
                            // "data\a".
                            var length = fileName.LastIndexOf(ext) - index;
                            var key = fileName.Substring(index, length);
                            fileInfo.FileName = fileName;
                            fileInfo.FileSize = Convert.ToInt64(line?.Split(':')[1]);
                            fileInfo.FileHash = line?.Split(':')[2];
                            fileInfo.UpdateType = (UpdateFileLevel)Convert.ToInt32(line?.Split(':')[3], null);
                            fileInfo.FileSeparatedCount = 1;
                            if (ext.Contains("zip"))    //zip 이면 zip 파일 분할 없음.
                            {
                                _FileInfoMap.Add(key, fileInfo);
                            }
                            else
                            {
                                // The group's first child is a copy of the parent itself, so
                                // ChildFileList lists every part, including the first.
                                var childFileInfo = (PatchInfo)fileInfo.Clone();
                                fileInfo.ChildFileList.Add(childFileInfo);
                                // Moves past the parent line. The inner loop shares i with the
                                // outer loop, so the lines it consumes are not parsed again.
                                ++i;
                                for (; i < fileInfos.Count; i++)
                                {
                                    line = fileInfos[i];
                                    var childFileName = line?.Split(':')[0];
                                    var childFileExt = Path.GetExtension(childFileName);
                                    var parentCompareKey = GetCompareKey(fileName);
                                    var childCompareKey = GetCompareKey(childFileName);
                                    if (childFileExt.Contains("zip") || //zip 파일인 경우
                                        childFileExt.Contains("z01") || //첫 번째 분할 파일(확장자가 z01)
                                        string.Equals(childCompareKey, parentCompareKey) == false)	//같은 파일이 아닌 경우 (부모, 자식 파일)
                                    {
                                        // Steps back so the outer loop's increment lands on the
                                        // line that ended the group and parses it as a new entry.
                                        --i;
                                        break;
                                    }
                                    childFileInfo = new PatchInfo();
                                    childFileInfo.FileName = childFileName;
                                    childFileInfo.FileSize = Convert.ToInt64(line?.Split(':')[1]);
                                    childFileInfo.FileHash = line?.Split(':')[2];
                                    childFileInfo.UpdateType = (UpdateFileLevel)Convert.ToInt32(line?.Split(':')[3], null);
                                    childFileInfo.FileSeparatedCount = 1;
                                    fileInfo.ChildFileList.Add(childFileInfo);
                                    // a.z01 of 100 bytes followed by a.z02 of 50 bytes gives the
                                    // parent FileSize 150 and FileSeparatedCount 2.
                                    fileInfo.FileSize += childFileInfo.FileSize;
                                    fileInfo.FileSeparatedCount++;
                                }
                                // Add throws on a key that is already present, and the catch below
                                // turns that into a parse error while the earlier entries stay in
                                // the map.
                                _FileInfoMap.Add(key, fileInfo);
                            }
                        }

                    }

                }
            }
            catch (Exception)
            {
                return FileInfoMapError.ERROR_FILE_INFO_MAP_PARSE;
            }
            return FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS;
        }

        /// <summary>
        /// Joins the directory and the name without extension, so "Patch\a.z01" and "Patch\a.z02"
        /// both give "Patch\a" and count as one file.
        /// </summary>
        private string GetCompareKey(string path)
        {
            return Path.Combine(Path.GetDirectoryName(path),Path.GetFileNameWithoutExtension(path));
        }
    }
}
