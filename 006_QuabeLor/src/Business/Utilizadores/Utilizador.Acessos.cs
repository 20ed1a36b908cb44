using QuabeLor.Business.Utilizadores.Acessos;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// O estado de acesso do utilizador (se está dentro).
        /// </summary>
        public IUtilizador_Acessos Acessos
        {
            get { return new UtilizadorAcessos(this); }
        }
    }
}
