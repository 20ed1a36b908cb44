using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista das regras de envio de mensagens.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioList : tblMensagemRegraEnvioList<MensagemRegraEnvio>
    {
        public MensagemRegraEnvioList(Sige3Database database) : base(database)
        {
        }
    }
}
