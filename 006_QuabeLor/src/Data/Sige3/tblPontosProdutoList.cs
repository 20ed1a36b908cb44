/*
 * Lists tblPontosProduto items bound to one Sige3Database. It has no selection methods here, only
 * CreateItem, which attaches that database to each new item.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPontosProduto (procedimentos tblPontosProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPontosProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPontosProduto, new()
    {
        public tblPontosProdutoList(Sige3Database database) : base(database)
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
