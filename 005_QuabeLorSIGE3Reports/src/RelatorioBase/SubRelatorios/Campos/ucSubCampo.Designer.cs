using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    partial class ucSubCampo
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
            this.mioLabel11 = new QuabeLor.Forms.Common.MioLabel();
            this.cbCampo = new MioComboBox();
            this.SuspendLayout();
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(15, 16);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(43, 13);
            this.mioLabel11.TabIndex = 33;
            this.mioLabel11.Text = "Campo:";
            // 
            // cbCampo
            // 
            this.cbCampo.DoNotTranslate = false;
            this.cbCampo.DoNotTranslateEnums = false;
            this.cbCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.IsTranslated = false;
            this.cbCampo.Location = new System.Drawing.Point(80, 13);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbCampo.ShowSearchToolTip = true;
            this.cbCampo.Size = new System.Drawing.Size(204, 21);
            this.cbCampo.TabIndex = 32;
            // 
            // ucSubCampo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel11);
            this.Controls.Add(this.cbCampo);
            this.Name = "ucSubCampo";
            this.Size = new System.Drawing.Size(296, 47);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private QuabeLor.Forms.Common.MioLabel mioLabel11;
        private QuabeLor.Forms.Common.MioComboBox cbCampo;

        #endregion
    }
}
