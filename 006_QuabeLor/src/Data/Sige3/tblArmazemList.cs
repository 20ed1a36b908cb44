/*
 * Generic list of tblArmazem entities; CreateItem constructs each T through its parameterless
 * constructor and attaches the list's database with CreateDatabase before returning it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblArmazem (procedimentos tblArmazem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblArmazemList<T> : DBEntityListBase<T, Sige3Database> where T : tblArmazem, new()
    {
        public tblArmazemList(Sige3Database database) : base(database)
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
