/*
 * Typed list of ProdutoCaucao rows, bound to Sige3AppBase.Database by default or to the database
 * given.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CAES
{
    [Serializable]
    public class ProdutoCaucaoList : tblProdutoCaucaoList<ProdutoCaucao>
    {
        public ProdutoCaucaoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoCaucaoList(Sige3Database database) : base(database)
        {
        }
    }
}
