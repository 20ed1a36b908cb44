using QuabeLor.Business.Images;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        Imagem _imagem;

        /// <summary>
        /// A fotografia do utilizador (refImagem); atribuí-la muda refImagem, gravado com o utilizador.
        /// </summary>
        public Imagem Imagem
        {
            get
            {
                if (_imagem == null || _imagem.ID != refImagem)
                    _imagem = refImagem == 0 ? null : Imagem.GetByID(refImagem);
                return _imagem;
            }
            set
            {
                _imagem = value;
                refImagem = value == null ? 0 : value.ID;
            }
        }

        public bool HasFoto
        {
            get { return Imagem != null && Imagem.Image != null; }
        }
    }
}
