using System.Collections.Generic;
using System.Linq;

namespace Fenberia.Data.Models.Update
{
    /// <summary>
    /// State shared through one update: old/new manifests, versions and the files to fetch or
    /// recover.
    /// </summary>
    public class UpdateInfo
    {
        private Dictionary<string, UpdateFileInfo> RecoverFileMap;

        public UpdateInfo()
        {
            UpdateInfoMap = new UpdateFileInfoMap();
            RecoverFileMap = new Dictionary<string, UpdateFileInfo>();
        }
        public bool AddRecoverList(string key, UpdateFileInfo value)
        {
            // A later entry for the same key replaces the earlier one.
            if(RecoverFileMap.ContainsKey(key))
            {
                RecoverFileMap.Remove(key);
            }
            RecoverFileMap.Add(key, value);
            return true;
        }

        public List<UpdateFileInfo> GetRecoverList()
        {
            return RecoverFileMap.Select(x => x.Value).ToList();
        }

        /// <summary>
        /// 최초값은 UpdateCheck(-DCKE)에서 생성하며 -DAPI에서 참조자만 갖는다
        /// </summary>
        public PatchInfoMap NewPatchInfoMap { get; set; }
        /// <summary>
        /// 최초값은 UpdateCheck(-DCKE)에서 설정하며 -DAPI에서 참조자만 갖는다
        /// </summary>
        public int OldGlobalVersion { get; set; }
        public int NewGlobalVersion { get; set; }
        public FileInfoMap OldFileInfoMap { get; set; }
        /// <summary>
        /// 최초값은 UpdateCheck(-DCKE)에서 설정하며 -DAPI에서 참조자만 갖는다
        /// </summary>
        public FileInfoMap NewFileInfoMap { get; set; }
        /// <summary>
        /// 최초값은 UpdateCheck(-DCKE)에서 생성하며 -DAPI에서 생성 및 참조
        /// </summary>
        public UpdateFileInfoMap UpdateInfoMap { get; set; }
    }
}
