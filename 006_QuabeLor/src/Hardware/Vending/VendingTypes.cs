/*
 * Declares vending command numbers 0 to 10 and a Message struct. The struct pairs a Cmd string,
 * not a Commands value, with a Wait flag.
 */
namespace QuabeLor.Hardware.Vending
{
    public enum Commands
    {
        none = 0,
        Init = 1,
        Reset = 2,
        CardReaded = 3,
        TransBegin = 4,
        ProductSelect = 5,
        VendaRealizada = 6,
        VendaRegeitada = 7,
        VendaCancelada = 8,
        TransCancel = 9,
        Ping = 10
    }

    public struct Message
    {
        public string Cmd;
        public bool Wait;
    }
}
