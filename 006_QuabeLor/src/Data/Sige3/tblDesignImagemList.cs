/*
 * Keeps a list of tblDesignImagem items tied to one Sige3Database, building each item through
 * CreateItem.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDesignImagem (procedimentos tblDesignImagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDesignImagemList<T> : DBEntityListBase<T, Sige3Database> where T : tblDesignImagem, new()
    {
        public tblDesignImagemList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The parameterless constructor takes no database, so CreateDatabase hands over the
            // list's database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
