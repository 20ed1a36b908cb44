namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
    partial class ucRelatorioFiltroGrupo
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
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel() ;
			this.cbQueryCampo = new QuabeLor.Forms.Common.MioComboBox() ;
			this.SuspendLayout() ;
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true ;
			this.mioLabel2.AutoSize = true ;
			this.mioLabel2.DoNotTranslate = false ;
			this.mioLabel2.IsTranslated = false ;
			this.mioLabel2.Location = new System.Drawing.Point(16, 15) ;
			this.mioLabel2.Name = "mioLabel2" ;
			this.mioLabel2.Size = new System.Drawing.Size(32, 13) ;
			this.mioLabel2.TabIndex = 1 ;
			this.mioLabel2.Text = "Filtro:" ;
			// 
			// cbQueryCampo
			// 
			this.cbQueryCampo.AutoSort = true ;
			this.cbQueryCampo.DoNotTranslate = false ;
			this.cbQueryCampo.DoNotTranslateEnums = false ;
			this.cbQueryCampo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList ;
			this.cbQueryCampo.FormattingEnabled = true ;
			this.cbQueryCampo.IsTranslated = false ;
			this.cbQueryCampo.Location = new System.Drawing.Point(54, 12) ;
			this.cbQueryCampo.Name = "cbQueryCampo" ;
			this.cbQueryCampo.SearchCriteriaSTR = "Critério Pesquisa:" ;
			this.cbQueryCampo.ShowSearchToolTip = true ;
			this.cbQueryCampo.Size = new System.Drawing.Size(199, 21) ;
			this.cbQueryCampo.TabIndex = 29;
			// 
			// ucRelatorioFiltroGrupo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F) ;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
			this.Controls.Add(this.cbQueryCampo) ;
			this.Controls.Add(this.mioLabel2) ;
			this.Name = "ucRelatorioFiltroGrupo" ;
			this.Size = new System.Drawing.Size(263, 45) ;
			this.ResumeLayout(false) ;
			this.PerformLayout() ;

        }

        #endregion

		private QuabeLor.Forms.Common.MioLabel mioLabel2;
		private QuabeLor.Forms.Common.MioComboBox cbQueryCampo;


    }
}
