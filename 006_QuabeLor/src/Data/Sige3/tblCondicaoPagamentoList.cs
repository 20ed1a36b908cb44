/*
 * Typed list of tblCondicaoPagamento items that also implements ItblCondicaoPagamentoList. Each
 * item is built with T's parameterless constructor and bound to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCondicaoPagamento (procedimentos tblCondicaoPagamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCondicaoPagamentoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblCondicaoPagamentoList where T : tblCondicaoPagamento, new()
    {
        public tblCondicaoPagamentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Calls LoadFromSP with the tblCondicaoPagamento_SelectRowByCodigo procedure, passing
        /// Codigo as its only argument.
        /// </summary>
        public void SelectRowByCodigo(string Codigo)
        {
            LoadFromSP("tblCondicaoPagamento_SelectRowByCodigo", Codigo);
        }
    }
}
