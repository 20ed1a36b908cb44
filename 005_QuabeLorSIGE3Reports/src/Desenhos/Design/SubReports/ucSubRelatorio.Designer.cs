namespace QuabeLor.SIGE3.Reports.Desenhos.Design.SubReports
{
    partial class ucSubRelatorio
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
            this.calteviaLabel6 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbPosicaoY = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.calteviaLabel10 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.cbLocal = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel1 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.tbPosicaoX = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.clbGrupos = new QuabeLor.Forms.Common.CalteviaCheckedListBox();
            this.calteviaLabel2 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.chkMostraAntes = new QuabeLor.Forms.Common.CalteviaCheckBox();
            this.cbSubReport = new QuabeLor.Forms.Common.CalteviaComboBox();
            this.calteviaLabel3 = new QuabeLor.Forms.Common.CalteviaLabel();
            this.SuspendLayout();
            // calteviaLabel6
            this.calteviaLabel6.AutoEllipsis = true;
            this.calteviaLabel6.AutoSize = true;
            this.calteviaLabel6.DoNotTranslate = false;
            this.calteviaLabel6.IsTranslated = false;
            this.calteviaLabel6.Location = new System.Drawing.Point(9, 118);
            this.calteviaLabel6.Name = "calteviaLabel6";
            this.calteviaLabel6.Size = new System.Drawing.Size(58, 13);
            this.calteviaLabel6.TabIndex = 66;
            this.calteviaLabel6.Text = "Posição Y:";
            // tbPosicaoY
            this.tbPosicaoY.Location = new System.Drawing.Point(97, 115);
            this.tbPosicaoY.MaxLength = 9;
            this.tbPosicaoY.Name = "tbPosicaoY";
            this.tbPosicaoY.Size = new System.Drawing.Size(247, 20);
            this.tbPosicaoY.TabIndex = 65;
            this.tbPosicaoY.Text = "0";
            this.tbPosicaoY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // calteviaLabel10
            this.calteviaLabel10.AutoEllipsis = true;
            this.calteviaLabel10.AutoSize = true;
            this.calteviaLabel10.DoNotTranslate = false;
            this.calteviaLabel10.IsTranslated = false;
            this.calteviaLabel10.Location = new System.Drawing.Point(9, 15);
            this.calteviaLabel10.Name = "calteviaLabel10";
            this.calteviaLabel10.Size = new System.Drawing.Size(36, 13);
            this.calteviaLabel10.TabIndex = 64;
            this.calteviaLabel10.Text = "Local:";
            // cbLocal
            this.cbLocal.DoNotTranslate = false;
            this.cbLocal.DoNotTranslateEnums = false;
            this.cbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.IsTranslated = false;
            this.cbLocal.Location = new System.Drawing.Point(97, 12);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbLocal.ShowSearchToolTip = true;
            this.cbLocal.Size = new System.Drawing.Size(247, 21);
            this.cbLocal.TabIndex = 63;
            // calteviaLabel1
            this.calteviaLabel1.AutoEllipsis = true;
            this.calteviaLabel1.AutoSize = true;
            this.calteviaLabel1.DoNotTranslate = false;
            this.calteviaLabel1.IsTranslated = false;
            this.calteviaLabel1.Location = new System.Drawing.Point(9, 82);
            this.calteviaLabel1.Name = "calteviaLabel1";
            this.calteviaLabel1.Size = new System.Drawing.Size(58, 13);
            this.calteviaLabel1.TabIndex = 60;
            this.calteviaLabel1.Text = "Posição X:";
            // tbPosicaoX
            this.tbPosicaoX.Location = new System.Drawing.Point(97, 79);
            this.tbPosicaoX.MaxLength = 9;
            this.tbPosicaoX.Name = "tbPosicaoX";
            this.tbPosicaoX.Size = new System.Drawing.Size(247, 20);
            this.tbPosicaoX.TabIndex = 59;
            this.tbPosicaoX.Text = "0";
            this.tbPosicaoX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // clbGrupos
            this.clbGrupos.Enabled = false;
            this.clbGrupos.FormattingEnabled = true;
            this.clbGrupos.Location = new System.Drawing.Point(97, 175);
            this.clbGrupos.Name = "clbGrupos";
            this.clbGrupos.Size = new System.Drawing.Size(247, 169);
            this.clbGrupos.TabIndex = 70;
            // calteviaLabel2
            this.calteviaLabel2.AutoEllipsis = true;
            this.calteviaLabel2.AutoSize = true;
            this.calteviaLabel2.DoNotTranslate = false;
            this.calteviaLabel2.IsTranslated = false;
            this.calteviaLabel2.Location = new System.Drawing.Point(9, 175);
            this.calteviaLabel2.Name = "calteviaLabel2";
            this.calteviaLabel2.Size = new System.Drawing.Size(44, 13);
            this.calteviaLabel2.TabIndex = 71;
            this.calteviaLabel2.Text = "Grupos:";
            // chkMostraAntes
            this.chkMostraAntes.AutoSize = true;
            this.chkMostraAntes.Location = new System.Drawing.Point(97, 150);
            this.chkMostraAntes.Name = "chkMostraAntes";
            this.chkMostraAntes.Size = new System.Drawing.Size(143, 17);
            this.chkMostraAntes.TabIndex = 75;
            this.chkMostraAntes.Text = "Desenho antes do grupo";
            this.chkMostraAntes.UseVisualStyleBackColor = true;
            // cbSubReport
            this.cbSubReport.DoNotTranslate = false;
            this.cbSubReport.DoNotTranslateEnums = false;
            this.cbSubReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSubReport.FormattingEnabled = true;
            this.cbSubReport.IsTranslated = false;
            this.cbSubReport.Location = new System.Drawing.Point(97, 45);
            this.cbSubReport.Name = "cbSubReport";
            this.cbSubReport.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbSubReport.ShowSearchToolTip = true;
            this.cbSubReport.Size = new System.Drawing.Size(247, 21);
            this.cbSubReport.TabIndex = 76;
            // calteviaLabel3
            this.calteviaLabel3.AutoEllipsis = true;
            this.calteviaLabel3.AutoSize = true;
            this.calteviaLabel3.DoNotTranslate = false;
            this.calteviaLabel3.IsTranslated = false;
            this.calteviaLabel3.Location = new System.Drawing.Point(9, 48);
            this.calteviaLabel3.Name = "calteviaLabel3";
            this.calteviaLabel3.Size = new System.Drawing.Size(74, 13);
            this.calteviaLabel3.TabIndex = 77;
            this.calteviaLabel3.Text = "Sub Relatório:";
            // ucSubRelatorio
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calteviaLabel3);
            this.Controls.Add(this.cbSubReport);
            this.Controls.Add(this.chkMostraAntes);
            this.Controls.Add(this.calteviaLabel2);
            this.Controls.Add(this.clbGrupos);
            this.Controls.Add(this.calteviaLabel6);
            this.Controls.Add(this.tbPosicaoY);
            this.Controls.Add(this.calteviaLabel10);
            this.Controls.Add(this.cbLocal);
            this.Controls.Add(this.calteviaLabel1);
            this.Controls.Add(this.tbPosicaoX);
            this.Name = "ucSubRelatorio";
            this.Size = new System.Drawing.Size(360, 356);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoY;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel10;
        private QuabeLor.Forms.Common.CalteviaComboBox cbLocal;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPosicaoX;
        private QuabeLor.Forms.Common.CalteviaCheckedListBox clbGrupos;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel2;
        private QuabeLor.Forms.Common.CalteviaCheckBox chkMostraAntes;
        private QuabeLor.Forms.Common.CalteviaComboBox cbSubReport;
        private QuabeLor.Forms.Common.CalteviaLabel calteviaLabel3;
    }
}
