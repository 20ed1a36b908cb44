using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Refeicoes.Agendas;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Uma refeição que se pode marcar: a ementa (agenda) de um produto e período num dia.
    /// </summary>
    public class RefeicaoParaMarcacao
    {
        public RefeicaoParaMarcacao(RefeicaoAgenda agenda, DateTime data)
        {
            this.agenda = agenda;
            Data = data.Date;
        }

        public RefeicaoAgenda agenda;

        public DateTime Data;

        /// <summary>
        /// Os pratos do dia (os textos, alergénios e calorias da agenda).
        /// </summary>
        public RefeicaoAgenda Ementa
        {
            get { return agenda; }
        }

        public long refProduto
        {
            get { return agenda.refProduto; }
        }

        public long refPeriodo
        {
            get { return agenda.refPeriodo; }
        }

        private Produto _Produto;

        public Produto Produto
        {
            get { return _Produto ?? (_Produto = Produto.GetByID(agenda.refProduto)); }
        }

        private Periodo _Periodo;

        public Periodo Periodo
        {
            get { return _Periodo ?? (_Periodo = Periodo.GetByID(agenda.refPeriodo)); }
        }

        private RefeitorioList _Refeitorios;

        /// <summary>
        /// O refeitório da agenda e os outros refeitórios dela (RefeicaoAgendaRefeitorio).
        /// </summary>
        public RefeitorioList Refeitorios
        {
            get
            {
                if (_Refeitorios == null)
                {
                    _Refeitorios = new RefeitorioList(agenda.Database);
                    if (agenda.Refeitorio != null) _Refeitorios.Add(agenda.Refeitorio);
                    foreach (RefeicaoAgendaRefeitorio r in RefeicaoAgendaRefeitorioList.GetByRefeicaoAgenda(agenda))
                    {
                        Refeitorio refeitorio = Refeitorio.Select(agenda.Database, r.refRefeitorio);
                        if (refeitorio != null && refeitorio.ID != agenda.refCantina) _Refeitorios.Add(refeitorio);
                    }
                }
                return _Refeitorios;
            }
        }
    }
}
