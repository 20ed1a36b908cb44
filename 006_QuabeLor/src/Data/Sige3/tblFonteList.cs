/*
 * Typed list of tblFonte rows. CreateItem builds each element with new T(), as the new()
 * constraint requires, and then attaches the list's database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFonte (procedimentos tblFonte_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFonteList<T> : DBEntityListBase<T, Sige3Database> where T : tblFonte, new()
    {
        public tblFonteList(Sige3Database database) : base(database)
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
