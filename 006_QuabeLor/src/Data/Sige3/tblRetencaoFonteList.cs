/*
 * Typed list of tblRetencaoFonte rows with no filters of its own. CreateItem makes each element
 * with new T() and hands it the list's Sige3Database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRetencaoFonte (procedimentos tblRetencaoFonte_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRetencaoFonteList<T> : DBEntityListBase<T, Sige3Database> where T : tblRetencaoFonte, new()
    {
        public tblRetencaoFonteList(Sige3Database database) : base(database)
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
