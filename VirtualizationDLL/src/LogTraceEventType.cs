/*
 * Severity codes, where a lower number means more severe. They are used as trace event ids and as
 * the registry tracelevel value.
 */
namespace VirtualizationDLL
{
    public enum LogTraceEventType
    {
        Critical = 1,
        Error = 2,
        Warning = 3,
        Information = 4,
        Verbose = 5
    };
}
