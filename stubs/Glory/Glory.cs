// Stand-in for the Glory cash-safe SDK (namespace CashHardware) that 006 Applications/Hard/CofreHW.cs calls.
// No cash safe is attached here: every operation answers that the device is not connected.
namespace CashHardware
{
    public class ResultCash
    {
        public string Message { get; set; }
        public bool Ok { get; set; }
        public object Dados { get; set; }
        public bool Cancel { get; set; }
    }

    public class Glory
    {
        private readonly string _porta;

        public Glory(string porta)
        {
            _porta = porta;
        }

        public ResultCash ProcessaFT(decimal total)
        {
            return NaoLigado();
        }

        public ResultCash ProcessaNC(decimal total)
        {
            return NaoLigado();
        }

        public ResultCash CancelaPagamento(bool confirmar)
        {
            return NaoLigado();
        }

        private ResultCash NaoLigado()
        {
            return new ResultCash { Ok = false, Message = "Cofre não ligado (" + _porta + ")" };
        }
    }
}
