/*
 * List of corRelatorioFiltroNecessarios rows tied to one Sige3Database. It defines no queries of
 * its own, and each item it creates shares the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRelatorioFiltroNecessarios (procedimentos corRelatorioFiltroNecessarios_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRelatorioFiltroNecessariosList<T> : DBEntityListBase<T, Sige3Database> where T : corRelatorioFiltroNecessarios, new()
    {
        public corRelatorioFiltroNecessariosList(Sige3Database database) : base(database)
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
