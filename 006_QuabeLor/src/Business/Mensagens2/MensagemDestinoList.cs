using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista de mensagens recebidas.
    /// </summary>
    [Serializable]
    public class MensagemDestinoList : tblMensagemDestinoList<MensagemDestino>
    {
        public MensagemDestinoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As mensagens recebidas pelo utilizador.
        /// </summary>
        public void SelectByDestinatario(Utilizador destinatario)
        {
            SelectByrefDestinatario(destinatario == null ? 0 : destinatario.ID);
        }

        /// <summary>
        /// Os destinatarios da mensagem.
        /// </summary>
        public void SelectByMensagemOrigem(MensagemOrigem origem)
        {
            SelectByrefMensagemOrigem(origem == null ? 0 : origem.ID);
        }
    }
}
