/*
 * Result codes of the updater, with 0 as success. Codes 1 to 26 run without gaps and cover
 * parameter, state, system, network, file, hash and torrent failures; the rest stand apart at 99
 * to 101 and 201 to 203.
 */
namespace Fenberia.Data.Enums
{
    public enum NCUpdaterError
    {
        NC_UPDATER_ERROR_SUCCESS = 0,

        NC_UPDATER_ERROR_INVALID_PARAMETER = 1,

        NC_UPDATER_ERROR_NOT_ENOUGH_MEMORY = 2,

        NC_UPDATER_ERROR_NOT_INITIALIZED = 3,

        NC_UPDATER_ERROR_NOT_STARTED = 4,

        NC_UPDATER_ERROR_STILL_WORKING = 5,

        NC_UPDATER_ERROR_STOPPED = 6,

        NC_UPDATER_ERROR_SYSTEM_FAILURE = 7,

        NC_UPDATER_ERROR_SOCKET_FAILURE = 8,

        NC_UPDATER_ERROR_CONNECT_INFO = 9,

        NC_UPDATER_ERROR_RECEIVE_INFO = 10,

        NC_UPDATER_ERROR_INVALID_INFO = 11,

        NC_UPDATER_ERROR_INFO_UPDATING = 12,

        NC_UPDATER_ERROR_DISK_FULL = 13,

        NC_UPDATER_ERROR_CREATE_FILE = 14,

        NC_UPDATER_ERROR_OPEN_FILE = 15,

        NC_UPDATER_ERROR_READ_FILE = 16,

        NC_UPDATER_ERROR_WRITE_FILE = 17,

        NC_UPDATER_ERROR_DOWNLOAD_FILE = 18,

        NC_UPDATER_ERROR_DECOMPRESS_FILE = 19,

        NC_UPDATER_ERROR_PATCH_FILE = 20,

        NC_UPDATER_ERROR_NOT_FOUND = 21,

        NC_UPDATER_ERROR_INVALID_FILE_SIZE = 22,

        NC_UPDATER_ERROR_INVALID_FILE_HASH = 23,

        NC_UPDATER_ERROR_SHARING_VIOLATION = 24,

        NC_UPDATER_ERROR_OPEN_TORRENT = 25,

        NC_UPDATER_ERROR_DELETE_FILE = 26,

        /// <summary>
        /// Values jump from 26 to 99 here, so a range check up to 26 misses this and every later
        /// code.
        /// </summary>
        NC_UPDATER_ERROR_NEED_REPAIR = 99,

        NC_UPDATER_ERROR_INVALID_CLIENT = 100,

        NC_UPDATER_ERROR_CONNECTION_LOST = 101,

        /// <summary>
        /// The GGAC codes start at 201, apart from the general failures.
        /// </summary>
        NC_UPDATER_ERROR_GGAC_RECEIVE_INFO = 201,

        NC_UPDATER_ERROR_GGAC_INVALID_INFO = 202,

        NC_UPDATER_ERROR_DIRECTORY_NOT_FOUND = 203
    }
}
