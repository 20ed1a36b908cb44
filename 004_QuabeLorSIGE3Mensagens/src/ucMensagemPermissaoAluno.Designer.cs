namespace QuabeLor.SIGE3.Mensagens
{
    partial class ucMensagemPermissaoAluno
    {
        
         //Required designer variable.
 
        private System.ComponentModel.IContainer components = null;

        //Clean up any resources being used.
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        //Required method for Designer support - do not modify
        
         //the contents of this method with the code editor.
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chkDirectorTurma = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscola = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkGestorConta = new QuabeLor.Forms.Common.MioCheckBox();
            this.cbDestinatario = new QuabeLor.Forms.Common.MioComboBox();
            this.tbDestinatario = new QuabeLor.Forms.Common.MioLabel();
            this.SuspendLayout();
            // 
            // chkDirectorTurma
            // 
            this.chkDirectorTurma.AutoSize = true;
            this.chkDirectorTurma.Location = new System.Drawing.Point(119, 17);
            this.chkDirectorTurma.Name = "chkDirectorTurma";
            this.chkDirectorTurma.Size = new System.Drawing.Size(107, 17);
            this.chkDirectorTurma.TabIndex = 15;
            this.chkDirectorTurma.Text = "Director de turma";
            this.chkDirectorTurma.UseVisualStyleBackColor = true;
            // 
            // chkEscola
            // 
            this.chkEscola.AutoSize = true;
            this.chkEscola.Location = new System.Drawing.Point(119, 80);
            this.chkEscola.Name = "chkEscola";
            this.chkEscola.Size = new System.Drawing.Size(58, 17);
            this.chkEscola.TabIndex = 14;
            this.chkEscola.Text = "Escola";
            this.chkEscola.UseVisualStyleBackColor = true;
            // 
            // chkGestorConta
            // 
            this.chkGestorConta.AutoSize = true;
            this.chkGestorConta.Location = new System.Drawing.Point(119, 48);
            this.chkGestorConta.Name = "chkGestorConta";
            this.chkGestorConta.Size = new System.Drawing.Size(119, 17);
            this.chkGestorConta.TabIndex = 13;
            this.chkGestorConta.Text = "Gestor de Processo";
            this.chkGestorConta.UseVisualStyleBackColor = true;
            // 
            // cbDestinatario
            // 
            this.cbDestinatario.DoNotTranslate = true;
            this.cbDestinatario.DoNotTranslateEnums = false;
            this.cbDestinatario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDestinatario.FormattingEnabled = true;
            this.cbDestinatario.IsTranslated = false;
            this.cbDestinatario.Location = new System.Drawing.Point(119, 116);
            this.cbDestinatario.Name = "cbDestinatario";
            this.cbDestinatario.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbDestinatario.ShowSearchToolTip = true;
            this.cbDestinatario.Size = new System.Drawing.Size(208, 21);
            this.cbDestinatario.TabIndex = 17;
            this.cbDestinatario.Visible = false;
            // 
            // tbDestinatario
            // 
            this.tbDestinatario.AutoEllipsis = true;
            this.tbDestinatario.AutoSize = true;
            this.tbDestinatario.DoNotTranslate = false;
            this.tbDestinatario.IsTranslated = false;
            this.tbDestinatario.Location = new System.Drawing.Point(12, 119);
            this.tbDestinatario.Name = "tbDestinatario";
            this.tbDestinatario.Size = new System.Drawing.Size(101, 13);
            this.tbDestinatario.TabIndex = 16;
            this.tbDestinatario.Text = "Destinatário Escola:";
            this.tbDestinatario.Visible = false;
            // 
            // ucMensagemPermissaoAluno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbDestinatario);
            this.Controls.Add(this.tbDestinatario);
            this.Controls.Add(this.chkDirectorTurma);
            this.Controls.Add(this.chkEscola);
            this.Controls.Add(this.chkGestorConta);
            this.Name = "ucMensagemPermissaoAluno";
            this.Size = new System.Drawing.Size(340, 155);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioCheckBox chkDirectorTurma;
        private QuabeLor.Forms.Common.MioCheckBox chkEscola;
        private QuabeLor.Forms.Common.MioCheckBox chkGestorConta;
        private QuabeLor.Forms.Common.MioComboBox cbDestinatario;
        private QuabeLor.Forms.Common.MioLabel tbDestinatario;
    }
}
