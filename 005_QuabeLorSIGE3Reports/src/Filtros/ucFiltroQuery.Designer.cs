namespace QuabeLor.SIGE3.Reports.Filtros
{
    partial class ucFiltroQuery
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
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tbQuery = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbVercao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.SuspendLayout();
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(72, 20);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(620, 20);
            this.tbNome.TabIndex = 0;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Nome:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(8, 58);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(38, 13);
            this.mioLabel2.TabIndex = 5;
            this.mioLabel2.Text = "Query:";
            // 
            // tbQuery
            // 
            this.tbQuery.Location = new System.Drawing.Point(72, 55);
            this.tbQuery.Multiline = true;
            this.tbQuery.Name = "tbQuery";
            this.tbQuery.OnlyNumbers = false;
            this.tbQuery.Size = new System.Drawing.Size(620, 363);
            this.tbQuery.TabIndex = 4;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(5, 436);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(43, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Versão:";
            // 
            // tbVercao
            // 
            this.tbVercao.Location = new System.Drawing.Point(72, 433);
            this.tbVercao.Name = "tbVercao";
            this.tbVercao.OnlyNumbers = false;
            this.tbVercao.Size = new System.Drawing.Size(119, 20);
            this.tbVercao.TabIndex = 6;
            // 
            // ucFiltroQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.tbVercao);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.tbQuery);
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbNome);
            this.Name = "ucFiltroQuery";
            this.Size = new System.Drawing.Size(708, 472);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
