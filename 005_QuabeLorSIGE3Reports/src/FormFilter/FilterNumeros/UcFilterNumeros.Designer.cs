namespace QuabeLor.SIGE3.Reports.FormFilter.FilterNumeros
{
    partial class UcFilterNumeros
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
            this.components = new System.ComponentModel.Container();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.tbText = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbTitulo = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.tbText);
            this.mioGroupBox1.Controls.Add(this.lbTitulo);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(16, 14);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(454, 230);
            this.mioGroupBox1.TabIndex = 0;
            this.mioGroupBox1.TabStop = false;
            // 
            // tbText
            // 
            this.tbText.Location = new System.Drawing.Point(26, 51);
            this.tbText.Name = "tbText";
            this.tbText.Size = new System.Drawing.Size(145, 20);
            this.tbText.TabIndex = 1;
            // 
            // lbTitulo
            // 
            this.lbTitulo.AutoEllipsis = true;
            this.lbTitulo.AutoSize = true;
            this.lbTitulo.DoNotTranslate = false;
            this.lbTitulo.IsTranslated = false;
            this.lbTitulo.Location = new System.Drawing.Point(23, 35);
            this.lbTitulo.Name = "lbTitulo";
            this.lbTitulo.Size = new System.Drawing.Size(0, 13);
            this.lbTitulo.TabIndex = 0;
            // 
            // UcFilterNumeros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioGroupBox1);
            this.Name = "UcFilterNumeros";
            this.Size = new System.Drawing.Size(491, 260);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbText;
        private QuabeLor.Forms.Common.MioLabel lbTitulo;
    }
}
