using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Lista dos períodos de refeição.
    /// </summary>
    [Serializable]
    public class PeriodoList : tblRefeicaoPeriodoList<Periodo>
    {
        public PeriodoList(Sige3Database database) : base(database)
        {
        }
    }
}
