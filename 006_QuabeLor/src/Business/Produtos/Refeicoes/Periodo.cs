using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    /// <summary>
    /// Período de refeição (pequeno-almoço, almoço, lanche, jantar, ...).
    /// </summary>
    [Serializable]
    public class Periodo : tblRefeicaoPeriodo
    {
        public Periodo() : base(Sige3AppBase.Database)
        {
        }

        public Periodo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new PeriodoList(Database);
        }

        public override string ToString()
        {
            return Nome;
        }

        public static Periodo GetByID(long id)
        {
            Periodo periodo = new Periodo(Sige3AppBase.Database);
            return periodo.Select(id) ? periodo : null;
        }
    }
}
