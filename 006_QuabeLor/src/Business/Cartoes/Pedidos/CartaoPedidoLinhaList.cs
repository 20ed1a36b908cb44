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
            SelectRowByCartaoPedido(pedido == null ? 0 : pedido.ID);
        }

        public static CartaoPedidoLinhaList GetByCartaoPedido(CartaoPedido pedido)
        {
            CartaoPedidoLinhaList l = new CartaoPedidoLinhaList(pedido == null ? Sige3AppBase.Database : pedido.Database);
            l.SelectByCartaoPedido(pedido);
            return l;
        }
    }
}
