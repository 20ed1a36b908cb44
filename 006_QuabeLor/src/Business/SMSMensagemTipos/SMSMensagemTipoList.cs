/*
 * Typed list of SMSMensagemTipo rows, on the shared database or on a given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SMSMensagemTipos
{
    [Serializable]
    public class SMSMensagemTipoList : tblSMSMensagemTipoList<SMSMensagemTipo>
    {
        public SMSMensagemTipoList() : base(Sige3AppBase.Database)
        {
        }

        public SMSMensagemTipoList(Sige3Database database) : base(database)
        {
        }
    }
}
