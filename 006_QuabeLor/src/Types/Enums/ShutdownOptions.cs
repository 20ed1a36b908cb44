/*
 * Explicit values 0 to 3; none is 0, the default value.
 */
namespace QuabeLor.Types.Enums
{
    public enum ShutdownOptions
    {
        none = 0,
        Shutdown = 1,
        Restart = 2,
        Windows = 3
    }
}
