namespace QuabeLor.SIGE3.Mensagens.Interface
{
    partial class uMensagemOrigem
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbPara = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbAssunto = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMensagem = new QuabeLor.Forms.Common.MioTextBox();
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.botAddDestinatario = new QuabeLor.Forms.Common.MioBotao();
            this.botRemoveDestinatario = new QuabeLor.Forms.Common.MioBotao();
            this.dpValidade = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.lbvalidade = new QuabeLor.Forms.Common.MioLabel();
            this.chkBoxValidade = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.SuspendLayout();
            // 
            // tbPara
            // 
            this.tbPara.BackColor = System.Drawing.Color.White;
            this.tbPara.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
            this.tbPara.DecimalPlaces = 2;
            this.tbPara.HasSearchDelay = false;
            this.tbPara.HourFormat = "HH:MM";
            this.tbPara.Location = new System.Drawing.Point(81, 12);
            this.tbPara.Name = "tbPara";
            this.tbPara.ReadOnly = true;
            this.tbPara.Size = new System.Drawing.Size(412, 20);
            this.tbPara.TabIndex = 3;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(14, 15);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(32, 13);
            this.mioLabel2.TabIndex = 2;
            this.mioLabel2.Text = "Para:";
            // 
            // tbAssunto
            // 
            this.tbAssunto.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
            this.tbAssunto.DecimalPlaces = 2;
            this.tbAssunto.HasSearchDelay = false;
            this.tbAssunto.HourFormat = "HH:MM";
            this.tbAssunto.Location = new System.Drawing.Point(81, 42);
            this.tbAssunto.Name = "tbAssunto";
            this.tbAssunto.Size = new System.Drawing.Size(309, 20);
            this.tbAssunto.TabIndex = 5;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(14, 46);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(48, 13);
            this.mioLabel1.TabIndex = 4;
            this.mioLabel1.Text = "Assunto:";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(409, 46);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(31, 13);
            this.mioLabel3.TabIndex = 6;
            this.mioLabel3.Text = "Tipo:";
            // 
            // tbMensagem
            // 
            this.tbMensagem.AcceptsReturn = true;
            this.tbMensagem.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
            this.tbMensagem.DecimalPlaces = 2;
            this.tbMensagem.HasSearchDelay = false;
            this.tbMensagem.HourFormat = "HH:MM";
            this.tbMensagem.Location = new System.Drawing.Point(17, 84);
            this.tbMensagem.Multiline = true;
            this.tbMensagem.Name = "tbMensagem";
            this.tbMensagem.Size = new System.Drawing.Size(543, 187);
            this.tbMensagem.TabIndex = 7;
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.DoNotTranslate = true;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.Enabled = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(446, 42);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(114, 21);
            this.cbTipo.Sorter = null;
            this.cbTipo.TabIndex = 8;
            // 
            // botAddDestinatario
            // 
            this.botAddDestinatario.CheckPermission = true;
            this.botAddDestinatario.CommandID = ((long)(0));
            this.botAddDestinatario.CommandKey = "";
            this.botAddDestinatario.DefaultButton = false;
            this.botAddDestinatario.Enabled2 = true;
            this.botAddDestinatario.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icone;
            this.botAddDestinatario.Hash = null;
            this.botAddDestinatario.Icone = null;
            this.botAddDestinatario.IconKey = null;
            this.botAddDestinatario.Image = null;
            this.botAddDestinatario.IsTranslated = false;
            this.botAddDestinatario.Location = new System.Drawing.Point(499, 12);
            this.botAddDestinatario.Name = "botAddDestinatario";
            this.botAddDestinatario.ShortcutText = "";
            this.botAddDestinatario.ShowShortcut = false;
            this.botAddDestinatario.Size = new System.Drawing.Size(27, 20);
            this.botAddDestinatario.TabIndex = 9;
            this.botAddDestinatario.Text = "+";
            this.botAddDestinatario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botAddDestinatario.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Texto;
            this.botAddDestinatario.UseVisualStyleBackColor = true;
            this.botAddDestinatario.Click += new System.EventHandler(this.botAddDestinatario_Click);
            // 
            // botRemoveDestinatario
            // 
            this.botRemoveDestinatario.CheckPermission = true;
            this.botRemoveDestinatario.CommandID = ((long)(0));
            this.botRemoveDestinatario.CommandKey = "";
            this.botRemoveDestinatario.DefaultButton = false;
            this.botRemoveDestinatario.Enabled2 = true;
            this.botRemoveDestinatario.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Icone;
            this.botRemoveDestinatario.Hash = null;
            this.botRemoveDestinatario.Icone = null;
            this.botRemoveDestinatario.IconKey = null;
            this.botRemoveDestinatario.Image = null;
            this.botRemoveDestinatario.IsTranslated = false;
            this.botRemoveDestinatario.Location = new System.Drawing.Point(533, 12);
            this.botRemoveDestinatario.Name = "botRemoveDestinatario";
            this.botRemoveDestinatario.ShortcutText = "";
            this.botRemoveDestinatario.ShowShortcut = false;
            this.botRemoveDestinatario.Size = new System.Drawing.Size(27, 20);
            this.botRemoveDestinatario.TabIndex = 10;
            this.botRemoveDestinatario.Text = "-";
            this.botRemoveDestinatario.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botRemoveDestinatario.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Texto;
            this.botRemoveDestinatario.UseVisualStyleBackColor = true;
            this.botRemoveDestinatario.Click += new System.EventHandler(this.botRemoveDestinatario_Click);
            // 
            // dpValidade
            // 
            this.dpValidade.CustomFormat = "dd-MM-yyyy";
            this.dpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpValidade.Location = new System.Drawing.Point(469, 280);
            this.dpValidade.Name = "dpValidade";
            this.dpValidade.Size = new System.Drawing.Size(91, 20);
            this.dpValidade.TabIndex = 11;
            // 
            // lbvalidade
            // 
            this.lbvalidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbvalidade.AutoEllipsis = true;
            this.lbvalidade.AutoSize = true;
            this.lbvalidade.DoNotTranslate = false;
            this.lbvalidade.IsTranslated = false;
            this.lbvalidade.Location = new System.Drawing.Point(430, 283);
            this.lbvalidade.Name = "lbvalidade";
            this.lbvalidade.Size = new System.Drawing.Size(33, 13);
            this.lbvalidade.TabIndex = 12;
            this.lbvalidade.Text = "Data:";
            this.lbvalidade.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkBoxValidade
            // 
            this.chkBoxValidade.AutoSize = true;
            this.chkBoxValidade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBoxValidade.Location = new System.Drawing.Point(298, 282);
            this.chkBoxValidade.Name = "chkBoxValidade";
            this.chkBoxValidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxValidade.Size = new System.Drawing.Size(89, 17);
            this.chkBoxValidade.TabIndex = 13;
            this.chkBoxValidade.Text = "Usa Validade";
            this.chkBoxValidade.UseVisualStyleBackColor = true;
            // 
            // uMensagemOrigem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkBoxValidade);
            this.Controls.Add(this.lbvalidade);
            this.Controls.Add(this.dpValidade);
            this.Controls.Add(this.botRemoveDestinatario);
            this.Controls.Add(this.botAddDestinatario);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.tbMensagem);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbAssunto);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbPara);
            this.Controls.Add(this.mioLabel2);
            this.Name = "uMensagemOrigem";
            this.Size = new System.Drawing.Size(572, 305);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private QuabeLor.Forms.Common.MioTextBox tbPara;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioTextBox tbAssunto;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioTextBox tbMensagem;
        private QuabeLor.Forms.Common.MioComboBox cbTipo;
        private QuabeLor.Forms.Common.MioBotao botAddDestinatario;
        private QuabeLor.Forms.Common.MioBotao botRemoveDestinatario;
        private QuabeLor.Forms.Common.MioDateTimePicker dpValidade;
        private QuabeLor.Forms.Common.MioLabel lbvalidade;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkBoxValidade;

    }
}
