using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista das origems de regras de envio.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioRemetenteList : tblMensagemRegraEnvioRemetenteList<MensagemRegraEnvioRemetente>
    {
        public MensagemRegraEnvioRemetenteList(Sige3Database database) : base(database)
        {
        }

        public void SelectByMensagemRegraEnvio(MensagemRegraEnvio regra)
        {
            SelectByrefMensagemRegraEnvio(regra == null ? 0 : regra.ID);
        }
    }
}
