using QuabeLor.Business.Utilizadores.Entidades;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        UtilizadorEntidadeList _entidades;

        /// <summary>
        /// As entidades a que o utilizador está ligado.
        /// </summary>
        public UtilizadorEntidadeList Entidades
        {
            get
            {
                if (_entidades == null)
                    _entidades = UtilizadorEntidadeList.GetByUser(this);
                return _entidades;
            }
        }
    }
}
