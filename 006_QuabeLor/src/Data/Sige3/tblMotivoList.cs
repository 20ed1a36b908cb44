/*
 * Holds a list of tblMotivo items. Each one is built with new T() and handed the list's database
 * through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMotivo (procedimentos tblMotivo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMotivoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMotivo, new()
    {
        public tblMotivoList(Sige3Database database) : base(database)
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
