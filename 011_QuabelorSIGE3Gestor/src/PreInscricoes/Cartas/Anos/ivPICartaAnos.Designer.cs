namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas.Anos
{
    partial class ivPICartaAnos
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
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblCarta = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbAnoEscolar = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbAnoEscolar);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(267, 105);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblCarta);
            this.cGroupBox1.Location = new System.Drawing.Point(13, 7);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(243, 46);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Carta";
            // 
            // lblCarta
            // 
            this.lblCarta.AutoSize = true;
            this.lblCarta.Location = new System.Drawing.Point(27, 20);
            this.lblCarta.Name = "lblCarta";
            this.lblCarta.Size = new System.Drawing.Size(13, 13);
            this.lblCarta.TabIndex = 0;
            this.lblCarta.Text = "_";
            // 
            // cmbAnoEscolar
            // 
            this.cmbAnoEscolar.CanHaveNull = false;
            this.cmbAnoEscolar.ConstrutorVazio = false;
            this.cmbAnoEscolar.DisableSearch = false;
            this.cmbAnoEscolar.FormattingEnabled = true;
            this.cmbAnoEscolar.Location = new System.Drawing.Point(98, 64);
            this.cmbAnoEscolar.Name = "cmbAnoEscolar";
            this.cmbAnoEscolar.NullName = null;
            this.cmbAnoEscolar.Size = new System.Drawing.Size(151, 21);
            this.cmbAnoEscolar.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(19, 67);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Ano Escolar";
            // 
            // ivPICartaAnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPICartaAnos";
            this.Size = new System.Drawing.Size(277, 195);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblCarta;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAnoEscolar;
    }
}
