/*
 * Keeps a list of tblDesignLinha items tied to one Sige3Database, building each item through
 * CreateItem.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDesignLinha (procedimentos tblDesignLinha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDesignLinhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblDesignLinha, new()
    {
        public tblDesignLinhaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() runs the parameterless constructor, so the list's database is supplied
            // through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
