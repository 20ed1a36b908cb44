/*
 * Lines of a card request, with helpers that gather the lines' cards into a CartaoList on the same
 * database. Lines are loaded by request, and the card helpers read each line's Cartao, skipping
 * lines with no card.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Cartoes.Pedidos
{
    [Serializable]
    public class CartaoPedidoLinhaList : tblCartaoPedidoLinhaList<CartaoPedidoLinha>
    {
        public CartaoPedidoLinhaList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public CartaoPedidoLinhaList(Sige3Database database) : base(database)
        {
        }

        public void SelectByCartaoPedido(CartaoPedido pedido)
        {
            // A null request selects by ID 0 instead of throwing.
            SelectRowByCartaoPedido(pedido == null ? 0 : pedido.ID);
        }

        /// <summary>
        /// Os cartões das linhas (as linhas sem cartão ficam de fora).
        /// </summary>
        public CartaoList GetCartoes()
        {
            CartaoList l = new CartaoList(Database);
            foreach (CartaoPedidoLinha linha in this)
            {
                // Cartao is read once per line; lines whose card is not found are left out.
                Cartao c = linha.Cartao;
                if (c != null) l.Add(c);
            }
            return l;
        }

        /// <summary>
        /// Os cartões das linhas que têm utilizador.
        /// </summary>
        public CartaoList GetCartoesComUtilizador()
        {
            CartaoList l = new CartaoList(Database);
            foreach (CartaoPedidoLinha linha in this)
            {
                // Tests refUtilizador first so the card is loaded only for lines with a user; 0 or
                // a negative value skips the line.
                Cartao c = linha.refUtilizador > 0 ? linha.Cartao : null;
                if (c != null) l.Add(c);
            }
            return l;
        }

        public static CartaoPedidoLinhaList GetByCartaoPedido(CartaoPedido pedido)
        {
            // Uses the request's database when there is one and the application database
            // otherwise, so a null request still returns a list.
            CartaoPedidoLinhaList l = new CartaoPedidoLinhaList(pedido == null ? Sige3AppBase.Database : pedido.Database);
            l.SelectByCartaoPedido(pedido);
            return l;
        }
    }
}
