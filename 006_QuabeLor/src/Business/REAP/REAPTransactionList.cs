using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.REAP
{
    /// <summary>
    /// Lista das transações das máquinas de recolha.
    /// </summary>
    [Serializable]
    public class REAPTransactionList : tblREAPTransactionList<REAPTransaction>
    {
        public REAPTransactionList(Sige3Database database) : base(database)
        {
        }

        public static REAPTransactionList GetByDatas(Sige3Database database, DateTime inicio, DateTime fim)
        {
            REAPTransactionList l = new REAPTransactionList(database);
            l.LoadFromSP("tblREAPTransaction_SelectRowByDatas", inicio, fim);
            return l;
        }
    }
}
