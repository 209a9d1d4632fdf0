/*
 * Translates Win32 error numbers into NCUpdaterError codes through a fixed lookup table.
 * ConvertWin32ErrorToUpdateError is the only entry point and reports through its return value
 * whether a mapping exists.
 */
using System.Collections.Generic;
using Fenberia.Data.Enums;

namespace Fenberia.Data.Consts
{
    /// <summary>
    /// NCUpdater legacy code 과 최대한 유사하게 테스트 코드를 작성해야하기 때문에,
    /// 해당 Error로 처리하도록 한다.
    /// </summary>
    public static class Win32ErrorConverter
    {
        /// <summary>
        /// Several Win32 errors share one target: 39 and 112 both map to disk full, 110 and 4 to
        /// open file, and 2 and 3 to not found. ERROR_ALREADY_EXISTS (183) is declared in the enum
        /// but has no entry here.
        /// </summary>
        private static readonly IDictionary<int, int> _ErrorConverter = new Dictionary<int, int>()
        {
            {(int) Win32Error.ERROR_OUTOFMEMORY, (int) NCUpdaterError.NC_UPDATER_ERROR_NOT_ENOUGH_MEMORY},
            {(int) Win32Error.ERROR_HANDLE_DISK_FULL, (int) NCUpdaterError.NC_UPDATER_ERROR_DISK_FULL},
            {(int) Win32Error.ERROR_DISK_FULL, (int) NCUpdaterError.NC_UPDATER_ERROR_DISK_FULL},
            {(int) Win32Error.ERROR_CANNOT_MAKE, (int) NCUpdaterError.NC_UPDATER_ERROR_CREATE_FILE},
            {(int) Win32Error.ERROR_OPEN_FAILED, (int) NCUpdaterError.NC_UPDATER_ERROR_OPEN_FILE},
            {(int) Win32Error.ERROR_TOO_MANY_OPEN_FILES, (int) NCUpdaterError.NC_UPDATER_ERROR_OPEN_FILE},
            {(int) Win32Error.ERROR_WRITE_FAULT, (int) NCUpdaterError.NC_UPDATER_ERROR_WRITE_FILE},
            {(int) Win32Error.ERROR_READ_FAULT, (int) NCUpdaterError.NC_UPDATER_ERROR_READ_FILE},
            {(int) Win32Error.ERROR_FILE_NOT_FOUND, (int) NCUpdaterError.NC_UPDATER_ERROR_NOT_FOUND},
            {(int) Win32Error.ERROR_PATH_NOT_FOUND, (int) NCUpdaterError.NC_UPDATER_ERROR_NOT_FOUND}
        };

        public enum Win32Error
        {
            ERROR_OUTOFMEMORY = 14,
            ERROR_HANDLE_DISK_FULL = 39,
            ERROR_DISK_FULL = 112,
            ERROR_OPEN_FAILED = 110,
            ERROR_TOO_MANY_OPEN_FILES = 4,
            ERROR_ALREADY_EXISTS = 183,
            ERROR_CANNOT_MAKE = 82,
            ERROR_WRITE_FAULT = 29,
            ERROR_READ_FAULT = 30,
            ERROR_FILE_NOT_FOUND = 2,
            ERROR_PATH_NOT_FOUND = 3
        }

        /// <summary>
        /// Follows TryGetValue: 112 returns true with updateError set to the disk-full code, while
        /// 183 or any unlisted number returns false with updateError 0.
        /// </summary>
        public static bool ConvertWin32ErrorToUpdateError(int win32Error, out int updateError)
        {
            return _ErrorConverter.TryGetValue(win32Error, out updateError);
        }
    }
}
