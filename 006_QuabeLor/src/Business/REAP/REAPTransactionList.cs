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

        /// <summary>
        /// As transacções guardadas da máquina dada com o número de transacção (da API) dado.
        /// </summary>
        public static REAPTransactionList GetByRVMTransactionID(Sige3Database database, long refREAPRVM, int transactionID)
        {
            REAPTransactionList l = new REAPTransactionList(database);
            l.LoadFromSP("tblREAPTransaction_SelectRowByRVMTransactionID", refREAPRVM, transactionID);
            return l;
        }
    }
}
