/*
 * Typed list of tblFreguesia rows. CreateItem creates each element through new T(), which allows
 * only a parameterless constructor, and then hands it the list's database with CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFreguesia (procedimentos tblFreguesia_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFreguesiaList<T> : DBEntityListBase<T, Sige3Database> where T : tblFreguesia, new()
    {
        public tblFreguesiaList(Sige3Database database) : base(database)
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
