namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas
{
    partial class ucTabelaDinamica
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de códigos.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.chkQuebraPagina = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbPosicaoX = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbAltura = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.SuspendLayout();
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(15, 16);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(67, 13);
            this.mioLabel2.TabIndex = 36;
            this.mioLabel2.Text = "Designação:";
            // 
            // tbDesignacao
            // 
            this.tbDesignacao.Location = new System.Drawing.Point(83, 13);
            this.tbDesignacao.MaxLength = 0;
            this.tbDesignacao.Name = "tbDesignacao";
            this.tbDesignacao.Size = new System.Drawing.Size(247, 20);
            this.tbDesignacao.TabIndex = 35;
            // 
            // chkQuebraPagina
            // 
            this.chkQuebraPagina.AutoSize = true;
            this.chkQuebraPagina.Location = new System.Drawing.Point(83, 155);
            this.chkQuebraPagina.Name = "chkQuebraPagina";
            this.chkQuebraPagina.Size = new System.Drawing.Size(139, 17);
            this.chkQuebraPagina.TabIndex = 34;
            this.chkQuebraPagina.Text = "Força quebra de página";
            this.chkQuebraPagina.UseVisualStyleBackColor = true;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 93);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(58, 13);
            this.mioLabel1.TabIndex = 33;
            this.mioLabel1.Text = "Posição X:";
            // 
            // tbPosicaoX
            // 
            this.tbPosicaoX.Location = new System.Drawing.Point(83, 90);
            this.tbPosicaoX.MaxLength = 9;
            this.tbPosicaoX.Name = "tbPosicaoX";
            this.tbPosicaoX.Size = new System.Drawing.Size(247, 20);
            this.tbPosicaoX.TabIndex = 32;
            this.tbPosicaoX.Text = "0";
            this.tbPosicaoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(15, 55);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(31, 13);
            this.mioLabel4.TabIndex = 31;
            this.mioLabel4.Text = "Tipo:";
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.DoNotTranslate = false;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(83, 52);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(247, 21);
            this.cbTipo.Sorter = null;
            this.cbTipo.TabIndex = 30;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(15, 126);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(58, 13);
            this.mioLabel3.TabIndex = 40;
            this.mioLabel3.Text = "Altura:";
            // 
            // tbAltura
            // 
            this.tbAltura.Location = new System.Drawing.Point(83, 123);
            this.tbAltura.MaxLength = 9;
            this.tbAltura.Name = "tbAltura";
            this.tbAltura.Size = new System.Drawing.Size(247, 20);
            this.tbAltura.TabIndex = 39;
            this.tbAltura.Text = "0";
            this.tbAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ucTabelaDinamica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbAltura);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbDesignacao);
            this.Controls.Add(this.chkQuebraPagina);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbPosicaoX);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.cbTipo);
            this.Name = "ucTabelaDinamica";
            this.Size = new System.Drawing.Size(344, 175);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDesignacao;
        private QuabeLor.Forms.Common.MioCheckBox chkQuebraPagina;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoX;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioComboBox cbTipo;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbAltura;
    }
}
