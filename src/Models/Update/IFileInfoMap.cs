/*
 * Map from string keys to file info of type T, filled from a file by ParseInfoMap and read by Find
 * or GetList; failures come back as FileInfoMapError codes.
 */
namespace Fenberia.Data.Models.Update
{
    using System.Collections.Generic;

    public interface IFileInfoMap<T>
    {
        FileInfoMapError Find(string key, out T info);

        List<KeyValuePair<string, T>> GetList();

        FileInfoMapError ParseInfoMap(string fileInfoMapPath);
    }
}
