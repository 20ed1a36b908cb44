/*
 * Declares a parameterless event delegate and an internal four-state enum.
 */
namespace QuabeLor.Hardware.Moedeiros
{
    public delegate void EventMoedeiro();

    internal enum MoedeiroState
    {
        AcceptStarting = 0,
        Accept = 1,
        Reject = 2,
        RejectStarting = 3
    }
}
