namespace QuabeLor.SIGE3.Mensagens
{
    partial class ucMensagemPermissaoEncarregado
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbDestinatario = new QuabeLor.Forms.Common.MioComboBox();
            this.tbDestinatario = new QuabeLor.Forms.Common.MioLabel();
            this.chkDirectorTurma = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscola = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkGestorConta = new QuabeLor.Forms.Common.MioCheckBox();
            this.SuspendLayout();
            // 
            // cbDestinatario
            // 
            this.cbDestinatario.DoNotTranslate = true;
            this.cbDestinatario.DoNotTranslateEnums = false;
            this.cbDestinatario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestinatario.FormattingEnabled = true;
            this.cbDestinatario.IsTranslated = false;
            this.cbDestinatario.Location = new System.Drawing.Point(113, 111);
            this.cbDestinatario.Name = "cbDestinatario";
            this.cbDestinatario.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbDestinatario.ShowSearchToolTip = true;
            this.cbDestinatario.Size = new System.Drawing.Size(208, 21);
            this.cbDestinatario.TabIndex = 22;
            this.cbDestinatario.Visible = false;
            // 
            // tbDestinatario
            // 
            this.tbDestinatario.AutoEllipsis = true;
            this.tbDestinatario.AutoSize = true;
            this.tbDestinatario.DoNotTranslate = false;
            this.tbDestinatario.IsTranslated = false;
            this.tbDestinatario.Location = new System.Drawing.Point(6, 114);
            this.tbDestinatario.Name = "tbDestinatario";
            this.tbDestinatario.Size = new System.Drawing.Size(101, 13);
            this.tbDestinatario.TabIndex = 21;
            this.tbDestinatario.Text = "Destinatário Escola:";
            this.tbDestinatario.Visible = false;
            // 
            // chkDirectorTurma
            // 
            this.chkDirectorTurma.AutoSize = true;
            this.chkDirectorTurma.Location = new System.Drawing.Point(113, 12);
            this.chkDirectorTurma.Name = "chkDirectorTurma";
            this.chkDirectorTurma.Size = new System.Drawing.Size(107, 17);
            this.chkDirectorTurma.TabIndex = 20;
            this.chkDirectorTurma.Text = "Director de turma";
            this.chkDirectorTurma.UseVisualStyleBackColor = true;
            // 
            // chkEscola
            // 
            this.chkEscola.AutoSize = true;
            this.chkEscola.Location = new System.Drawing.Point(113, 75);
            this.chkEscola.Name = "chkEscola";
            this.chkEscola.Size = new System.Drawing.Size(58, 17);
            this.chkEscola.TabIndex = 19;
            this.chkEscola.Text = "Escola";
            this.chkEscola.UseVisualStyleBackColor = true;
            // 
            // chkGestorConta
            // 
            this.chkGestorConta.AutoSize = true;
            this.chkGestorConta.Location = new System.Drawing.Point(113, 43);
            this.chkGestorConta.Name = "chkGestorConta";
            this.chkGestorConta.Size = new System.Drawing.Size(119, 17);
            this.chkGestorConta.TabIndex = 18;
            this.chkGestorConta.Text = "Gestor de Processo";
            this.chkGestorConta.UseVisualStyleBackColor = true;
            // 
            // ucMensagemPermissaoEncarregado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDestinatario);
            this.Controls.Add(this.tbDestinatario);
            this.Controls.Add(this.chkDirectorTurma);
            this.Controls.Add(this.chkEscola);
            this.Controls.Add(this.chkGestorConta);
            this.Name = "ucMensagemPermissaoEncarregado";
            this.Size = new System.Drawing.Size(330, 143);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.Common.MioComboBox cbDestinatario;
        private QuabeLor.Forms.Common.MioLabel tbDestinatario;
        private QuabeLor.Forms.Common.MioCheckBox chkDirectorTurma;
        private QuabeLor.Forms.Common.MioCheckBox chkEscola;
        private QuabeLor.Forms.Common.MioCheckBox chkGestorConta;
    }
}
