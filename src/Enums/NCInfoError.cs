/*
 * Result codes of an info query, where 0 is success and 1 to 8 name failures such as timeout,
 * send, receive or server resolution.
 */
namespace Fenberia.Data.Enums
{
    public enum NCInfoError
    {
        NC_INFO_ERROR_SUCCESS = 0,

        NC_INFO_ERROR_INVALID_PARAMETER = 1,

        NC_INFO_ERROR_NOT_ENOUGH_MEMORY = 2,

        NC_INFO_ERROR_NOT_INITIALIZED = 3,

        NC_INFO_ERROR_TIMEOUT = 4,

        NC_INFO_ERROR_NOT_CONNECTED = 5,

        NC_INFO_ERROR_NOT_SENT = 6,

        NC_INFO_ERROR_NOT_RECEIVED = 7,

        NC_INFO_ERROR_RESOLVE_SERVER = 8
    }
}
