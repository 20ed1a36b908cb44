namespace QuabeLor.SIGE3.Reports.Desenhos.Design.Dados
{
    partial class ucCaixaDado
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
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.tbPosicaoY = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.cbLocal = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbPosicaoX = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbTotalAlinhamento = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.chkTotalSublinhado = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTotalItalico = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkTotalBold = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTotalLetraTamanho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkMostraDesignacao = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.clbGrupos = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.chkMostraAntes = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.tbAltura = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTexto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
            this.btCampos = new QuabeLor.Forms.Common.MioBotao();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(414, 119);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(58, 13);
            this.mioLabel6.TabIndex = 66;
            this.mioLabel6.Text = "Posição Y:";
            // 
            // tbPosicaoY
            // 
            this.tbPosicaoY.Location = new System.Drawing.Point(482, 116);
            this.tbPosicaoY.MaxLength = 9;
            this.tbPosicaoY.Name = "tbPosicaoY";
            this.tbPosicaoY.Size = new System.Drawing.Size(262, 20);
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
            this.mioLabel10.Location = new System.Drawing.Point(414, 15);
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
            this.cbLocal.Location = new System.Drawing.Point(482, 12);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbLocal.ShowSearchToolTip = true;
            this.cbLocal.Size = new System.Drawing.Size(262, 21);
            this.cbLocal.TabIndex = 63;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(414, 83);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(55, 13);
            this.mioLabel3.TabIndex = 62;
            this.mioLabel3.Text = "Tamanho:";
            // 
            // tbTamanho
            // 
            this.tbTamanho.Location = new System.Drawing.Point(482, 80);
            this.tbTamanho.MaxLength = 9;
            this.tbTamanho.Name = "tbTamanho";
            this.tbTamanho.Size = new System.Drawing.Size(262, 20);
            this.tbTamanho.TabIndex = 61;
            this.tbTamanho.Text = "0";
            this.tbTamanho.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(414, 48);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(58, 13);
            this.mioLabel1.TabIndex = 60;
            this.mioLabel1.Text = "Posição X:";
            // 
            // tbPosicaoX
            // 
            this.tbPosicaoX.Location = new System.Drawing.Point(482, 45);
            this.tbPosicaoX.MaxLength = 9;
            this.tbPosicaoX.Name = "tbPosicaoX";
            this.tbPosicaoX.Size = new System.Drawing.Size(262, 20);
            this.tbPosicaoX.TabIndex = 59;
            this.tbPosicaoX.Text = "0";
            this.tbPosicaoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.mioGroupBox1.Location = new System.Drawing.Point(405, 230);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(339, 108);
            this.mioGroupBox1.TabIndex = 69;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Fonte";
            // 
            // cbTotalAlinhamento
            // 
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
            // chkMostraDesignacao
            // 
            this.chkMostraDesignacao.AutoSize = true;
            this.chkMostraDesignacao.Location = new System.Drawing.Point(482, 183);
            this.chkMostraDesignacao.Name = "chkMostraDesignacao";
            this.chkMostraDesignacao.Size = new System.Drawing.Size(118, 17);
            this.chkMostraDesignacao.TabIndex = 70;
            this.chkMostraDesignacao.Text = "Mostra Designação";
            this.chkMostraDesignacao.UseVisualStyleBackColor = true;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(414, 344);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(44, 13);
            this.mioLabel4.TabIndex = 73;
            this.mioLabel4.Text = "Grupos:";
            // 
            // clbGrupos
            // 
            this.clbGrupos.Enabled = false;
            this.clbGrupos.FormattingEnabled = true;
            this.clbGrupos.Location = new System.Drawing.Point(482, 344);
            this.clbGrupos.Name = "clbGrupos";
            this.clbGrupos.Size = new System.Drawing.Size(262, 169);
            this.clbGrupos.TabIndex = 72;
            // 
            // chkMostraAntes
            // 
            this.chkMostraAntes.AutoSize = true;
            this.chkMostraAntes.Location = new System.Drawing.Point(482, 207);
            this.chkMostraAntes.Name = "chkMostraAntes";
            this.chkMostraAntes.Size = new System.Drawing.Size(143, 17);
            this.chkMostraAntes.TabIndex = 74;
            this.chkMostraAntes.Text = "Desenho antes do grupo";
            this.chkMostraAntes.UseVisualStyleBackColor = true;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(414, 148);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(37, 13);
            this.mioLabel8.TabIndex = 76;
            this.mioLabel8.Text = "Altura:";
            // 
            // tbAltura
            // 
            this.tbAltura.Location = new System.Drawing.Point(482, 145);
            this.tbAltura.MaxLength = 9;
            this.tbAltura.Name = "tbAltura";
            this.tbAltura.Size = new System.Drawing.Size(262, 20);
            this.tbAltura.TabIndex = 75;
            this.tbAltura.Text = "0";
            this.tbAltura.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbDesignacao
            // 
            this.tbDesignacao.Location = new System.Drawing.Point(14, 35);
            this.tbDesignacao.MaxLength = 9;
            this.tbDesignacao.Name = "tbDesignacao";
            this.tbDesignacao.Size = new System.Drawing.Size(368, 20);
            this.tbDesignacao.TabIndex = 77;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(11, 12);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(67, 13);
            this.mioLabel2.TabIndex = 78;
            this.mioLabel2.Text = "Designação:";
            // 
            // tbTexto
            // 
            this.tbTexto.AcceptsReturn = true;
            this.tbTexto.Location = new System.Drawing.Point(14, 90);
            this.tbTexto.MaxLength = 0;
            this.tbTexto.Multiline = true;
            this.tbTexto.Name = "tbTexto";
            this.tbTexto.Size = new System.Drawing.Size(368, 423);
            this.tbTexto.TabIndex = 79;
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.AutoSize = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(11, 68);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(37, 13);
            this.mioLabel9.TabIndex = 80;
            this.mioLabel9.Text = "Texto:";
            // 
            // btCampos
            // 
            this.btCampos.CommandKey = "";
            this.btCampos.DefaultButton = false;
            this.btCampos.Enabled2 = true;
            this.btCampos.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btCampos.Icone = null;
            this.btCampos.IconKey = null;
            this.btCampos.Image = null;
            this.btCampos.IsTranslated = false;
            this.btCampos.Location = new System.Drawing.Point(762, 12);
            this.btCampos.Name = "btCampos";
            this.btCampos.ShortcutText = "";
            this.btCampos.ShowShortcut = false;
            this.btCampos.Size = new System.Drawing.Size(99, 53);
            this.btCampos.TabIndex = 81;
            this.btCampos.Text = "Inserir Campo";
            this.btCampos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btCampos.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btCampos.UseVisualStyleBackColor = true;
            this.btCampos.Click += new System.EventHandler(this.btCampos_Click);
            // 
            // ucCaixaDado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btCampos);
            this.Controls.Add(this.mioLabel9);
            this.Controls.Add(this.tbTexto);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbDesignacao);
            this.Controls.Add(this.mioLabel8);
            this.Controls.Add(this.tbAltura);
            this.Controls.Add(this.chkMostraAntes);
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.clbGrupos);
            this.Controls.Add(this.chkMostraDesignacao);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.mioLabel6);
            this.Controls.Add(this.tbPosicaoY);
            this.Controls.Add(this.mioLabel10);
            this.Controls.Add(this.cbLocal);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbTamanho);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbPosicaoX);
            this.Name = "ucCaixaDado";
            this.Size = new System.Drawing.Size(883, 530);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoY;
        private QuabeLor.Forms.Common.MioLabel mioLabel10;
        private QuabeLor.Forms.Common.MioComboBox cbLocal;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTamanho;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoX;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioComboBox cbTotalAlinhamento;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioCheckBox chkTotalSublinhado;
        private QuabeLor.Forms.Common.MioCheckBox chkTotalItalico;
        private QuabeLor.Forms.Common.MioCheckBox chkTotalBold;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTotalLetraTamanho;
        private QuabeLor.Forms.Common.MioCheckBox chkMostraDesignacao;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioCheckedListBox clbGrupos;
        private QuabeLor.Forms.Common.MioCheckBox chkMostraAntes;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbAltura;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDesignacao;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTexto;
        private QuabeLor.Forms.Common.MioLabel mioLabel9;
        private QuabeLor.Forms.Common.MioBotao btCampos;
    }
}
