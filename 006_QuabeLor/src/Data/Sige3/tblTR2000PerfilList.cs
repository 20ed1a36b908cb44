/*
 * Creates tblTR2000Perfil items for a list bound to one Sige3Database, with no extra selection
 * method.
 */
using QuabeLor.Business;
using QuabeLor.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTR2000Perfil (procedimentos tblTR2000Perfil_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTR2000PerfilList<T> : DBEntityListBase<T, Sige3Database> where T : tblTR2000Perfil, new()
    {
        public tblTR2000PerfilList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T through its parameterless constructor, then passes it the list's database via
        /// CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
