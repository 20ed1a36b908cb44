using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista de mensagens escritas.
    /// </summary>
    [Serializable]
    public class MensagemOrigemList : tblMensagemOrigemList<MensagemOrigem>
    {
        public MensagemOrigemList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As mensagens enviadas pelo utilizador.
        /// </summary>
        public void SelectEnviadasByRemetente(long refRemetente)
        {
            SelectByrefRemetente(refRemetente);
        }
    }
}
