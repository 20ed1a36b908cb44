/*
 * Holds a collection of tblLavandaria rows. Each item is built through T's parameterless
 * constructor and attached to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLavandaria (procedimentos tblLavandaria_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLavandariaList<T> : DBEntityListBase<T, Sige3Database> where T : tblLavandaria, new()
    {
        public tblLavandariaList(Sige3Database database) : base(database)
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
