using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Cartoes.Pedidos
{
    /// <summary>
    /// Linha de um pedido de cartões: o utilizador, o tipo e o número do cartão pedido.
    /// </summary>
    [Serializable]
    public class CartaoPedidoLinha : tblCartaoPedidoLinha
    {
        public CartaoPedidoLinha()
        {
        }

        public CartaoPedidoLinha(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new CartaoPedidoLinhaList(Database);
        }

        public CartaoPedido Pedido
        {
            get
            {
                if (refCartaoPedido == 0) return null;
                CartaoPedido p = new CartaoPedido(Database);
                return p.Select(refCartaoPedido) ? p : null;
            }
            set { refCartaoPedido = value == null ? 0 : value.ID; }
        }

        public Utilizador Utilizador
        {
            get { return refUtilizador == 0 ? null : Utilizador.GetByID(refUtilizador); }
            set { refUtilizador = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// O nome completo do utilizador da linha ("" sem utilizador).
        /// </summary>
        public string UtilizadorNome
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.NomeCompleto; }
        }

        public string UtilizadorGrupoNome
        {
            get { Utilizador u = Utilizador; return u == null ? "" : u.GrupoNome; }
        }

        /// <summary>
        /// O utilizador tem foto (refImagem diferente de 0).
        /// </summary>
        public bool UtilizadorTemFoto
        {
            get { Utilizador u = Utilizador; return u != null && u.refImagem != 0; }
        }

        /// <summary>
        /// O estado do cartão da linha (NaoDefinido sem cartão).
        /// </summary>
        public CartaoEstados EstadoCartao
        {
            get { Cartao c = Cartao; return c == null ? CartaoEstados.NaoDefinido : c.Estado; }
        }

        /// <summary>
        /// O cartão com o número da linha (null sem número ou sem cartão).
        /// </summary>
        public Cartao Cartao
        {
            get { return CardNumber == 0 ? null : Cartao.GetByCardNumberForced(Database, CardNumber); }
        }
    }
}
