/*
 * Lists tblPontoEntrega items bound to one Sige3Database. It has no selection methods of its own
 * and only supplies CreateItem, which attaches the database to each new item.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPontoEntrega (procedimentos tblPontoEntrega_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPontoEntregaList<T> : DBEntityListBase<T, Sige3Database> where T : tblPontoEntrega, new()
    {
        public tblPontoEntregaList(Sige3Database database) : base(database)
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
