using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Os períodos de refeição (como PeriodoList) pelo nome que os ecrãs de produtos e refeições lhe dão; deriva
    /// directamente da lista da tabela, de cujo nome vêm os procedimentos (tblRefeicaoPeriodo_SelectAll...).
    /// </summary>
    [Serializable]
    public class ProdPeriodoList : tblRefeicaoPeriodoList<Periodo>
    {
        public ProdPeriodoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdPeriodoList(Sige3Database database) : base(database)
        {
        }

        public static ProdPeriodoList SelectAll(Sige3Database database)
        {
            ProdPeriodoList l = new ProdPeriodoList(database);
            l.SelectAll();
            return l;
        }

        public static ProdPeriodoList GetAll()
        {
            return SelectAll(Sige3AppBase.Database);
        }
    }
}
