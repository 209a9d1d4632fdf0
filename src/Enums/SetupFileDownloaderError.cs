/*
 * Result codes of the setup file downloader, numbered 0 to 17 without gaps; 0 is success and every
 * other value is a failure.
 */
namespace Fenberia.Data.Enums
{
    public enum SetupFileDownloaderError
    {
        SETUP_FILE_DOWNLOADER_ERROR_SUCCESS = 0,

        SETUP_FILE_DOWNLOADER_ERROR_INVALID_PARAMETER = 1,

        SETUP_FILE_DOWNLOADER_ERROR_NOT_ENOUGH_MEMORY = 2,

        SETUP_FILE_DOWNLOADER_ERROR_NOT_INITIALIZED = 3,

        SETUP_FILE_DOWNLOADER_ERROR_NOT_STARTED = 4,

        SETUP_FILE_DOWNLOADER_ERROR_STILL_WORKING = 5,

        SETUP_FILE_DOWNLOADER_ERROR_STOPPED = 6,

        SETUP_FILE_DOWNLOADER_ERROR_SYSTEM_FAILURE = 7,

        /// <summary>
        /// This extra code shifts the later ones, so names shared with NCUpdaterError carry other
        /// numbers, e.g. DISK_FULL is 9 here but 13 there.
        /// </summary>
        SETUP_FILE_DOWNLOADER_ERROR_ALREADY_EXISTS = 8,

        SETUP_FILE_DOWNLOADER_ERROR_DISK_FULL = 9,

        SETUP_FILE_DOWNLOADER_ERROR_SHARING_VIOLATION = 10,

        SETUP_FILE_DOWNLOADER_ERROR_CREATE_FILE = 11,

        SETUP_FILE_DOWNLOADER_ERROR_OPEN_FILE = 12,

        SETUP_FILE_DOWNLOADER_ERROR_READ_FILE = 13,

        SETUP_FILE_DOWNLOADER_ERROR_WRITE_FILE = 14,

        SETUP_FILE_DOWNLOADER_ERROR_DOWNLOAD_FILE = 15,

        SETUP_FILE_DOWNLOADER_ERROR_DECOMPRESS_FILE = 16,

        SETUP_FILE_DOWNLOADER_ERROR_DELETE_FILE = 17
    }
}
