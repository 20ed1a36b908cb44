/*
 * Gathers the user, date, refeitório list and period for a meal consumption, then Consumir checks
 * them before handing the work to the user's meal object. The checks run in a fixed order:
 * refeitório list, user, period, then meal capability. Each failure returns a
 * RefeicaoConsumoResult tagged with the first refeitório's ID, or 0 when the list is null or
 * empty.
 */
using System;
using QuabeLor.Business.Produtos.Refeicoes;

namespace QuabeLor.Business.Refeicoes
{
    public class RefeicaoConsumoRequest
    {
        ItblUtilizador ut;
        DateTime _data;
        ItblRefeitorioList _refeitorios;
        ItblRefeicaoPeriodo _periodo;

        public RefeicaoConsumoRequest(ItblUtilizador ut, DateTime data, ItblRefeitorioList refeitorios, ItblRefeicaoPeriodo periodo)
        {
            this.ut = ut;
            this._data = data;
            this._refeitorios = refeitorios;
            this._periodo = periodo;
        }

        public RefeicaoConsumoResult Consumir(int quant, bool regista, bool testaIsIn, ItblRefeicaoTurno turno, bool testaTurno, IRefeicaoTag tag, ItblProduto produto, ItblCartao cartao = null)
        {
            if (_refeitorios == null || _refeitorios.Count == 0)
                return RefeicaoConsumoResult.RefeitorioNull(ut, 0);

            // The first entry only labels the error results, while the whole list is still passed
            // on to the final Consumir.
            var refeitorio = (ItblRefeitorio)_refeitorios[0];

            if (ut == null)
                return RefeicaoConsumoResult.UtilizadorNull(refeitorio.ID);

            if (_periodo == null)
                return RefeicaoConsumoResult.PeridoNull(ut, refeitorio.ID);

            if (!(ut is Utilizadores.Refeicoes.IUtilizador_WithRefeicoes))
                return RefeicaoConsumoResult.RefeicoesNaoImplementadas(ut, refeitorio.ID);

            var produtoList = (ut as Utilizadores.Refeicoes.IUtilizador_WithRefeicoes).GetRefeicoesConsumir(_periodo, _refeitorios, produto, _data);

            // cartao, null by default, selects the meal object, whose Consumir performs the
            // consumption with the request's data.
            var mmio = (ut as Utilizadores.Refeicoes.IUtilizador_WithRefeicoes).GetRefeicoes(cartao);
            return mmio.Consumir(_refeitorios, _periodo, _data, quant, regista, testaIsIn, turno, testaTurno, true, tag, produto, null);
        }
    }
}
