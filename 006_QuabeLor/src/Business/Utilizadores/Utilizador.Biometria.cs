using QuabeLor.Business.Biometria;

namespace QuabeLor.Business.Utilizadores
{
    public partial class Utilizador
    {
        /// <summary>
        /// As mensagens pessoais do utilizador nos terminais biométricos.
        /// </summary>
        public BMensagemUtilizadorList GetMensagemBiometria()
        {
            return BMensagemUtilizadorList.GetByUtilizador(ID);
        }

        /// <summary>
        /// Os terminais biométricos a que o utilizador tem acesso, com o perfil e o nível de cada um.
        /// </summary>
        public BUtilizadorAcessoTerminalList GetAcessosTerminal
        {
            get { return BUtilizadorAcessoTerminalList.GetByUtilizador(ID); }
        }
    }
}
