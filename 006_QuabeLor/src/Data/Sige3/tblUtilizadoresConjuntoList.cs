/*
 * Loads tblUtilizadoresConjunto rows into a typed list bound to one Sige3Database. Each row is
 * built by CreateItem and attached to that database before loading.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadoresConjunto (procedimentos tblUtilizadoresConjunto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadoresConjuntoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadoresConjunto, new()
    {
        public tblUtilizadoresConjuntoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowBySMSAgenda(long refSMSAgenda)
        {
            // refSMSAgenda is the single argument handed to LoadFromSP with the procedure name.
            LoadFromSP("tblUtilizadoresConjunto_SelectRowBySMSAgenda", refSMSAgenda);
        }
    }
}
