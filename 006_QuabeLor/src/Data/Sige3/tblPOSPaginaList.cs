/*
 * Typed list of tblPOSPagina entities. CreateItem builds each item through new() and binds it to
 * the given Sige3Database, because T's parameterless constructor cannot take the database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPOSPagina (procedimentos tblPOSPagina_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPOSPaginaList<T> : DBEntityListBase<T, Sige3Database> where T : tblPOSPagina, new()
    {
        public tblPOSPaginaList(Sige3Database database) : base(database)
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
