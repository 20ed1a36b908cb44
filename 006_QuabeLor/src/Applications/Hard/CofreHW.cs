/*
 * Wraps a Glory device from the CashHardware library, reached through the given port, and turns
 * its payment, refund and cancellation calls into this application's Result type. Each public
 * operation follows the same steps. It writes an event-log entry under the "Glory" source, checks
 * that the device object exists, calls the matching Glory method and copies the outcome through
 * ConvertResult.
 */
using CashHardware;

namespace QuabeLor.Applications.Hard
{
    public class CofreHW
    {
        private Periferico periferico;
        private string porta;
        private Glory _g;
        public CofreHW(Periferico periferico, string porta)
        {
            this.periferico = periferico;
            this.porta = porta;
            _g = new Glory(porta);
        }

        public Result ProcessaPagamento(decimal total)
        {
            System.Diagnostics.EventLog.WriteEntry("Glory", "ProcessaPagamento");                                
            if (_g == null) return Result.Error("Não foi possivel criar ligação");
            return ConvertResult(_g.ProcessaFT(total));
        }
        public Result ExtornoPagamento(decimal total)
        {
            System.Diagnostics.EventLog.WriteEntry("Glory", "ExtornoPagamento");                
            if (_g == null) return Result.Error("Não foi possivel criarligação");
            return ConvertResult(_g.ProcessaNC(total));
        }

        public Result CancelaPagamento()
        {
            System.Diagnostics.EventLog.WriteEntry("Glory", "CancelaPagamento");                                
            if (_g == null) return Result.Error("Não foi possivel criarligação");
            return ConvertResult(_g.CancelaPagamento(false));
        }

        /// <summary>
        /// Copies Message, Ok, Dados and Cancel into a new Result, so callers of the three public
        /// operations receive Result rather than the library's ResultCash.
        /// </summary>
        private Result ConvertResult(ResultCash resultCash)
        {
            Result res = new Result();
            res.Message = resultCash.Message;
            res.Ok = resultCash.Ok;
            res.Dados = resultCash.Dados;
            res.Cancel = resultCash.Cancel;
            return res;
        }
    }
}
