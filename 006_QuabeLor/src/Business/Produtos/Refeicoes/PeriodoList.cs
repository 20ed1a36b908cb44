/*
 * Typed list of meal periods. It binds to a given database, or by default to
 * Sige3AppBase.Database, and adds no queries of its own.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Lista dos períodos de refeição.
    /// </summary>
    [Serializable]
    public class PeriodoList : tblRefeicaoPeriodoList<Periodo>
    {
        public PeriodoList() : base(Sige3AppBase.Database)
        {
        }

        public PeriodoList(Sige3Database database) : base(database)
        {
        }
    }
}
