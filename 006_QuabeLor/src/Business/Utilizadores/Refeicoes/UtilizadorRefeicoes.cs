using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;

namespace QuabeLor.Business.Utilizadores.Refeicoes
{
    /// <summary>
    /// As refeições de um utilizador: o consumo, num dos refeitórios, da refeição marcada para o período da hora.
    /// </summary>
    public class UtilizadorRefeicoes
    {
        private readonly Utilizador _ut;

        private RefeicaoList _refeicoes;

        public UtilizadorRefeicoes(Utilizador ut)
        {
            _ut = ut;
        }

        /// <summary>
        /// As marcações do utilizador, lidas da base de dados na primeira chamada (e depois de Refresh).
        /// </summary>
        public RefeicaoList GetRefeicoes()
        {
            if (_refeicoes == null)
                _refeicoes = RefeicaoList.SelectByUtilizador(_ut.Database, _ut);
            return _refeicoes;
        }

        /// <summary>
        /// Esquece as marcações lidas, para GetRefeicoes as ler de novo.
        /// </summary>
        public void Refresh()
        {
            _refeicoes = null;
        }

        /// <summary>
        /// As marcações do utilizador no dia da data com refeições por consumir (nem consumidas nem anuladas), do refeitório e período dados (null:
        /// de qualquer um).
        /// </summary>
        public RefeicaoList GetParaConsumo(DateTime data, Refeitorio refeitorio, Periodo periodo)
        {
            RefeicaoList l = new RefeicaoList(_ut.Database);
            l.SelectByUtilizadorData(_ut, data);
            l.RemoveAll(r => r.Saldo <= 0 || (refeitorio != null && r.refRefeitorio != refeitorio.ID) || (periodo != null && r.refPeriodo != periodo.ID));
            return l;
        }

        /// <summary>
        /// Se o utilizador consumiu alguma refeição no dia da data.
        /// </summary>
        public bool Consumiu(DateTime data)
        {
            RefeicaoList l = new RefeicaoList(_ut.Database);
            l.SelectByUtilizadorData(_ut, data);
            return l.Exists(r => r.RefeicoesConsumidas > 0);
        }

        /// <summary>
        /// Consumo pedido por um leitor do refeitório à hora dt: o período é o que contém a hora; nos refeitórios, pela
        /// ordem da lista, a primeira marcação do dia e período com refeições por consumir fica com mais uma consumida.
        /// Sem marcação, regista dá o consumo sem marcação (OKSemMarcacao, nenhuma marcação muda); senão
        /// NaoTemRefeicaoMarcada, ou JaConsumiu quando as marcações do dia já estão todas consumidas.
        /// </summary>
        public RefeicaoConsumoResult ConsumirServer(DateTime dt, RefeitorioList refeitorios, bool regista)
        {
            if (refeitorios == null || refeitorios.Count == 0)
                return Com(RefeicaoConsumoResult.RefeitorioNull(null, 0), null);
            long refeitorioID = refeitorios[0].ID;

            PeriodoList periodos = new PeriodoList(_ut.Database);
            periodos.SelectAll();
            Periodo periodo = periodos.Find(p => p.HoraInicio.TimeOfDay <= dt.TimeOfDay && dt.TimeOfDay <= p.HoraFim.TimeOfDay);
            if (periodo == null)
                return Com(RefeicaoConsumoResult.PeridoNull(null, refeitorioID), null);

            bool marcada = false;
            foreach (Refeitorio refeitorio in refeitorios)
            {
                RefeicaoList marcacoes = new RefeicaoList(_ut.Database);
                marcacoes.SelectByUtilizadorDiaRefeitorioPeriodo(_ut.ID, dt, refeitorio.ID, periodo.ID);
                marcada |= marcacoes.Count > 0;
                Refeicao refeicao = marcacoes.Find(r => r.Saldo > 0);
                if (refeicao == null) continue;
                refeicao.RefeicoesConsumidas++;
                if (!refeicao.Update())
                    return Com(RefeicaoConsumoResult.ConsumoError(null, refeitorio.ID), periodo);
                RefeicaoConsumoResult ok = Com(RefeicaoConsumoResult.Ok2(null, refeitorio.ID), periodo);
                ok.produtoID = refeicao.refProduto;
                ok.Quantidade = 1;
                return ok;
            }
            if (regista)
                return Com(RefeicaoConsumoResult.OKSemMarcacao(null, refeitorioID), periodo);
            return Com(marcada ? RefeicaoConsumoResult.JaConsumiu(null, refeitorioID) : RefeicaoConsumoResult.NaoTemRefeicaoMarcada(null, refeitorioID), periodo);
        }

        private RefeicaoConsumoResult Com(RefeicaoConsumoResult res, Periodo periodo)
        {
            res.utID = _ut.ID;
            if (periodo != null) res.periodoID = periodo.ID;
            return res;
        }
    }
}
