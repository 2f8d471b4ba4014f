/*
 * Status codes carried as unsigned integers, where zero means success and each other member names
 * a failure.
 */
namespace VirtualizationDLL
{
    public enum ERROR : uint
    {
        ERROR_SUCCESS = 0,
        ERROR_INVALID_DATA = 13,
        ERROR_INVALID_PARAMETER = 87,
        ERROR_BUSY = 170,
        ERROR_NOT_FOUND = 1168,
        ERROR_NO_SUCH_ELEMENT = 1169,
        ERROR_UNKNOWN_FEATURE = 1606
    };
}
