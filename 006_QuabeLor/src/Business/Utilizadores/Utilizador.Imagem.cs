using System.Collections.Generic;
using QuabeLor.Business.Images;
using QuabeLor.Data.Sige3;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        Imagem _imagem;

        static Dictionary<long, Imagem> _fotos;

        /// <summary>
        /// Lê de uma vez as fotografias dos utilizadores (imagens do tipo Utilizador): daí em diante a Imagem de cada utilizador vem delas,
        /// sem ir à base de dados por cada um (as outras continuam a ser lidas uma a uma).
        /// </summary>
        public static void LoadFotoList(Sige3Database database)
        {
            Dictionary<long, Imagem> fotos = new Dictionary<long, Imagem>();
            foreach (Imagem i in ImagemList.SelectByTipo(database, ImageTipos.Utilizador))
                fotos[i.ID] = i;
            _fotos = fotos;
        }

        /// <summary>
        /// A fotografia do utilizador (refImagem); atribuí-la muda refImagem, gravado com o utilizador.
        /// </summary>
        public Imagem Imagem
        {
            get
            {
                if (_imagem == null || _imagem.ID != refImagem)
                    _imagem = refImagem == 0 ? null : _fotos != null && _fotos.ContainsKey(refImagem) ? _fotos[refImagem] : Imagem.GetByID(refImagem);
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
