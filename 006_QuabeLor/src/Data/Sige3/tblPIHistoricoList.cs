/*
 * Loads lists of tblPIHistorico entities for a Sige3Database. CreateItem builds each element and
 * binds it to the list's database, and SelectRowByPIUtilizador fills the list through LoadFromSP
 * with a single refPIUtilizador key.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPIHistorico (procedimentos tblPIHistorico_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPIHistoricoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPIHistorico, new()
    {
        public tblPIHistoricoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPIUtilizador(long refPIUtilizador)
        {
            LoadFromSP("tblPIHistorico_SelectRowByPIUtilizador", refPIUtilizador);
        }
    }
}
