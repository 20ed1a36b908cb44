/*
 * Holds a collection of tblImpressora rows. Each item is built from T's parameterless constructor
 * and attached to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImpressora (procedimentos tblImpressora_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImpressoraList<T> : DBEntityListBase<T, Sige3Database> where T : tblImpressora, new()
    {
        public tblImpressoraList(Sige3Database database) : base(database)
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
