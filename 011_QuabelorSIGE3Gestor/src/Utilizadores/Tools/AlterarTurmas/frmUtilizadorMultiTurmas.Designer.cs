namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas
{
    partial class frmUtilizadorMultiTurmas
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
            this.ucUtilizadorMultiTurmas1 = new QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas.ucUtilizadorMultiTurmas();
            this.SuspendLayout();
            // 
            // ucUtilizadorMultiTurmas1
            // 
            this.ucUtilizadorMultiTurmas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUtilizadorMultiTurmas1.Location = new System.Drawing.Point(0, 0);
            this.ucUtilizadorMultiTurmas1.Name = "ucUtilizadorMultiTurmas1";
            this.ucUtilizadorMultiTurmas1.Size = new System.Drawing.Size(787, 645);
            this.ucUtilizadorMultiTurmas1.TabIndex = 0;
            this.ucUtilizadorMultiTurmas1.UpdateType = QuabeLor.Forms.RecordBase.UpdateTypes.None;
            // 
            // frmUtilizadorMultiTurmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 645);
            this.Controls.Add(this.ucUtilizadorMultiTurmas1);
            this.Name = "frmUtilizadorMultiTurmas";
            this.Text = "Atribuição Múltipla - Utilizadores - Turmas";
            this.ResumeLayout(false);

        }

        #endregion

        private ucUtilizadorMultiTurmas ucUtilizadorMultiTurmas1;
    }
}
