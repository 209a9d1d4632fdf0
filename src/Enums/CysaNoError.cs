/*
 * Numbers the launcher's result codes: 0 is success and 1 through 36 name distinct failures, from
 * invalid identifiers and update addresses through skin, install, authentication and game-start
 * errors.
 */
namespace Fenberia.Data.Enums
{
    public enum CysaNoError
    {
        /// <summary>
        /// Values run without gaps from 0 to 36, so casting any int in that range gives a named
        /// member.
        /// </summary>
        ERROR_LAUNCHER_SUCCESS = 0,

        ERROR_INVALID_UPDATE_ADDR = 1,

        ERROR_INVALID_LAUNCHER_ID = 2,

        ERROR_INVALID_GAME_ID = 3,

        ERROR_INVALID_COMPANY_ID = 4,

        ERROR_CANNOT_CREATE_IE = 5,

        ERROR_INVALID_UPDATER_DLL = 6,

        ERROR_CANNOT_READ_SKIN_FILE = 7,

        ERROR_CANNOT_RUN_GAME = 8,

        ERROR_CANNOT_INIT_GDI = 9,

        ERROR_CANNOT_INIT_RICHEDIT = 10,

        ERROR_CANNOT_CREATE_MUTEX = 11,

        ERROR_CANNOT_MAKE_EXCUTE_PATH = 12,

        ERROR_CANNOT_LOAD_UPDATER_DLL = 13,

        ERROR_CANNOT_MAKE_TEMP_DIR = 14,

        ERROR_CANNOT_DELETE_TEMP_DIR = 15,

        ERROR_CANNOT_MAKE_SKIN_WINDOW = 16,

        ERROR_CANNOT_MAKE_SKIN_CTRL = 17,

        ERROR_CANNOT_INIT_CTRL = 18,

        ERROR_INVALID_INSTALL_WEB_URL = 19,

        ERROR_CANNOT_CREATE_INSTALLER_DIR = 20,

        ERROR_CANNOT_INVALID_INSTALL_FILE = 21,

        ERROR_INVALID_INSTALL_TYPE = 22,

        ERROR_CANNOT_READ_PACK = 23,

        ERROR_CANNOT_FIND_BASE_DIR = 24,

        ERROR_INVALID_LEVEL_UPDATE_INFO = 25,

        ERROR_CANNOT_EXECUTE_BROADCASTING = 26,

        ERROR_CANNOT_CONNECT_SECONDARY_AUTH = 27,

        ERROR_CANNOT_START_GAME = 28,

        ERROR_CANNOT_FOUND_GAME_INSTALLED_PATH = 29,

        /// <summary>
        /// Codes 30 to 33 all concern the MPLAYER service, one of them a retry case.
        /// </summary>
        ERROR_UNAVAILABLE_MPLAYER_SERVICE = 30,

        ERROR_UNAVAILABLE_MPLAYER_SIGNAL_SERVICE = 31,

        ERROR_RETRY_EXECUTE_MPLAYER_SERVICE = 32,

        ERROR_MPLAYER_SERVICE = 33,

        /// <summary>
        /// Codes 34 to 36 split game execution failures into temporary, general and service-caused
        /// cases.
        /// </summary>
        ERROR_CANNOT_EXECUTE_GAME_TEMPORARY = 34,

        ERROR_CANNOT_EXECUTE_GAME = 35,

        ERROR_CANNOT_EXECUTE_GAME_DUE_TO_SERVICE = 36
    }
}
