/*
 * Sends one message about an occurrence to each accused person in it. New builds a template item
 * from the occurrence and opens this editor, where the user edits the subject and text. Save then
 * writes two records for each accused person who has a user record: an OcorenciaUtilizadorSMS, and
 * an SMS to that user's mobile number. Save never inserts the edited item itself and only copies
 * its subject and text.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Business.OcorenciaUtilizadorSMSs;
using QuabeLor.Business.SMSs;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    /// <summary>
    /// Escreve uma mensagem sobre uma ocorrência para os seus arguidos: ao gravar, cada arguido fica com o registo
    /// da mensagem na ocorrência e com uma SMS para o seu telemóvel, à espera de aprovação.
    /// </summary>
    public class ivSMSSend : ItemViewer
    {
        private CLabel lAssunto;
        private CTextBox txtAssunto;
        private CLabel lTexto;
        private CTextBox txtTexto;
        /// <summary>
        /// The occurrence whose accused people get the message. Only New sets it, so Save needs the
        /// form to be opened through New.
        /// </summary>
        private Ocorrencia _ocorrencia;

        public ivSMSSend()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Sistema.SMS.SMSEnviar;
            Title = MioResources.SMS;
            Icon = Properties.Resources.sms;
            lAssunto.Text = MioResources.Assunto;
            lTexto.Text = MioResources.Texto;
        }

        public OcorenciaUtilizadorSMS Item
        {
            get { return base.Item as OcorenciaUtilizadorSMS; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtAssunto.Bind(Item, "Assunto");
            txtTexto.Bind(Item, "Texto");
        }

        public override QuabeLor.Result Save()
        {
            // Only the text is required, and an empty subject is accepted.
            if (string.IsNullOrEmpty(Item.Texto))
                return QuabeLor.Result.Error(MioResources.Tem_de_preencher_o_campo_Texto);

            // One timestamp covers the whole batch, so every record and SMS from this save shares
            // the same creation and send time.
            DateTime agora = Sige3AppBase.Now;
            string erros = "";
            foreach (OcorrenciaUtilizador arguido in _ocorrencia.Arguidos)
            {
                Utilizador u = Utilizador.GetByID(arguido.refUtilizador);
                // Accused people without a user record are skipped and add nothing to the error
                // text.
                if (u == null)
                    continue;

                OcorenciaUtilizadorSMS registo = new OcorenciaUtilizadorSMS(Sige3AppBase.Database);
                registo.refOcorrencia = _ocorrencia.ID;
                registo.refUtilizador = u.ID;
                registo.Criacao = agora;
                registo.Envio = agora;
                registo.Assunto = Item.Assunto;
                registo.Texto = Item.Texto;
                QuabeLor.Result r = QuabeLor.Result.DoInsert(registo);
                // If the occurrence record fails, no SMS is made for that person, but the loop
                // goes on. Example: with three people, where the second has no user and the
                // third's record fails, only the first gets a record and an SMS, and the result is
                // an error with one line.
                if (!r.Ok)
                {
                    erros += r.Message + "\n";
                    continue;
                }

                SMS sms = new SMS(Sige3AppBase.Database);
                sms.Assunto = Item.Assunto;
                sms.Text = Item.Texto;
                sms.Destinatario = u.Nome;
                sms.Numero = u.Telemovel;
                sms.DataCriacao = agora;
                sms.refUtilizador = u.ID;
                // 0 is used when no operator is logged in.
                sms.refOperador = Sige3AppBase.Info.Operator == null ? 0 : Sige3AppBase.Info.Operator.ID;
                r = QuabeLor.Result.DoInsert(sms);
                if (!r.Ok)
                    erros += r.Message + "\n";
            }
            // Inserts already done are not undone when a later one fails, so an error result can
            // follow a partial send.
            return erros == "" ? QuabeLor.Result.NewOk() : QuabeLor.Result.Error(erros);
        }

        /// <summary>
        /// Abre o ecrã com uma mensagem nova sobre a ocorrência (assunto: a ocorrência e o seu número; texto: a
        /// descrição).
        /// </summary>
        public static DialogResult New(Ocorrencia oc)
        {
            OcorenciaUtilizadorSMS item = new OcorenciaUtilizadorSMS(Sige3AppBase.Database);
            item.refOcorrencia = oc.ID;
            item.Criacao = Sige3AppBase.Now;
            item.Assunto = MioResources.Ocorrencia + " " + oc.Numero;
            item.Texto = oc.Descricao;
            ivSMSSend iv = new ivSMSSend();
            iv._ocorrencia = oc;
            return ShowForm(iv, item, oc, "", true);
        }

        private void InitializeComponent()
        {
            this.lAssunto = new CLabel();
            this.txtAssunto = new CTextBox();
            this.lTexto = new CLabel();
            this.txtTexto = new CTextBox();
            this.SuspendLayout();
            this.lAssunto.AutoSize = true;
            this.lAssunto.Location = new System.Drawing.Point(12, 15);
            this.lAssunto.Name = "lAssunto";
            this.lAssunto.Text = "Assunto";
            this.txtAssunto.Location = new System.Drawing.Point(80, 12);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(300, 20);
            this.txtAssunto.TabIndex = 0;
            this.lTexto.AutoSize = true;
            this.lTexto.Location = new System.Drawing.Point(12, 41);
            this.lTexto.Name = "lTexto";
            this.lTexto.Text = "Texto";
            this.txtTexto.Location = new System.Drawing.Point(80, 38);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(300, 120);
            this.txtTexto.TabIndex = 1;
            this.Controls.Add(this.lAssunto);
            this.Controls.Add(this.txtAssunto);
            this.Controls.Add(this.lTexto);
            this.Controls.Add(this.txtTexto);
            this.Name = "ivSMSSend";
            this.Size = new System.Drawing.Size(400, 210);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
