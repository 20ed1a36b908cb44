namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais
{
    partial class ucTabelaTotal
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
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbTotalAlinhamento = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.chkTotalSublinhado = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTotalItalico = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTotalBold = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTotalLetraTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbCampo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbFormat = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(10, 94);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(31, 13);
            this.mioLabel1.TabIndex = 55;
            this.mioLabel1.Text = "Tipo:";
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.DoNotTranslate = false;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(78, 91);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(247, 21);
            this.cbTipo.TabIndex = 54;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.cbTotalAlinhamento);
            this.mioGroupBox1.Controls.Add(this.mioLabel7);
            this.mioGroupBox1.Controls.Add(this.chkTotalSublinhado);
            this.mioGroupBox1.Controls.Add(this.chkTotalItalico);
            this.mioGroupBox1.Controls.Add(this.chkTotalBold);
            this.mioGroupBox1.Controls.Add(this.mioLabel5);
            this.mioGroupBox1.Controls.Add(this.tbTotalLetraTamanho);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(8, 160);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(333, 108);
            this.mioGroupBox1.TabIndex = 53;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Fonte";
            // 
            // cbTotalAlinhamento
            // 
            this.cbTotalAlinhamento.AutoSort = true;
            this.cbTotalAlinhamento.DoNotTranslate = false;
            this.cbTotalAlinhamento.DoNotTranslateEnums = false;
            this.cbTotalAlinhamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTotalAlinhamento.FormattingEnabled = true;
            this.cbTotalAlinhamento.IsTranslated = false;
            this.cbTotalAlinhamento.Location = new System.Drawing.Point(91, 69);
            this.cbTotalAlinhamento.Name = "cbTotalAlinhamento";
            this.cbTotalAlinhamento.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTotalAlinhamento.ShowSearchToolTip = true;
            this.cbTotalAlinhamento.Size = new System.Drawing.Size(148, 21);
            this.cbTotalAlinhamento.TabIndex = 51;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(6, 72);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(68, 13);
            this.mioLabel7.TabIndex = 50;
            this.mioLabel7.Text = "Alinhamento:";
            // 
            // chkTotalSublinhado
            // 
            this.chkTotalSublinhado.AutoSize = true;
            this.chkTotalSublinhado.Location = new System.Drawing.Point(252, 76);
            this.chkTotalSublinhado.Name = "chkTotalSublinhado";
            this.chkTotalSublinhado.Size = new System.Drawing.Size(79, 17);
            this.chkTotalSublinhado.TabIndex = 49;
            this.chkTotalSublinhado.Text = "Sublinhado";
            this.chkTotalSublinhado.UseVisualStyleBackColor = true;
            // 
            // chkTotalItalico
            // 
            this.chkTotalItalico.AutoSize = true;
            this.chkTotalItalico.Location = new System.Drawing.Point(252, 53);
            this.chkTotalItalico.Name = "chkTotalItalico";
            this.chkTotalItalico.Size = new System.Drawing.Size(54, 17);
            this.chkTotalItalico.TabIndex = 48;
            this.chkTotalItalico.Text = "Italico";
            this.chkTotalItalico.UseVisualStyleBackColor = true;
            // 
            // chkTotalBold
            // 
            this.chkTotalBold.AutoSize = true;
            this.chkTotalBold.Location = new System.Drawing.Point(252, 30);
            this.chkTotalBold.Name = "chkTotalBold";
            this.chkTotalBold.Size = new System.Drawing.Size(47, 17);
            this.chkTotalBold.TabIndex = 47;
            this.chkTotalBold.Text = "Bold";
            this.chkTotalBold.UseVisualStyleBackColor = true;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(6, 33);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(82, 13);
            this.mioLabel5.TabIndex = 46;
            this.mioLabel5.Text = "Tamanho Letra:";
            // 
            // tbTotalLetraTamanho
            // 
            this.tbTotalLetraTamanho.Location = new System.Drawing.Point(91, 30);
            this.tbTotalLetraTamanho.MaxLength = 9;
            this.tbTotalLetraTamanho.Name = "tbTotalLetraTamanho";
            this.tbTotalLetraTamanho.Size = new System.Drawing.Size(148, 20);
            this.tbTotalLetraTamanho.TabIndex = 45;
            this.tbTotalLetraTamanho.Text = "8";
            this.tbTotalLetraTamanho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(10, 17);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(67, 13);
            this.mioLabel2.TabIndex = 52;
            this.mioLabel2.Text = "Designação:";
            // 
            // tbDesignacao
            // 
            this.tbDesignacao.Location = new System.Drawing.Point(78, 14);
            this.tbDesignacao.MaxLength = 0;
            this.tbDesignacao.Name = "tbDesignacao";
            this.tbDesignacao.Size = new System.Drawing.Size(247, 20);
            this.tbDesignacao.TabIndex = 51;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(10, 56);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(43, 13);
            this.mioLabel4.TabIndex = 50;
            this.mioLabel4.Text = "Campo:";
            // 
            // cbCampo
            // 
            this.cbCampo.AutoSort = true;
            this.cbCampo.DoNotTranslate = false;
            this.cbCampo.DoNotTranslateEnums = false;
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.IsTranslated = false;
            this.cbCampo.Location = new System.Drawing.Point(78, 53);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampo.ShowSearchToolTip = true;
            this.cbCampo.Size = new System.Drawing.Size(247, 21);
            this.cbCampo.TabIndex = 49;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(10, 133);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(66, 13);
            this.mioLabel3.TabIndex = 57;
            this.mioLabel3.Text = "Formatação:";
            // 
            // tbFormat
            // 
            this.tbFormat.Location = new System.Drawing.Point(78, 130);
            this.tbFormat.MaxLength = 0;
            this.tbFormat.Name = "tbFormat";
            this.tbFormat.Size = new System.Drawing.Size(247, 20);
            this.tbFormat.TabIndex = 56;
            // 
            // ucTabelaTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbFormat);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.cbTipo);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbDesignacao);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.cbCampo);
            this.Name = "ucTabelaTotal";
            this.Size = new System.Drawing.Size(344, 280);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioComboBox cbTipo;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioComboBox cbTotalAlinhamento;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioCheckBox chkTotalSublinhado;
        private QuabeLor.Forms.Common.MioCheckBox chkTotalItalico;
        private QuabeLor.Forms.Common.MioCheckBox chkTotalBold;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTotalLetraTamanho;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDesignacao;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioComboBox cbCampo;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbFormat;
    }
}
