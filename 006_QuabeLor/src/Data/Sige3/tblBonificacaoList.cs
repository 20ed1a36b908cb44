/*
 * Typed list of tblBonificacao rows for one Sige3Database. It adds no queries of its own, and
 * CreateItem only builds a T and attaches the list's database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBonificacao (procedimentos tblBonificacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBonificacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBonificacao, new()
    {
        public tblBonificacaoList(Sige3Database database) : base(database)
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
