namespace QuabeLor.Partners.WPE
{
    partial class frmImportacaoWPE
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cCancelar = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cExportar = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tbCaminho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cPasta = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.pb = new System.Windows.Forms.ProgressBar();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cCancelar);
            this.cGroupBox1.Controls.Add(this.cExportar);
            this.cGroupBox1.Location = new System.Drawing.Point(10, 97);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(401, 64);
            this.cGroupBox1.TabIndex = 11;
            this.cGroupBox1.TabStop = false;
            // 
            // cCancelar
            // 
            this.cCancelar.AutoDisable = true;
            this.cCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cCancelar.Icone = null;
            this.cCancelar.iconeSize = 16;
            this.cCancelar.Location = new System.Drawing.Point(316, 19);
            this.cCancelar.Name = "cCancelar";
            this.cCancelar.Size = new System.Drawing.Size(75, 30);
            this.cCancelar.TabIndex = 1;
            this.cCancelar.Text = "Cancelar";
            this.cCancelar.UseVisualStyleBackColor = true;
            // 
            // cExportar
            // 
            this.cExportar.AutoDisable = true;
            this.cExportar.Icone = null;
            this.cExportar.iconeSize = 16;
            this.cExportar.Location = new System.Drawing.Point(204, 19);
            this.cExportar.Name = "cExportar";
            this.cExportar.Size = new System.Drawing.Size(75, 30);
            this.cExportar.TabIndex = 0;
            this.cExportar.Text = "Exportar";
            this.cExportar.UseVisualStyleBackColor = true;
            this.cExportar.Click += new System.EventHandler(this.cExportar_Click);
            // 
            // tbCaminho
            // 
            this.tbCaminho.Location = new System.Drawing.Point(60, 12);
            this.tbCaminho.Name = "tbCaminho";
            this.tbCaminho.OnlyNumbers = false;
            this.tbCaminho.Size = new System.Drawing.Size(269, 20);
            this.tbCaminho.TabIndex = 12;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(7, 15);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(47, 13);
            this.cLabel1.TabIndex = 13;
            this.cLabel1.Text = "Ficheiro:";
            // 
            // cPasta
            // 
            this.cPasta.AutoDisable = true;
            this.cPasta.Icone = null;
            this.cPasta.iconeSize = 16;
            this.cPasta.Location = new System.Drawing.Point(349, 11);
            this.cPasta.Name = "cPasta";
            this.cPasta.Size = new System.Drawing.Size(62, 21);
            this.cPasta.TabIndex = 14;
            this.cPasta.UseVisualStyleBackColor = true;
            this.cPasta.Click += new System.EventHandler(this.cPasta_Click);
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(10, 49);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(400, 25);
            this.pb.TabIndex = 15;
            // 
            // frmImportacaoWPE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 172);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.cPasta);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.tbCaminho);
            this.Controls.Add(this.cGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportacaoWPE";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WPE - Importação";
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private Forms.NewForms.CommonControls.CButton cCancelar;
        private Forms.NewForms.CommonControls.CButton cExportar;
        private Forms.NewForms.CommonControls.CTextBox tbCaminho;
        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CButton cPasta;
        private System.Windows.Forms.ProgressBar pb;

    }
}
