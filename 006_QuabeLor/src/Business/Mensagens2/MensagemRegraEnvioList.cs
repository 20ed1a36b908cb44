/*
 * Typed list of MensagemRegraEnvio rows, loaded through the inherited table list and bound to the
 * shared or a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Mensagens2
{
    /// <summary>
    /// Lista das regras de envio de mensagens.
    /// </summary>
    [Serializable]
    public class MensagemRegraEnvioList : tblMensagemRegraEnvioList<MensagemRegraEnvio>
    {
        /// <summary>
        /// Binds to the application-wide Sige3AppBase.Database.
        /// </summary>
        public MensagemRegraEnvioList() : base(Sige3AppBase.Database)
        {
        }

        public MensagemRegraEnvioList(Sige3Database database) : base(database)
        {
        }
    }
}
