/*
 * List of corRelatorioFiltros rows bound to one Sige3Database. It has no extra queries, and every
 * item it creates gets the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRelatorioFiltros (procedimentos corRelatorioFiltros_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRelatorioFiltrosList<T> : DBEntityListBase<T, Sige3Database> where T : corRelatorioFiltros, new()
    {
        public corRelatorioFiltrosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
