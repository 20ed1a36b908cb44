/*
 * Four states, implicitly numbered 0 to 3 in declared order.
 */
namespace TalvoTor
{
    public enum ConnectionState
    {
        Disconnected, InError, Connecting, Connected
    }
}
