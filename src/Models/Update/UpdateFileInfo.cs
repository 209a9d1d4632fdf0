/*
 * Extends a file-map entry with its download details: hash, size, destination path, part count,
 * update type, and a URL built from repository address, game ID and global version. The full
 * constructor copies the FileInfo first and the PatchInfo second. It then builds one child per
 * PatchInfo child and recurses until a PatchInfo has no children.
 */
using System.Collections.Generic;
using System.IO;

namespace Fenberia.Data.Models.Update
{
    public class UpdateFileInfo : FileInfo
    {
        string _DestinationFilePath;
        private readonly string _RepositoryAddress;
        private readonly string _GameId;
        private readonly int _GlobalVersion;

        public UpdateFileInfo()
        {
            ChildFileList = new List<UpdateFileInfo>();
        }

        public UpdateFileInfo(FileInfo info) : this()
        {
            if (info != null)
            {
                // Copies the backing field so the stored check digit is not split again by the
                // setter.
                _FileHashCheck = info.FileHashCheck;
                FileName = info.FileName;
                FileSize = info.FileSize;
                FileHash = info.FileHash;
                FileLevel = info.FileLevel;
            }
        }

        public UpdateFileInfo(FileInfo info, PatchInfo pinfo, UpdateFileType type
                    , string repositoryAddress, string gameID, int globalVersion) : this(info)
        {
            DownloadFileHash = pinfo.FileHash;
            DownloadFileSize = pinfo.FileSize;
            // Fixes the path to the patch file name, so the getter's derived name is used only
            // while this is empty.
            DestinationFilePath = pinfo.FileName;
            CompressedCount = pinfo.FileSeparatedCount;
            UpdateFileType = type;
            _RepositoryAddress = repositoryAddress;
            _GameId = gameID;
            _GlobalVersion = globalVersion;
            DownloadUrl = MakePatchFileUrl(pinfo.FileName);
            foreach (var childFileInfo in pinfo.ChildFileList)
            {
                var childDestinationFile = new UpdateFileInfo(info, childFileInfo, type, repositoryAddress, gameID, globalVersion);
                // Each child reports the group's total part count instead of its own count of 1.
                childDestinationFile.CompressedCount = pinfo.FileSeparatedCount;
                ChildFileList.Add(childDestinationFile);
            }
        }

        public UpdateFileType UpdateFileType { get; set; }

        public string DownloadUrl { get; set; }

        public int CompressedCount { get; set; }

        public long DownloadFileSize { get; set; }

        public string DownloadFileHash { get; set; }

        public List<UpdateFileInfo> ChildFileList { get; set; }


        public string DestinationFilePath
        {
            get
            {
                // Derived once and cached, so FileName "a.pak" of type Changed with a URL ending
                // in ".zip" becomes "a.pak.dlt.zip". Setting the path to null or empty makes the
                // next read derive it again.
                if (string.IsNullOrEmpty(_DestinationFilePath))
                {
                    _DestinationFilePath = FileName;
                    if (UpdateFileType == UpdateFileType.Changed)
                    {
                        _DestinationFilePath += ".dlt";
                    }
                    _DestinationFilePath += Path.GetExtension(DownloadUrl);
                }
                return _DestinationFilePath;
            }
            set
            {
                _DestinationFilePath = value;
            }
        }

        private string MakePatchFileUrl(string fileName)
        {
            return string.Format("http://{0}/{1}/{2}/Patch/{3}",
                                    _RepositoryAddress, _GameId, _GlobalVersion, fileName);
        }
    }
}
