using System;
using System.Collections.Generic;
using System.IO;
using QuabeLor.Business.SMSMensagemTipos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;

namespace QuabeLor.Business.SMSProcessamentos
{
    /// <summary>
    /// Um envio de SMS/e-mail por preencher no ecrã: tipo de mensagem, por onde segue (NotificacaoTipo), assunto,
    /// texto e anexo. Não é gravado: ao gravar, o ecrã põe na fila (tblSMS) uma mensagem por destinatário.
    /// </summary>
    [Serializable]
    public class SMSProcessamento : DBEntityBase<Sige3Database>
    {
        private string _assunto = "";
        private string _texto = "";

        public SMSProcessamento() : base(Sige3AppBase.Database)
        {
        }

        public SMSProcessamento(Sige3Database database) : base(database)
        {
        }

        public override long ID { get; set; }
        public override Deleteds deleted { get; set; }
        public DateTime Data { get; set; }
        public long refSMSMensagemTipo { get; set; }
        public int NotificacaoTipoAsInt { get; set; }
        public string AnexoFile { get; set; }

        public SMSMensagemTipo SMSMensagemTipo
        {
            get { return refSMSMensagemTipo == 0 ? null : SMSMensagemTipo.GetByID(refSMSMensagemTipo); }
        }

        /// <summary>
        /// O assunto do tipo de mensagem escolhido; só um tipo Custom (ou nenhum) leva o que o operador escreve.
        /// </summary>
        public string Assunto
        {
            get
            {
                SMSMensagemTipo t = SMSMensagemTipo;
                return t != null && t.Tipo != TipoSMS.Custom ? t.Assunto ?? "" : _assunto;
            }
            set { _assunto = value ?? ""; }
        }

        /// <summary>
        /// O texto do tipo de mensagem escolhido; só um tipo Custom (ou nenhum) leva o que o operador escreve.
        /// </summary>
        public string Texto
        {
            get
            {
                SMSMensagemTipo t = SMSMensagemTipo;
                return t != null && t.Tipo != TipoSMS.Custom ? t.Texto ?? "" : _texto;
            }
            set { _texto = value ?? ""; }
        }

        /// <summary>
        /// O conteúdo do ficheiro anexo, lido agora; null sem anexo.
        /// </summary>
        public byte[] GetAnexo()
        {
            return string.IsNullOrEmpty(AnexoFile) ? null : File.ReadAllBytes(AnexoFile);
        }

        protected internal override bool InitFromReader(IMioDataReader dr)
        {
            return false;
        }

        protected internal override void FillParametersInsert(List<object> Parameters)
        {
        }

        protected internal override void FillParametersUpdate(List<object> Parameters)
        {
        }

        protected internal override void FillProperties(List<string> propriedades)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new SMSProcessamentoList(Database);
        }

        public override string DisplayName
        {
            get { return Assunto; }
        }

        public override bool CanUpdate()
        {
            return false;
        }

        public override bool CanDelete()
        {
            return false;
        }

        public override bool NoError
        {
            get { return true; }
        }

        public override string ErrorMsg()
        {
            return "";
        }
    }
}
