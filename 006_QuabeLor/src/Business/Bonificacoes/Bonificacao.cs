using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Bonificacoes
{
    /// <summary>
    /// Campanha de bonificação por pontos, válida entre Inicio e Fim: um catálogo de produtos e descontos por pontos.
    /// </summary>
    [Serializable]
    public class Bonificacao : tblBonificacao
    {
        public Bonificacao() : base(Sige3AppBase.Database)
        {
        }

        public Bonificacao(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new BonificacaoList(Database);
        }

        public string InicioAsStr
        {
            get { return MioConv.DateToStr(Inicio); }
        }

        public string FimAsStr
        {
            get { return MioConv.DateToStr(Fim); }
        }

        public string PeriodoAsStr
        {
            get { return InicioAsStr + " - " + FimAsStr; }
        }

        public override string ToString()
        {
            return Designacao;
        }
    }
}
