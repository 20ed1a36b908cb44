namespace QuabeLor.SIGE3.Gestor.SMSs
{
    partial class ivSMS
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtRemetente = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtDestinatario = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTipo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtAssunto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTexto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkAorivada = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkEnviada = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.dtAprovacao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtEnvio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNumero = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lNotificacao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cNotificacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lNotificacao);
            this.panel1.Controls.Add(this.cNotificacao);
            this.panel1.Controls.Add(this.txtNumero);
            this.panel1.Controls.Add(this.cLabel8);
            this.panel1.Controls.Add(this.cLabel7);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.dtEnvio);
            this.panel1.Controls.Add(this.dtAprovacao);
            this.panel1.Controls.Add(this.chkEnviada);
            this.panel1.Controls.Add(this.chkAorivada);
            this.panel1.Controls.Add(this.txtTexto);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.txtAssunto);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.txtTipo);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.txtDestinatario);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.txtRemetente);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(507, 403);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(36, 60);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(59, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Remetente";
            // 
            // txtRemetente
            // 
            this.txtRemetente.Enabled = false;
            this.txtRemetente.Location = new System.Drawing.Point(111, 53);
            this.txtRemetente.Name = "txtRemetente";
            this.txtRemetente.OnlyNumbers = false;
            this.txtRemetente.Size = new System.Drawing.Size(358, 20);
            this.txtRemetente.TabIndex = 1;
            // 
            // txtDestinatario
            // 
            this.txtDestinatario.Enabled = false;
            this.txtDestinatario.Location = new System.Drawing.Point(111, 87);
            this.txtDestinatario.Name = "txtDestinatario";
            this.txtDestinatario.OnlyNumbers = false;
            this.txtDestinatario.Size = new System.Drawing.Size(358, 20);
            this.txtDestinatario.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(36, 94);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(63, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Destinatário";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(303, 124);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(28, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Tipo";
            // 
            // txtTipo
            // 
            this.txtTipo.Enabled = false;
            this.txtTipo.Location = new System.Drawing.Point(337, 121);
            this.txtTipo.Name = "txtTipo";
            this.txtTipo.OnlyNumbers = false;
            this.txtTipo.Size = new System.Drawing.Size(132, 20);
            this.txtTipo.TabIndex = 5;
            // 
            // txtAssunto
            // 
            this.txtAssunto.Enabled = false;
            this.txtAssunto.Location = new System.Drawing.Point(111, 153);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.OnlyNumbers = false;
            this.txtAssunto.Size = new System.Drawing.Size(358, 20);
            this.txtAssunto.TabIndex = 7;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(36, 160);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(45, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Assunto";
            // 
            // txtTexto
            // 
            this.txtTexto.Enabled = false;
            this.txtTexto.Location = new System.Drawing.Point(111, 184);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.OnlyNumbers = false;
            this.txtTexto.Size = new System.Drawing.Size(358, 136);
            this.txtTexto.TabIndex = 9;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(36, 184);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(34, 13);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Texto";
            // 
            // chkAorivada
            // 
            this.chkAorivada.AutoSize = true;
            this.chkAorivada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAorivada.Enabled = false;
            this.chkAorivada.Location = new System.Drawing.Point(111, 343);
            this.chkAorivada.Name = "chkAorivada";
            this.chkAorivada.Size = new System.Drawing.Size(72, 17);
            this.chkAorivada.TabIndex = 10;
            this.chkAorivada.Text = "Aprovada";
            this.chkAorivada.UseVisualStyleBackColor = true;
            // 
            // chkEnviada
            // 
            this.chkEnviada.AutoSize = true;
            this.chkEnviada.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnviada.Enabled = false;
            this.chkEnviada.Location = new System.Drawing.Point(118, 375);
            this.chkEnviada.Name = "chkEnviada";
            this.chkEnviada.Size = new System.Drawing.Size(65, 17);
            this.chkEnviada.TabIndex = 11;
            this.chkEnviada.Text = "Enviada";
            this.chkEnviada.UseVisualStyleBackColor = true;
            // 
            // dtAprovacao
            // 
            this.dtAprovacao.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtAprovacao.Enabled = false;
            this.dtAprovacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtAprovacao.Location = new System.Drawing.Point(322, 340);
            this.dtAprovacao.Name = "dtAprovacao";
            this.dtAprovacao.NullToToday = true;
            this.dtAprovacao.Size = new System.Drawing.Size(147, 20);
            this.dtAprovacao.TabIndex = 12;
            // 
            // dtEnvio
            // 
            this.dtEnvio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dtEnvio.Enabled = false;
            this.dtEnvio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEnvio.Location = new System.Drawing.Point(322, 370);
            this.dtEnvio.Name = "dtEnvio";
            this.dtEnvio.NullToToday = true;
            this.dtEnvio.Size = new System.Drawing.Size(147, 20);
            this.dtEnvio.TabIndex = 13;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Enabled = false;
            this.cLabel6.Location = new System.Drawing.Point(217, 344);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(99, 13);
            this.cLabel6.TabIndex = 14;
            this.cLabel6.Text = "Data de aprovação";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Enabled = false;
            this.cLabel7.Location = new System.Drawing.Point(217, 377);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(74, 13);
            this.cLabel7.TabIndex = 15;
            this.cLabel7.Text = "Data de envio";
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(36, 124);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(44, 13);
            this.cLabel8.TabIndex = 16;
            this.cLabel8.Text = "Número";
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(111, 121);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.OnlyNumbers = false;
            this.txtNumero.Size = new System.Drawing.Size(167, 20);
            this.txtNumero.TabIndex = 17;
            // 
            // lNotificacao
            // 
            this.lNotificacao.AutoSize = true;
            this.lNotificacao.Location = new System.Drawing.Point(36, 20);
            this.lNotificacao.Name = "lNotificacao";
            this.lNotificacao.Size = new System.Drawing.Size(61, 13);
            this.lNotificacao.TabIndex = 20;
            this.lNotificacao.Text = "Notificação";
            // 
            // cNotificacao
            // 
            this.cNotificacao.AutoSort = true;
            this.cNotificacao.CanHaveNull = false;
            this.cNotificacao.ConstrutorVazio = false;
            this.cNotificacao.DisableSearch = false;
            this.cNotificacao.Enabled = false;
            this.cNotificacao.FormattingEnabled = true;
            this.cNotificacao.InListRefresh = false;
            this.cNotificacao.Location = new System.Drawing.Point(111, 17);
            this.cNotificacao.Name = "cNotificacao";
            this.cNotificacao.NullName = "Nenhum";
            this.cNotificacao.Size = new System.Drawing.Size(106, 21);
            this.cNotificacao.TabIndex = 19;
            // 
            // ivSMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSMS";
            this.Size = new System.Drawing.Size(517, 493);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtRemetente;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDestinatario;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAssunto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTexto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkEnviada;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkAorivada;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtEnvio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtAprovacao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNumero;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lNotificacao;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cNotificacao;
    }
}
