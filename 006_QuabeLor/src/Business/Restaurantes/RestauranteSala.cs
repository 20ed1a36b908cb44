using System;
using QuabeLor.Business.Images;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Restaurantes
{
    /// <summary>
    /// Sala do restaurante: o botão (texto, sigla, cor) e o número máximo de mesas.
    /// </summary>
    [Serializable]
    public class RestauranteSala : tblRestauranteSala
    {
        public RestauranteSala() : base(Sige3AppBase.Database)
        {
        }

        public RestauranteSala(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new RestauranteSalaList(Database);
        }

        private Imagem _Imagem;

        /// <summary>
        /// A imagem do botão da sala (refImagem).
        /// </summary>
        public Imagem Imagem
        {
            get
            {
                if (refImagem == 0) return null;
                if (_Imagem == null || _Imagem.ID != refImagem) _Imagem = Imagem.GetByID(refImagem);
                return _Imagem;
            }
            set
            {
                _Imagem = value;
                refImagem = value == null ? 0 : value.ID;
            }
        }

        /// <summary>
        /// A cor do botão da sala (Cor, em ARGB).
        /// </summary>
        public System.Drawing.Color Color
        {
            get { return System.Drawing.Color.FromArgb(Cor); }
            set { Cor = value.ToArgb(); }
        }
    }
}
