using QuabeLor.Business.Relatorios;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Campos;
namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas {
    partial class frmTabelaLinhas {

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ucTabelaCampos1 = new ucTabelaLinhas();
            this.SuspendLayout();
            // 
            // ucTabelaCampos1
            // 
            this.ucTabelaCampos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucTabelaCampos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTabelaCampos1.Location = new System.Drawing.Point(0, 0);
            this.ucTabelaCampos1.Name = "ucTabelaCampos1";
            this.ucTabelaCampos1.Size = new System.Drawing.Size(524, 369);
            this.ucTabelaCampos1.TabIndex = 0;
            // 
            // frmTabelaLinhas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucTabelaCampos1);
            this.Name = "frmTabelasListas";
            this.Text = "Listas";
            this.ResumeLayout(false);
        }

        #endregion

        private ucTabelaLinhas ucTabelaCampos1;
    }
}
