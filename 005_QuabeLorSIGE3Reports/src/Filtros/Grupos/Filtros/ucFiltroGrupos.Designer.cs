namespace QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros
{
    partial class ucFiltroGrupos
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbFiltro = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbCampo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(36, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Titulo:";
            // 
            // cbFiltro
            // 
            this.cbFiltro.AutoSort = true;
            this.cbFiltro.DoNotTranslate = false;
            this.cbFiltro.DoNotTranslateEnums = false;
            this.cbFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFiltro.FormattingEnabled = true;
            this.cbFiltro.IsTranslated = false;
            this.cbFiltro.Location = new System.Drawing.Point(75, 20);
            this.cbFiltro.Name = "cbFiltro";
            this.cbFiltro.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbFiltro.ShowSearchToolTip = true;
            this.cbFiltro.Size = new System.Drawing.Size(302, 21);
            this.cbFiltro.TabIndex = 16;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(8, 45);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(43, 13);
            this.mioLabel2.TabIndex = 3;
            this.mioLabel2.Text = "Campo:";
            // 
            // tbCampo
            // 
            this.tbCampo.Location = new System.Drawing.Point(75, 45);
            this.tbCampo.Name = "tbCampo";
            this.tbCampo.Size = new System.Drawing.Size(302, 20);
            this.tbCampo.TabIndex = 0;
            // 
            // ucFiltroGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.cbFiltro);
            this.Controls.Add(this.tbCampo);
            this.Name = "ucFiltroGrupos";
            this.Size = new System.Drawing.Size(393, 74);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCampo;
        private QuabeLor.Forms.Common.MioComboBox cbFiltro;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
    }
}
