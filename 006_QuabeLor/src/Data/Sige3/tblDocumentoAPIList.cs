/*
 * Builds lists of tblDocumentoAPI objects. CreateItem creates each through the parameterless
 * constructor, which receives no database, and then attaches the list's database with
 * CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoAPI (procedimentos tblDocumentoAPI_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoAPIList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoAPI, new()
    {
        public tblDocumentoAPIList(Sige3Database database) : base(database)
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
