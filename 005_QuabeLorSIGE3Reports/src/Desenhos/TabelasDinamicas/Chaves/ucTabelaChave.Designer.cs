namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves
{
    partial class ucTabelaChave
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
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbCampo = new QuabeLor.Forms.Common.MioComboBox();
            this.SuspendLayout();
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(9, 16);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(43, 13);
            this.mioLabel4.TabIndex = 30;
            this.mioLabel4.Text = "Campo:";
            // 
            // cbCampo
            // 
            this.cbCampo.DoNotTranslate = false;
            this.cbCampo.DoNotTranslateEnums = false;
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.IsTranslated = false;
            this.cbCampo.Location = new System.Drawing.Point(77, 13);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampo.ShowSearchToolTip = true;
            this.cbCampo.Size = new System.Drawing.Size(247, 21);
            this.cbCampo.TabIndex = 29;
            // 
            // ucTabelaChave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel4);
            this.Controls.Add(this.cbCampo);
            this.Name = "ucTabelaChave";
            this.Size = new System.Drawing.Size(339, 43);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioComboBox cbCampo;
    }
}
