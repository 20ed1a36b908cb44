/*
 * Typed list of tblConfigEmail entities that builds each item bound to the database passed in, and
 * adds one filtered load by Tipo.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblConfigEmail (procedimentos tblConfigEmail_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblConfigEmailList<T> : DBEntityListBase<T, Sige3Database> where T : tblConfigEmail, new()
    {
        public tblConfigEmailList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads through the stored procedure named here, with Tipo as its only argument; the name
        /// must match the procedure in the database exactly.
        /// </summary>
        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblConfigEmail_SelectRowByTipo", Tipo);
        }
    }
}
