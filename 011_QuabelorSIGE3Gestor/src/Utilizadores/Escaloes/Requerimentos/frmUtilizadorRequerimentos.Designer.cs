using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos
{
    partial class frmUtilizadorRequerimentos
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
            this.ucUtilizadorEscalaoRequerimentos1 = new QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos.ucUtilizadorRequerimentos();
            this.SuspendLayout();
            // 
            // ucUtilizadorEscalaoRequerimentos1
            // 
            this.ucUtilizadorEscalaoRequerimentos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucUtilizadorEscalaoRequerimentos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUtilizadorEscalaoRequerimentos1.Location = new System.Drawing.Point(0, 0);
            this.ucUtilizadorEscalaoRequerimentos1.Name = "ucUtilizadorEscalaoRequerimentos1";
            this.ucUtilizadorEscalaoRequerimentos1.Size = new System.Drawing.Size(554, 385);
            this.ucUtilizadorEscalaoRequerimentos1.TabIndex = 0;
            // 
            // frmUtilizadorEscalaoRequerimentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(554, 385);
            this.Controls.Add(this.ucUtilizadorEscalaoRequerimentos1);
            this.Name = "frmUtilizadorEscalaoRequerimentos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Utilizador Escalão Requerimentos";
            this.ResumeLayout(false);

        }

        #endregion

        private ucUtilizadorRequerimentos ucUtilizadorEscalaoRequerimentos1;

    }
}
