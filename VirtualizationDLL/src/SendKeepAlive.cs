/*
 * Declares a parameterless delegate type with no result, visible only within this assembly.
 */
namespace VirtualizationDLL
{
    internal delegate void SendKeepAlive();
}
