using System;
using QuabeLor.Business.SMSMensagemTipos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.SMSAgendas
{
    /// <summary>
    /// Uma agenda de SMS/e-mail: a que acontecimento (Tipo: entrada, falta, almoço...) se envia que tipo de
    /// mensagem; os destinatários são os conjuntos de utilizadores da agenda (UtilizadoresConjunto.refSMSAgenda).
    /// </summary>
    [Serializable]
    public class SMSAgenda : tblSMSAgenda
    {
        public SMSAgenda() : base(Sige3AppBase.Database)
        {
        }

        public SMSAgenda(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SMSAgendaList(Database);
        }

        public new TipoSMS Tipo
        {
            get { return (TipoSMS)base.Tipo; }
            set { base.Tipo = (int)value; }
        }

        public SMSMensagemTipo SMSMensagemTipo
        {
            get { return refSMSMensagemTipo == 0 ? null : SMSMensagemTipo.GetByID(refSMSMensagemTipo); }
        }

        public string NomeMensagemTipo
        {
            get
            {
                SMSMensagemTipo t = SMSMensagemTipo;
                return t == null ? "" : t.Nome;
            }
        }

        public override string DisplayName
        {
            get { return Tipo + " - " + NomeMensagemTipo; }
        }
    }
}
