/*
 * Typed list of tblRelatorioLocal entities; CreateItem builds each concrete T and attaches the
 * database, and no filtered select is defined.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioLocal (procedimentos tblRelatorioLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioLocalList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioLocal, new()
    {
        public tblRelatorioLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Attaching the database lets the item build write values, which call GetPC and
            // GetUSR.
            item.CreateDatabase(database);
            return item;
        }
    }
}
