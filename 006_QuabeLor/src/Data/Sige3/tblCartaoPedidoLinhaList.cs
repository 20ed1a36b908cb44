/*
 * Typed list of card request lines. It builds each item with the list's database and loads lines
 * through stored procedures keyed by request or by user.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCartaoPedidoLinha (procedimentos tblCartaoPedidoLinha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCartaoPedidoLinhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblCartaoPedidoLinha, new()
    {
        public tblCartaoPedidoLinhaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Each item is bound to the list's Sige3Database.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCartaoPedido(long CartaoPedido)
        {
            // The request id is handed to LoadFromSP as the procedure's only argument.
            LoadFromSP("tblCartaoPedidoLinha_SelectRowByCartaoPedido", CartaoPedido);
        }

        public void SelectRowByUtilizador(long Utilizador)
        {
            LoadFromSP("tblCartaoPedidoLinha_SelectRowByUtilizador", Utilizador);
        }
    }
}
