using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Cartoes.Pedidos
{
    /// <summary>
    /// Pedido de cartões: as linhas (um cartão cada) a emitir para os utilizadores.
    /// </summary>
    [Serializable]
    public class CartaoPedido : tblCartaoPedido
    {
        public enum CartaoPedidoEstados
        {
            PorEnviar = 0,
            PorExportar = 1,
            Pedido = 2,
            Pendente = 3,
            Processado = 4
        }

        public CartaoPedido()
        {
        }

        public CartaoPedido(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CartaoPedidoList(Database);
        }

        public override string DisplayName
        {
            get { return Descricao; }
        }

        /// <summary>
        /// A tecnologia dos cartões do pedido (guardada em refEnumTipoTecnologia).
        /// </summary>
        public QuabeLor.Types.Enums.CartaoTipoTecnologia TipoTecnologia
        {
            get { return (QuabeLor.Types.Enums.CartaoTipoTecnologia)refEnumTipoTecnologia; }
            set { refEnumTipoTecnologia = (long)value; }
        }

        public CartaoPedidoLinhaList Linhas
        {
            get
            {
                CartaoPedidoLinhaList l = new CartaoPedidoLinhaList(Database);
                l.SelectByCartaoPedido(this);
                return l;
            }
        }

        /// <summary>
        /// Nenhum cartão das linhas continua pedido.
        /// </summary>
        public bool IsProcessado()
        {
            return Linhas.TrueForAll(l =>
            {
                Cartao c = l.Cartao;
                return c == null || c.Estado != CartaoEstados.Valido;
            });
        }

        /// <summary>
        /// Passa as linhas dadas (as que ficaram de fora, com erros) para um pedido novo por enviar.
        /// </summary>
        public static CartaoPedido InsertNewPedido(CartaoPedidoLinhaList linhas)
        {
            CartaoPedido p = new CartaoPedido(Sige3AppBase.Database);
            p.Data = Sige3AppBase.Now;
            p.Descricao = MioResources.PedidoCartoes;
            p.Estado = CartaoPedidoEstados.PorEnviar;
            p.Insert();
            foreach (CartaoPedidoLinha l in linhas)
            {
                l.Pedido = p;
                l.Update();
            }
            return p;
        }
    }
}
