namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Imagens
{
    partial class ucDesignImagem
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.tbPosicaoY = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.cbLocal = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbPosicaoX = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.clbGrupos = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.chkMostraAntes = new QuabeLor.Forms.Common.MioCheckBox();
            this.btImagem = new System.Windows.Forms.Button();
            this.pbimagem = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pbimagem)).BeginInit();
            this.SuspendLayout();
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(9, 84);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(58, 13);
            this.mioLabel6.TabIndex = 66;
            this.mioLabel6.Text = "Posição Y:";
            // 
            // tbPosicaoY
            // 
            this.tbPosicaoY.Location = new System.Drawing.Point(77, 81);
            this.tbPosicaoY.MaxLength = 9;
            this.tbPosicaoY.Name = "tbPosicaoY";
            this.tbPosicaoY.Size = new System.Drawing.Size(247, 20);
            this.tbPosicaoY.TabIndex = 65;
            this.tbPosicaoY.Text = "0";
            this.tbPosicaoY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.AutoSize = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(9, 15);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(36, 13);
            this.mioLabel10.TabIndex = 64;
            this.mioLabel10.Text = "Local:";
            // 
            // cbLocal
            // 
            this.cbLocal.AutoSort = true;
            this.cbLocal.DoNotTranslate = false;
            this.cbLocal.DoNotTranslateEnums = false;
            this.cbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.IsTranslated = false;
            this.cbLocal.Location = new System.Drawing.Point(77, 12);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbLocal.ShowSearchToolTip = true;
            this.cbLocal.Size = new System.Drawing.Size(247, 21);
            this.cbLocal.TabIndex = 63;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(9, 52);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(58, 13);
            this.mioLabel1.TabIndex = 60;
            this.mioLabel1.Text = "Posição X:";
            // 
            // tbPosicaoX
            // 
            this.tbPosicaoX.Location = new System.Drawing.Point(77, 49);
            this.tbPosicaoX.MaxLength = 9;
            this.tbPosicaoX.Name = "tbPosicaoX";
            this.tbPosicaoX.Size = new System.Drawing.Size(247, 20);
            this.tbPosicaoX.TabIndex = 59;
            this.tbPosicaoX.Text = "0";
            this.tbPosicaoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // clbGrupos
            // 
            this.clbGrupos.Enabled = false;
            this.clbGrupos.FormattingEnabled = true;
            this.clbGrupos.Location = new System.Drawing.Point(77, 256);
            this.clbGrupos.Name = "clbGrupos";
            this.clbGrupos.Size = new System.Drawing.Size(247, 169);
            this.clbGrupos.TabIndex = 70;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(9, 256);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(44, 13);
            this.mioLabel2.TabIndex = 71;
            this.mioLabel2.Text = "Grupos:";
            // 
            // chkMostraAntes
            // 
            this.chkMostraAntes.AutoSize = true;
            this.chkMostraAntes.Location = new System.Drawing.Point(77, 231);
            this.chkMostraAntes.Name = "chkMostraAntes";
            this.chkMostraAntes.Size = new System.Drawing.Size(143, 17);
            this.chkMostraAntes.TabIndex = 75;
            this.chkMostraAntes.Text = "Desenho antes do grupo";
            this.chkMostraAntes.UseVisualStyleBackColor = true;
            // 
            // btImagem
            // 
            this.btImagem.Location = new System.Drawing.Point(12, 119);
            this.btImagem.Name = "btImagem";
            this.btImagem.Size = new System.Drawing.Size(63, 41);
            this.btImagem.TabIndex = 77;
            this.btImagem.Text = "Imagem:";
            this.btImagem.UseVisualStyleBackColor = true;
            this.btImagem.Click += new System.EventHandler(this.btImagem_Click);
            // 
            // pbimagem
            // 
            this.pbimagem.Location = new System.Drawing.Point(81, 119);
            this.pbimagem.Name = "pbimagem";
            this.pbimagem.Size = new System.Drawing.Size(243, 95);
            this.pbimagem.TabIndex = 78;
            this.pbimagem.TabStop = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ucDesignImagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pbimagem);
            this.Controls.Add(this.btImagem);
            this.Controls.Add(this.chkMostraAntes);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.clbGrupos);
            this.Controls.Add(this.mioLabel6);
            this.Controls.Add(this.tbPosicaoY);
            this.Controls.Add(this.mioLabel10);
            this.Controls.Add(this.cbLocal);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbPosicaoX);
            this.Name = "ucDesignImagem";
            this.Size = new System.Drawing.Size(339, 440);
            ((System.ComponentModel.ISupportInitialize)(this.pbimagem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoY;
        private QuabeLor.Forms.Common.MioLabel mioLabel10;
        private QuabeLor.Forms.Common.MioComboBox cbLocal;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoX;
        private QuabeLor.Forms.Common.MioCheckedListBox clbGrupos;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioCheckBox chkMostraAntes;
        private System.Windows.Forms.Button btImagem;
        private System.Windows.Forms.PictureBox pbimagem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
