namespace QuabeLor.SIGE3.Gestor.Planos.Transferencias
{
    partial class frmTransferenciaContas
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
            this.ucTransferenciaContas1 = new QuabeLor.SIGE3.Gestor.Planos.Transferencias.ucTransferenciaContas();
            this.SuspendLayout();
            // 
            // ucTransferenciaContas1
            // 
            this.ucTransferenciaContas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTransferenciaContas1.Location = new System.Drawing.Point(0, 0);
            this.ucTransferenciaContas1.Name = "ucTransferenciaContas1";
            this.ucTransferenciaContas1.Size = new System.Drawing.Size(308, 291);
            this.ucTransferenciaContas1.TabIndex = 0;
            // 
            // frmTransferenciaContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(308, 291);
            this.Controls.Add(this.ucTransferenciaContas1);
            this.Name = "frmTransferenciaContas";
            this.Text = "Transferência entre Contas de Caixa";
            this.ResumeLayout(false);

        }

        #endregion

        private ucTransferenciaContas ucTransferenciaContas1;
    }
}
