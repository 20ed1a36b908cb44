/*
 * Typed list of tblSalaBloco rows. CreateItem binds each new element to the list's Sige3Database,
 * and SelectRowByExternalID loads the rows whose ExternalID matches through a stored procedure.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSalaBloco (procedimentos tblSalaBloco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSalaBlocoList<T> : DBEntityListBase<T, Sige3Database> where T : tblSalaBloco, new()
    {
        public tblSalaBlocoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Whatever the procedure returns is loaded, so a repeated ExternalID yields several items
        /// and no match yields none.
        /// </summary>
        public void SelectRowByExternalID(string ExternalID)
        {
            LoadFromSP("tblSalaBloco_SelectRowByExternalID", ExternalID);
        }
    }
}
