/*
 * A form for composing a message over an SMSProcessamento item and turning it into one SMS record
 * per recipient user. The user sets a notification kind, a message type, a subject, the text and
 * an optional attachment. The recipients come from a separate selection dialog and are kept in a
 * field, so Save fails until that dialog has run. DataBind links the inputs to the item's
 * properties, and changing the type decides whether subject and text can be edited. Save checks
 * the input, then inserts records user by user and collects insert errors instead of stopping at
 * the first one.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Data;
using QuabeLor.Data.Sige3;


using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.SMS;
using QuabeLor.Business.SMSMensagemTipos;
using QuabeLor.Business.UtilizadoresConjuntos;
using QuabeLor.Forms;
using QuabeLor.Business.SMSs;
using QuabeLor.Strings;
using QuabeLor.Business.SMSProcessamentos;
using QuabeLor.Business.Sms;
using QuabeLor.Types.Enums;
using NewForms = QuabeLor.Forms.NewForms;
using Common = QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class ivProcessamento : NewForms.ItemViewer
    {
        /// <summary>
        /// Null until btnDestinatarios_Click runs; Save returns an error while it is null.
        /// </summary>
        private SeleccaoDestinatarios destinatarios;
        private Common.MioBotao btnDestinatarios;
        private NewForms.CommonControls.CLabel cLabel1;
        private NewForms.CommonControls.CTextBox txtDestinatários;
        private NewForms.CommonControls.CLabel cLabel3;
        private NewForms.CommonControls.CTextBox txtTexto;
        private NewForms.CommonControls.CLabel cLabel2;
        private NewForms.CommonControls.CComboBox cmbTipo;
        private NewForms.CommonControls.CTextBox txtAssunto;
        private NewForms.CommonControls.CLabel cLabel4;
        private NewForms.CommonControls.CLabel lNotificacao;
        private NewForms.CommonControls.CComboBox cNotificacao;
        private NewForms.CommonControls.CTextBox tbAnexo;
        private Common.MioBotao bAnexo;
        private System.ComponentModel.IContainer components = null;

        public ivProcessamento()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Sistema.SMS.SMSEnviar;
            Icon = Properties.Resources.sms;
            Title = MioResources.SMS + "/" + MioResources.Email;

            cLabel1.Text = MioResources.Destinatarios;
            cLabel2.Text = MioResources.Tipos;
            cLabel3.Text = MioResources.Texto;
            cLabel4.Text = MioResources.Assunto;
            lNotificacao.Text = MioResources.Notificacao;
        }

        public SMSProcessamento Item
        {
            get { return base.Item as SMSProcessamento; }
            set { base.Item = value; }
        }

        private void btnDestinatarios_Click(object sender, EventArgs e)
        {
            destinatarios = SelectDestinatarios.Run();
            // The recipients box is disabled in the designer, so this button is the only way to
            // fill it.
            txtDestinatários.Text = destinatarios.Descricao;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The notification combo is bound to the integer form of NotificacaoTipo, which Save
            // compares with 0 and 1.
            cmbTipo.Bind<SMSMensagemTipoList>(Item, "refSMSMensagemTipo", "Nome");
            cNotificacao.Bind<NotificacaoTipo>(Item, "NotificacaoTipoAsInt", EnumT.ToString<NotificacaoTipo>);

            txtAssunto.Bind(Item, "Assunto");
            txtTexto.Bind(Item, "Texto");
            tbAnexo.Bind(Item, "AnexoFile");
            
        }

        public static void New()
        {
            ShowForm<ivProcessamento>(new SMSProcessamento(Sige3AppBase.Database));
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SMSMensagemTipo m = cmbTipo.GetSelected<SMSMensagemTipo>();
            // A type change copies the item's current Texto and Assunto into the boxes, replacing
            // what they showed.
            txtTexto.Text = Item.Texto;
            txtAssunto.Text = Item.Assunto;

            // A null selection counts as not custom and leaves both boxes disabled.
            bool isCustom = m != null && m.Tipo == TipoSMS.Custom;
            txtTexto.Enabled = isCustom;
            txtAssunto.Enabled = isCustom;

        }

        /// <summary>
        /// Empty parts are left out. For example, subject "Aviso" and text "Hoje" give
        /// "Aviso\nHoje", which is 10 characters.
        /// </summary>
        public string TextoCompleto
        {
            get
            {
                return
                    (!String.IsNullOrEmpty(txtAssunto.Text) ? txtAssunto.Text + "\n" : "")
                    + (!String.IsNullOrEmpty(txtTexto.Text) ? txtTexto.Text : "");
            }
        }

        public override Result Save()
        {
            
            String erros = "";

            Result result = Result.NewOk();

            if (destinatarios == null)
                return Result.Error(MioResources.NaoExistemDestinatarios_);

            // The size limit applies only when the notification type is 0; other types skip this
            // check.
            if (Item.NotificacaoTipoAsInt == 0 && TextoCompleto.Length > SMS.MaxSize)
                return Result.Error(MioResources.O_tamanho_mensagem_demasiado_grande_);

            if (Item.SMSMensagemTipo == null)
                return Result.Error(MioResources.ENecessarioSelecionarTipoMensagem_);

            Item.Data = Sige3AppBase.Now;
            
            // Tracks users who already have a record, so a user who appears in several groups of
            // the list gets only one.
            UtilizadorList enviados = new UtilizadorList(Sige3AppBase.Database);
            foreach (var c in destinatarios.Lista)
            {
                // These checks run inside the loop. With an empty Lista they never run, nothing is
                // inserted, and the success message still appears.
                if (Item.Assunto.Length == 0)
                {
                    return Result.Error(MioResources.Tem_de_preencher_o_campo_Assunto);
                }

                if (Item.Texto.Length == 0)
                {
                    return Result.Error(MioResources.Tem_de_preencher_o_campo_Texto);
                }
                
                List<Utilizador> users = c.GetAllUsers();
                foreach (Utilizador u in users)
                {
                    // A user qualifies with SMS active, or for any user when the notification type
                    // is 1; a user already queued for this or an earlier group is skipped.
                    if ((u.SMSActivo || Item.NotificacaoTipoAsInt == 1) && enviados.IndexOfID(u.ID) == -1)
                    {
                        SMS sms = new SMS(Sige3AppBase.Database);
                        // Text and subject are built separately for each user through
                        // MessageFlags.GetMessage, using that user and the operator.
                        sms.Text = MessageFlags.GetMessage(Item.Texto, u, Sige3AppBase.Info.Operator);
                        sms.Assunto = MessageFlags.GetMessage(Item.Assunto, u, Sige3AppBase.Info.Operator);
                        sms.DataCriacao = Sige3AppBase.Now;
                        sms.refUtilizador = u.ID;
                        sms.NotificacaoTiposAsInt = Item.NotificacaoTipoAsInt;
                        sms.Numero = u.Telemovel;
                        sms.Email = u.Email;
                        sms.Aprovada = true;
                        sms.DataAprovacao = Sige3AppBase.Now;
                        // Each record gets the attachment from Item.GetAnexo and only the
                        // file-name part of AnexoFile.
                        sms.Anexo = Item.GetAnexo();
                        sms.AnexoNome = Path.GetFileName(Item.AnexoFile);
                        // result is overwritten on each insert. A failure adds its message to
                        // erros and the loop goes on.
                        result = Result.DoInsert(sms);
                        if (!result.Ok)
                            erros += result.Message + "\n";
                        // Lets the UI process pending messages while a long recipient loop runs.
                        Application.DoEvents();
                        // The user is added even when the insert failed, so later groups do not
                        // try that user again.
                        enviados.Add(u);
                    }
                }
            }

            // Any failed insert returns all the collected messages, one per line, and skips the
            // success box.
            if (erros != "")
                return Result.Error(erros);

            MsgBox.Go(MsgTipo.Information, MioResources.ProcessamentoConcluidoComSucesso, MsgBots.Ok);
            
            // This is the result of the last insert, or the initial Ok when nothing was inserted.
            return result;
        }

        private void bAnexo_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // Only the path is stored here; the file is read later, when Save calls Item.GetAnexo.
            Item.AnexoFile = dlg.FileName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside the inherited panel1 and wires the click and selection
        /// handlers, with layout suspended until everything is added.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            txtDestinatários = new NewForms.CommonControls.CTextBox(components);
            cLabel1 = new NewForms.CommonControls.CLabel(components);
            btnDestinatarios = new Common.MioBotao();
            cmbTipo = new NewForms.CommonControls.CComboBox(components);
            cLabel2 = new NewForms.CommonControls.CLabel(components);
            txtTexto = new NewForms.CommonControls.CTextBox(components);
            cLabel3 = new NewForms.CommonControls.CLabel(components);
            cLabel4 = new NewForms.CommonControls.CLabel(components);
            txtAssunto = new NewForms.CommonControls.CTextBox(components);
            lNotificacao = new NewForms.CommonControls.CLabel(components);
            cNotificacao = new NewForms.CommonControls.CComboBox(components);
            tbAnexo = new NewForms.CommonControls.CTextBox(components);
            bAnexo = new Common.MioBotao();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(bAnexo);
            panel1.Controls.Add(tbAnexo);
            panel1.Controls.Add(lNotificacao);
            panel1.Controls.Add(cNotificacao);
            panel1.Controls.Add(txtAssunto);
            panel1.Controls.Add(cLabel4);
            panel1.Controls.Add(cLabel3);
            panel1.Controls.Add(txtTexto);
            panel1.Controls.Add(cLabel2);
            panel1.Controls.Add(cmbTipo);
            panel1.Controls.Add(btnDestinatarios);
            panel1.Controls.Add(cLabel1);
            panel1.Controls.Add(txtDestinatários);
            panel1.Size = new System.Drawing.Size(569, 380);
            // 
            // txtDestinatários
            // 
            txtDestinatários.Enabled = false;
            txtDestinatários.Location = new System.Drawing.Point(119, 42);
            txtDestinatários.Name = "txtDestinatários";
            txtDestinatários.OnlyNumbers = false;
            txtDestinatários.Size = new System.Drawing.Size(383, 20);
            txtDestinatários.TabIndex = 0;
            // 
            // cLabel1
            // 
            cLabel1.AutoSize = true;
            cLabel1.Location = new System.Drawing.Point(15, 49);
            cLabel1.Name = "cLabel1";
            cLabel1.Size = new System.Drawing.Size(68, 13);
            cLabel1.TabIndex = 1;
            cLabel1.Text = "Destinatários";
            // 
            // btnDestinatarios
            // 
            btnDestinatarios.CheckPermission = true;
            btnDestinatarios.CommandID = 0L;
            btnDestinatarios.CommandKey = "";
            btnDestinatarios.DefaultButton = false;
            btnDestinatarios.Enabled2 = true;
            btnDestinatarios.Formato = default(Common.MioBotao.Formatos);
            btnDestinatarios.Hash = null;
            btnDestinatarios.Icone = null;
            btnDestinatarios.IconKey = null;
            btnDestinatarios.Image = null;
            btnDestinatarios.IsTranslated = false;
            btnDestinatarios.Location = new System.Drawing.Point(508, 42);
            btnDestinatarios.Name = "btnDestinatarios";
            btnDestinatarios.ShortcutText = "";
            btnDestinatarios.ShowShortcut = false;
            btnDestinatarios.Size = new System.Drawing.Size(33, 20);
            btnDestinatarios.TabIndex = 2;
            btnDestinatarios.Text = "...";
            btnDestinatarios.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnDestinatarios.Tipo = default(Common.MioBotao.Tipos);
            btnDestinatarios.UseVisualStyleBackColor = true;
            btnDestinatarios.Click += new EventHandler(btnDestinatarios_Click);
            // 
            // cmbTipo
            // 
            cmbTipo.AutoSort = true;
            cmbTipo.CanHaveNull = false;
            cmbTipo.ConstrutorVazio = false;
            cmbTipo.DisableSearch = false;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.InListRefresh = false;
            cmbTipo.Location = new System.Drawing.Point(119, 79);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.NullName = "Nenhum";
            cmbTipo.Size = new System.Drawing.Size(211, 21);
            cmbTipo.TabIndex = 3;
            cmbTipo.SelectedIndexChanged += new EventHandler(cmbTipo_SelectedIndexChanged);
            // 
            // cLabel2
            // 
            cLabel2.AutoSize = true;
            cLabel2.Location = new System.Drawing.Point(15, 82);
            cLabel2.Name = "cLabel2";
            cLabel2.Size = new System.Drawing.Size(28, 13);
            cLabel2.TabIndex = 4;
            cLabel2.Text = "Tipo";
            // 
            // txtTexto
            // 
            txtTexto.Location = new System.Drawing.Point(119, 144);
            txtTexto.Multiline = true;
            txtTexto.Name = "txtTexto";
            txtTexto.OnlyNumbers = false;
            txtTexto.Size = new System.Drawing.Size(422, 198);
            txtTexto.TabIndex = 5;
            // 
            // cLabel3
            // 
            cLabel3.AutoSize = true;
            cLabel3.Location = new System.Drawing.Point(15, 147);
            cLabel3.Name = "cLabel3";
            cLabel3.Size = new System.Drawing.Size(34, 13);
            cLabel3.TabIndex = 6;
            cLabel3.Text = "Texto";
            // 
            // cLabel4
            // 
            cLabel4.AutoSize = true;
            cLabel4.Location = new System.Drawing.Point(15, 111);
            cLabel4.Name = "cLabel4";
            cLabel4.Size = new System.Drawing.Size(45, 13);
            cLabel4.TabIndex = 7;
            cLabel4.Text = "Assunto";
            // 
            // txtAssunto
            // 
            txtAssunto.Enabled = false;
            txtAssunto.Location = new System.Drawing.Point(119, 111);
            txtAssunto.Name = "txtAssunto";
            txtAssunto.OnlyNumbers = false;
            txtAssunto.Size = new System.Drawing.Size(422, 20);
            txtAssunto.TabIndex = 8;
            // 
            // lNotificacao
            // 
            lNotificacao.AutoSize = true;
            lNotificacao.Location = new System.Drawing.Point(15, 15);
            lNotificacao.Name = "lNotificacao";
            lNotificacao.Size = new System.Drawing.Size(61, 13);
            lNotificacao.TabIndex = 10;
            lNotificacao.Text = "Notificação";
            // 
            // cNotificacao
            // 
            cNotificacao.AutoSort = true;
            cNotificacao.CanHaveNull = false;
            cNotificacao.ConstrutorVazio = false;
            cNotificacao.DisableSearch = false;
            cNotificacao.FormattingEnabled = true;
            cNotificacao.InListRefresh = false;
            cNotificacao.Location = new System.Drawing.Point(119, 12);
            cNotificacao.Name = "cNotificacao";
            cNotificacao.NullName = "Nenhum";
            cNotificacao.Size = new System.Drawing.Size(106, 21);
            cNotificacao.TabIndex = 9;
            // 
            // tbAnexo
            // 
            tbAnexo.Enabled = false;
            tbAnexo.Location = new System.Drawing.Point(119, 352);
            tbAnexo.Name = "tbAnexo";
            tbAnexo.OnlyNumbers = false;
            tbAnexo.Size = new System.Drawing.Size(422, 20);
            tbAnexo.TabIndex = 12;
            // 
            // bAnexo
            // 
            bAnexo.CheckPermission = true;
            bAnexo.CommandID = 0L;
            bAnexo.CommandKey = "";
            bAnexo.DefaultButton = false;
            bAnexo.Enabled2 = true;
            bAnexo.Formato = default(Common.MioBotao.Formatos);
            bAnexo.Hash = null;
            bAnexo.Icone = null;
            bAnexo.IconKey = null;
            bAnexo.Image = null;
            bAnexo.IsTranslated = false;
            bAnexo.Location = new System.Drawing.Point(18, 351);
            bAnexo.Name = "bAnexo";
            bAnexo.ShortcutText = "";
            bAnexo.ShowShortcut = false;
            bAnexo.Size = new System.Drawing.Size(95, 20);
            bAnexo.TabIndex = 13;
            bAnexo.Text = "Adicionar anexo";
            bAnexo.TextImageRelation = TextImageRelation.ImageBeforeText;
            bAnexo.Tipo = default(Common.MioBotao.Tipos);
            bAnexo.UseVisualStyleBackColor = true;
            bAnexo.Click += new EventHandler(bAnexo_Click);
            // 
            // ivProcessamento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ivProcessamento";
            Size = new System.Drawing.Size(579, 470);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

    }
}
