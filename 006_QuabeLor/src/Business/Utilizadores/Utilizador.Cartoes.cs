using QuabeLor.Business.Cartoes;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        Cartao _cartao;

        /// <summary>
        /// O cartão do utilizador: o primeiro activo, senão o primeiro que tiver (null se não tiver nenhum).
        /// </summary>
        public Cartao Cartao
        {
            get
            {
                if (_cartao == null && ID != 0)
                {
                    CartaoList cartoes = CartaoList.GetByUserID(ID);
                    _cartao = cartoes.Find(c => c.IsActivo) ?? cartoes.FirstOrDefault();
                }
                return _cartao;
            }
        }

        public void CartoesRefresh()
        {
            _cartao = null;
        }

        /// <summary>
        /// Todos os cartões do utilizador.
        /// </summary>
        public CartaoList Cartoes
        {
            get { return CartaoList.GetByUserID(ID); }
        }

        /// <summary>
        /// Os cartões activos do utilizador.
        /// </summary>
        public CartaoList CartoesActivos
        {
            get
            {
                CartaoList l = Cartoes;
                l.RemoveAll(c => !c.IsActivo);
                return l;
            }
        }

        /// <summary>
        /// O histórico dos cartões que o utilizador teve.
        /// </summary>
        public CartaoHistoricoList HistoricoCartoes
        {
            get
            {
                CartaoHistoricoList h = new CartaoHistoricoList(Database);
                h.SelectRowByUtilizador(ID);
                return h;
            }
        }

        public long CardNumber
        {
            get { return Cartao == null ? 0 : Cartao.CardNumber; }
        }

        public string CardNumberAsStr
        {
            get { return Cartao == null ? "" : Cartao.CardNumber.ToString(); }
        }
    }
}
