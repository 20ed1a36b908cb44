/*
 * Typed list of ProdTurno rows, created on a given database or on Sige3AppBase.Database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Refeicoes
{
    [Serializable]
    public class ProdTurnoList : tblRefeicaoTurnoList<ProdTurno>
    {
        public ProdTurnoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdTurnoList(Sige3Database database) : base(database)
        {
        }
    }
}
