/*
 * Typed list of tblRestaurante records. CreateItem constructs each concrete T with its
 * parameterless constructor, which takes no database, and then attaches the list's Sige3Database
 * through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRestaurante (procedimentos tblRestaurante_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRestauranteList<T> : DBEntityListBase<T, Sige3Database> where T : tblRestaurante, new()
    {
        public tblRestauranteList(Sige3Database database) : base(database)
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
