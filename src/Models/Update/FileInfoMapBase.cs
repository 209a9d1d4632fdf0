/*
 * Stores parsed file-map entries in a dictionary whose keys ignore case, so "A.pak" and "a.pak"
 * are one entry. Subclasses fill it in ParseInfoMap, and callers read it through Find and GetList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace Fenberia.Data.Models.Update
{
    public abstract class FileInfoMapBase<T> : IFileInfoMap<T>
    {
        protected Dictionary<string, T> _FileInfoMap;

        protected FileInfoMapBase()
        {
            _FileInfoMap = new Dictionary<string, T>(StringComparer.OrdinalIgnoreCase);
        }

        public FileInfoMapError Find(string key, out T info)
        {
            // A key that is present but holds a null value counts as not found, the same as a
            // missing key.
            if (!_FileInfoMap.TryGetValue(key, out info) || info == null)
                return FileInfoMapError.ERROR_FILE_INFO_MAP_NOT_FIND_KEY;

            return FileInfoMapError.ERROR_FILE_INFO_MAP_SUCCESS;
        }

        public List<KeyValuePair<string, T>> GetList()
        {
            return _FileInfoMap.ToList();
        }

        public abstract FileInfoMapError ParseInfoMap(string fileInfoMapPath);
    }
}
