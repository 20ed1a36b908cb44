namespace QuabeLor.SIGE3.Gestor.Documentos.CAES
{
    partial class ivCAE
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
            this.txtBoxNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbCodigo);
            this.panel1.Controls.Add(this.lbCodigo);
            this.panel1.Controls.Add(this.txtBoxNome);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(340, 101);
            // 
            // txtBoxNome
            // 
            this.txtBoxNome.Location = new System.Drawing.Point(98, 25);
            this.txtBoxNome.Name = "txtBoxNome";
            this.txtBoxNome.OnlyNumbers = false;
            this.txtBoxNome.Size = new System.Drawing.Size(221, 20);
            this.txtBoxNome.TabIndex = 3;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(31, 29);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "Nome";
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(98, 60);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.OnlyNumbers = false;
            this.tbCodigo.Size = new System.Drawing.Size(66, 20);
            this.tbCodigo.TabIndex = 5;
            // 
            // lbCodigo
            // 
            this.lbCodigo.AutoSize = true;
            this.lbCodigo.Location = new System.Drawing.Point(31, 64);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Size = new System.Drawing.Size(40, 13);
            this.lbCodigo.TabIndex = 4;
            this.lbCodigo.Text = "Código";
            // 
            // ivCAE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCAE";
            this.Size = new System.Drawing.Size(350, 191);
            this.Load += new System.EventHandler(this.ivCAE_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtBoxNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbCodigo;

    }
}
