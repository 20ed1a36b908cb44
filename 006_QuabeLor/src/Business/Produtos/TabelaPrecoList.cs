/*
 * List of price table rows, bound to a given database or to Sige3AppBase.Database, with no queries
 * of its own.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class TabelaPrecoList : tblTabelaPrecoList<TabelaPreco>
    {
        public TabelaPrecoList() : base(Sige3AppBase.Database)
        {
        }

        public TabelaPrecoList(Sige3Database database) : base(database)
        {
        }
    }
}
