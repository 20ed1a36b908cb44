namespace QuabeLor.SIGE3.Gestor {
    partial class frmUtilizadorRefeicaoMarcacoes {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer generated code

        /// <summary>
        /// This method is required for Windows Form Designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent() {
            this.ucUtilizadorRefeicaoMarcacoes1 = new QuabeLor.SIGE3.Gestor.ucUtilizadorRefeicaoMarcacoes();
            this.SuspendLayout();
            // 
            // ucUtilizadorRefeicaoMarcacoes1
            // 
            this.ucUtilizadorRefeicaoMarcacoes1.ActionKey = null;
            this.ucUtilizadorRefeicaoMarcacoes1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucUtilizadorRefeicaoMarcacoes1.CommandID = null;
            this.ucUtilizadorRefeicaoMarcacoes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUtilizadorRefeicaoMarcacoes1.ListID = null;
            this.ucUtilizadorRefeicaoMarcacoes1.Location = new System.Drawing.Point(0, 0);
            this.ucUtilizadorRefeicaoMarcacoes1.Name = "ucUtilizadorRefeicaoMarcacoes1";
            this.ucUtilizadorRefeicaoMarcacoes1.NextViewType = QuabeLor.Forms.ListBase.ViewTypes.None;
            this.ucUtilizadorRefeicaoMarcacoes1.Size = new System.Drawing.Size(784, 461);
            this.ucUtilizadorRefeicaoMarcacoes1.TabIndex = 0;
            this.ucUtilizadorRefeicaoMarcacoes1.ViewType = QuabeLor.Forms.ListBase.ViewTypes.New;
            // 
            // frmUtilizadorRefeicaoMarcacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.ucUtilizadorRefeicaoMarcacoes1);
            this.Name = "frmUtilizadorRefeicaoMarcacoes";
            this.Text = "Refeições - Marcação";
            this.ResumeLayout(false);

        }

        #endregion

        private ucUtilizadorRefeicaoMarcacoes ucUtilizadorRefeicaoMarcacoes1;
    }
}
