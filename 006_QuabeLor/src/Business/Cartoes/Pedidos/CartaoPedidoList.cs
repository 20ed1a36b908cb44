/*
 * Typed list of card requests, loadable by state or as every request already sent.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Cartoes.Pedidos
{
    [Serializable]
    public class CartaoPedidoList : tblCartaoPedidoList<CartaoPedido>
    {
        public CartaoPedidoList() : base(QuabeLor.Sige3.Business.Sige3AppBase.Database)
        {
        }

        public CartaoPedidoList(Sige3Database database) : base(database)
        {
        }

        public void SelectByEstado(CartaoPedido.CartaoPedidoEstados estado)
        {
            // The enum reaches the selector as its int value.
            SelectRowByEstado((int)estado);
        }

        /// <summary>
        /// Os pedidos já enviados (todos menos o que ainda está por enviar).
        /// </summary>
        public static CartaoPedidoList GetPedidosEProcessados()
        {
            CartaoPedidoList l = new CartaoPedidoList(Sige3AppBase.Database);
            l.SelectAll();
            // Filtering is in memory after SelectAll, so every request is read; PorEnviar is the
            // only state removed.
            l.RemoveAll(p => p.Estado == CartaoPedido.CartaoPedidoEstados.PorEnviar);
            return l;
        }
    }
}
