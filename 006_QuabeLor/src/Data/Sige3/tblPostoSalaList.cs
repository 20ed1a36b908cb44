/*
 * Holds tblPostoSala items of type T, each created by CreateItem with the list's database.
 * SelectRowByPosto fills the list for one posto through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPostoSala (procedimentos tblPostoSala_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPostoSalaList<T> : DBEntityListBase<T, Sige3Database> where T : tblPostoSala, new()
    {
        public tblPostoSalaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// refPosto is passed as the single argument to the procedure.
        /// </summary>
        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("tblPostoSala_SelectRowByPosto", refPosto);
        }
    }
}
