/*
 * Typed list of tblChuveiroZona items. Each item is made through T's parameterless constructor and
 * bound to the list's database with CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblChuveiroZona (procedimentos tblChuveiroZona_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblChuveiroZonaList<T> : DBEntityListBase<T, Sige3Database> where T : tblChuveiroZona, new()
    {
        public tblChuveiroZonaList(Sige3Database database) : base(database)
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
