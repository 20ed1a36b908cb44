using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista das destinos de regras de envio.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioDestinatarioList : tblMensagemRegraEnvioDestinatarioList<MensagemRegraEnvioDestinatario>
    {
        public MensagemRegraEnvioDestinatarioList(Sige3Database database) : base(database)
        {
        }

        public void SelectByMensagemRegraEnvio(MensagemRegraEnvio regra)
        {
            SelectByrefMensagemRegraEnvio(regra == null ? 0 : regra.ID);
        }
    }
}
