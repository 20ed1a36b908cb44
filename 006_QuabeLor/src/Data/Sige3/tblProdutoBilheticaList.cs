/*
 * Holds a list of ticketing settings rows. CreateItem builds each entry and binds it to the same
 * database as the list.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoBilhetica (procedimentos tblProdutoBilhetica_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoBilheticaList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoBilhetica, new()
    {
        public tblProdutoBilheticaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The entity class is abstract, so T must be a concrete subclass with a parameterless
            // constructor. That constructor leaves the database unset until CreateDatabase runs.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
