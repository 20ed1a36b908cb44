/*
 * Applies one meal rule, read from _parent, to decide whether a meal on a given date can still be
 * booked without a penalty, with a penalty, or not at all, and whether a booking can still be
 * cancelled. AnaliseSell counts two deadlines back from the meal date and compares them with the
 * local time. IsMulta, IsForaDePrazo and CanSell all go through it, and only CanSell goes on to
 * check the penalty limit in LimiteMultasExcedido. CanCancel uses its own cancellation deadline,
 * measured against _parent.Now.
 */
using System;
using QuabeLor.Business.Pos;
namespace QuabeLor.Business.Refeicoes
{
    public class RefeicaoRegraBusinessBase
    {
        public enum CanSellResults
        {
            RegraInactiva = 0,
            Ok_SemMulta = 1,
            Ok_ComMulta = 2,
            ForaDePrazo = 3,
            LimiteDeMultasExcedido = 4,
            RefeicaoNull = 5,
        }

        protected ItblRefeicaoRegra _parent;

        public RefeicaoRegraBusinessBase(ItblRefeicaoRegra parent)
        {
            _parent = parent;
        }

        public bool IsMulta(DateTime dt, DateTime datalocal)
        {
            return AnaliseSell(dt, datalocal) == CanSellResults.Ok_ComMulta;
        }

        public bool IsForaDePrazo(DateTime dt, DateTime datalocal)
        {
            return AnaliseSell(dt, datalocal) == CanSellResults.ForaDePrazo;
        }

        /// <summary>
        /// The reference time is the session's DataLocal when a session is given, else the rule's
        /// Now; only Ok_ComMulta is checked further, against the penalty limit.
        /// </summary>
        public CanSellResults CanSell(IProdutoRefeicao refeicao, double quant, ISellSession sell, ItblRefeitorioList refeitorios)
        {
            if (refeicao == null) return CanSellResults.RefeicaoNull;
            CanSellResults analise = AnaliseSell(refeicao.Data, sell != null ? sell.DataLocal : _parent.Now);
            switch (analise)
            {
                case CanSellResults.Ok_ComMulta:
                    if (LimiteMultasExcedido(refeicao, quant, sell, refeitorios))
                        return CanSellResults.LimiteDeMultasExcedido;
                    return CanSellResults.Ok_ComMulta;
            }
            return analise;
        }

        private CanSellResults AnaliseSell(DateTime dt, DateTime datalocal)
        {
            bool marcarDesmarcarSemContaConsideraRegras = !_parent.MarcarRefeicoesEDesmarcarSemTerEmContaAsRegras;
            // The flag is false only when the rule says to ignore the rules and the meal date is
            // not earlier than the local date, so bookings for past meals always follow the
            // deadlines.
            marcarDesmarcarSemContaConsideraRegras = marcarDesmarcarSemContaConsideraRegras || dt.Date < datalocal.Date;
            if (!_parent.Activa) return CanSellResults.RegraInactiva;
            // Free deadline: the meal date minus SemMultaDias at SemMultaHora; a meal on the 10th
            // with 1 day and 18:30 gives the 9th at 18:30, so a local time of the 9th at 17:00 is
            // Ok_SemMulta.
            DateTime sem = dt.Date.AddDays(-_parent.SemMultaDias);
            sem = sem.Add(new TimeSpan(_parent.SemMultaHora.Hour, _parent.SemMultaHora.Minute, 0));
            if (datalocal.CompareTo(sem) <= 0 || (!marcarDesmarcarSemContaConsideraRegras && !_parent.ComMultaActivo))
                return CanSellResults.Ok_SemMulta;
            if (_parent.ComMultaActivo)
            {
                // With ComMultaDias 0 and 10:00 the penalty deadline is the 10th at 10:00, so the
                // 9th at 20:00 is Ok_ComMulta and the 10th at 11:00 is ForaDePrazo.
                DateTime com = dt.Date.AddDays(-_parent.ComMultaDias);
                com = com.Add(new TimeSpan(_parent.ComMultaHora.Hour, _parent.ComMultaHora.Minute, 0));
                // The penalty deadline is compared with datalocal, as in the free deadline above.
                if (datalocal.CompareTo(com) <= 0 || !marcarDesmarcarSemContaConsideraRegras)
                    return CanSellResults.Ok_ComMulta;
            }
            return CanSellResults.ForaDePrazo;
        }

        private bool LimiteMultasExcedido(IProdutoRefeicao refeicao, double quant, ISellSession sell, ItblRefeitorioList refeitorios)
        {
            if (refeicao == null) return false;
            int divisor = 1;
            divisor = refeicao.Refeitorios.Count;
            long refeitorioID = 0;
            if (refeitorios.Count >= 1)
                refeitorioID = (refeitorios[0] as ItblRefeitorio).ID;
            // Quantity already in the session is added, so the limit covers the whole sale.
            if (sell != null) quant += sell.GetQuant(refeicao);
            switch (_parent.MultaMaximoTipo)
            {
                // The divisor is the meal's canteen count and is used only when the rule splits
                // the limit between canteens.
                case MultaMaximoTipos.Activo_Valor: double valor = refeicao.GetTotalMultas(refeitorioID) + quant;
                    if (refeicao.Regra.DivideRefeitoriosLimiteMulta)
                        return valor > (_parent.MultaMaximoNumero / divisor);
                    return valor > _parent.MultaMaximoNumero;
                case MultaMaximoTipos.Activo_Percentagem: double semMultas = refeicao.GetTotalSemMultas(refeitorioID);
                    // With no penalty-free bookings, the percentage cannot be computed and the
                    // limit counts as not exceeded.
                    if (semMultas == 0) return false;
                    valor = refeicao.GetTotalMultas(refeitorioID) + quant;
                    if (refeicao.Regra.DivideRefeitoriosLimiteMulta)
                        return ((100F * valor) / divisor) > (_parent.MultaMaximoPercent * semMultas);
                    // For example, 10 free bookings, a 20 percent maximum and 3 penalties give 300
                    // > 200, so the limit is exceeded.
                    return (100F * valor) > (_parent.MultaMaximoPercent * semMultas);
            }
            return false;
        }

        public RefeicaoAnulacaoResult CanCancel(DateTime data)
        {
            DateTime now = _parent.Now;
            // A past date is rejected before the rule's active flag is checked.
            if (data.Date < now.Date) return RefeicaoAnulacaoResult.ForaDePrazo();
            if (!_parent.Activa) return RefeicaoAnulacaoResult.RegraInactiva();
            if (!_parent.CancelarActivo) return RefeicaoAnulacaoResult.CancelarInactivo();
            if (_parent.MarcarRefeicoesEDesmarcarSemTerEmContaAsRegras) return RefeicaoAnulacaoResult.Ok();
            TimeSpan t = data.Date - now.Date;
            // t.Days counts whole calendar days, so a meal on the 10th seen on the 9th gives 1,
            // whatever the time of day.
            if (_parent.CancelarDias > t.Days) return RefeicaoAnulacaoResult.ForaDePrazo();
            // With CancelarDias 1 and 12:00, cancelling a meal on the 10th at 12:00 on the 9th is
            // still allowed, while 12:01 on the 9th is ForaDePrazo.
            if (_parent.CancelarDias == t.Days &&
                ((now.Hour > _parent.CancelarHora.Hour) ||
                    (now.Hour == _parent.CancelarHora.Hour && now.Minute > _parent.CancelarHora.Minute)
                 )) return RefeicaoAnulacaoResult.ForaDePrazo();
            return RefeicaoAnulacaoResult.Ok();
        }
    }
}
