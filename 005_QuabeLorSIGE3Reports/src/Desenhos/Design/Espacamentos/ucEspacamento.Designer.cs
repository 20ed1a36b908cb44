namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Espacamentos
{
    partial class ucEspacamento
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
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.tbAltura = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.tbPosicaoY = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.cbLocal = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.clbGrupos = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.chkMostraAntes = new QuabeLor.Forms.Common.MioCheckBox();
            this.SuspendLayout();
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(9, 85);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(37, 13);
            this.mioLabel5.TabIndex = 68;
            this.mioLabel5.Text = "Altura:";
            // 
            // tbAltura
            // 
            this.tbAltura.Location = new System.Drawing.Point(77, 82);
            this.tbAltura.MaxLength = 9;
            this.tbAltura.Name = "tbAltura";
            this.tbAltura.Size = new System.Drawing.Size(247, 20);
            this.tbAltura.TabIndex = 67;
            this.tbAltura.Text = "0";
            this.tbAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(9, 50);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(58, 13);
            this.mioLabel6.TabIndex = 66;
            this.mioLabel6.Text = "Posição Y:";
            // 
            // tbPosicaoY
            // 
            this.tbPosicaoY.Location = new System.Drawing.Point(77, 47);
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
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(9, 147);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(44, 13);
            this.mioLabel2.TabIndex = 73;
            this.mioLabel2.Text = "Grupos:";
            // 
            // clbGrupos
            // 
            this.clbGrupos.Enabled = false;
            this.clbGrupos.FormattingEnabled = true;
            this.clbGrupos.Location = new System.Drawing.Point(77, 147);
            this.clbGrupos.Name = "clbGrupos";
            this.clbGrupos.Size = new System.Drawing.Size(247, 169);
            this.clbGrupos.TabIndex = 72;
            // 
            // chkMostraAntes
            // 
            this.chkMostraAntes.AutoSize = true;
            this.chkMostraAntes.Location = new System.Drawing.Point(77, 116);
            this.chkMostraAntes.Name = "chkMostraAntes";
            this.chkMostraAntes.Size = new System.Drawing.Size(143, 17);
            this.chkMostraAntes.TabIndex = 75;
            this.chkMostraAntes.Text = "Desenho antes do grupo";
            this.chkMostraAntes.UseVisualStyleBackColor = true;
            // 
            // ucEspacamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkMostraAntes);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.clbGrupos);
            this.Controls.Add(this.mioLabel5);
            this.Controls.Add(this.tbAltura);
            this.Controls.Add(this.mioLabel6);
            this.Controls.Add(this.tbPosicaoY);
            this.Controls.Add(this.mioLabel10);
            this.Controls.Add(this.cbLocal);
            this.Name = "ucEspacamento";
            this.Size = new System.Drawing.Size(339, 329);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Business.Relatorios.Desenhos.Desenho _d;
        private QuabeLor.Business.Relatorios.Relatorio _r;
        private QuabeLor.Business.Relatorios.Desenhos.Espacamento _Espacamento = null;

        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbAltura;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoY;
        private QuabeLor.Forms.Common.MioLabel mioLabel10;
        private QuabeLor.Forms.Common.MioComboBox cbLocal;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioCheckedListBox clbGrupos;

        private QuabeLor.Forms.Common.MioCheckBox chkMostraAntes;

        private bool _MostraAntes = false;
    }
}
