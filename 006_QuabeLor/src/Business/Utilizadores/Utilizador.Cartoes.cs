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
