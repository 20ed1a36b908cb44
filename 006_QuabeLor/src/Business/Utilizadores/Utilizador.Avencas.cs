using QuabeLor.Business.Utilizadores.Avencas;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// As avenças do utilizador (lidas da base de dados em cada chamada).
        /// </summary>
        public UtilizadorAvencaList Avencas
        {
            get { return UtilizadorAvencaList.GetByUser(ID); }
        }
    }
}
