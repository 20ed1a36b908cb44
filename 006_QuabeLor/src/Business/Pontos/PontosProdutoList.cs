/*
 * Typed list of product point rows. The parameterless constructor binds it to
 * Sige3AppBase.Database, and everything else is inherited.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Pontos
{
    [Serializable]
    public class PontosProdutoList : tblPontosProdutoList<PontosProduto>
    {
        public PontosProdutoList() : base(Sige3AppBase.Database)
        {
        }

        public PontosProdutoList(Sige3Database database) : base(database)
        {
        }
    }
}
