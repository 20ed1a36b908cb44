/*
 * List of cost centres, loadable by code through a stored procedure or all at once from a given
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.CentroCustos
{
    [Serializable]
    public class CentroCustoList : tblCentroCustoList<CentroCusto>
    {
        public CentroCustoList() : base(Sige3AppBase.Database)
        {
        }

        public CentroCustoList(Sige3Database database) : base(database)
        {
        }

        public void SelectByCodigo(string codigo)
        {
            // The code goes to the procedure as given, with no trimming or case change here.
            LoadFromSP("tblCentroCusto_SelectRowByCodigo", codigo);
        }

        public static CentroCustoList SelectAll(Sige3Database database)
        {
            // Bound to the database passed in, not the application default.
            CentroCustoList l = new CentroCustoList(database);
            l.SelectAll();
            return l;
        }
    }
}
