using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.SMSMensagemTipos
{
    /// <summary>
    /// Um tipo de mensagem (SMS ou e-mail): nome, tipo e o assunto e o texto que as mensagens deste tipo levam; um
    /// tipo Custom deixa o operador escrever assunto e texto ao enviar.
    /// </summary>
    [Serializable]
    public class SMSMensagemTipo : tblSMSMensagemTipo
    {
        public SMSMensagemTipo() : base(Sige3AppBase.Database)
        {
        }

        public SMSMensagemTipo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SMSMensagemTipoList(Database);
        }

        public new TipoSMS Tipo
        {
            get { return (TipoSMS)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public override string DisplayName
        {
            get { return Nome; }
        }

        public static SMSMensagemTipo GetByID(long id)
        {
            var t = new SMSMensagemTipo(Sige3AppBase.Database);
            return t.Select(id) ? t : null;
        }
    }
}
