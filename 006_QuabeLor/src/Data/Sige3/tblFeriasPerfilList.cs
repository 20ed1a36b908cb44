/*
 * Typed list of tblFeriasPerfil rows that adds only CreateItem, which binds each new row to the
 * list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFeriasPerfil (procedimentos tblFeriasPerfil_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFeriasPerfilList<T> : DBEntityListBase<T, Sige3Database> where T : tblFeriasPerfil, new()
    {
        public tblFeriasPerfilList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates the row through new() and attaches the database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
