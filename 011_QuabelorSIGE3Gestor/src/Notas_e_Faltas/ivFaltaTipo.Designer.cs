using QuabeLor.Strings;
using SecurityNS;
namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    partial class ivFaltaTipo
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(268, 31);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 11);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(65, 11);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(190, 20);
            this.txtNome.TabIndex = 1;
            // 
            // ivFaltaTipo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivFaltaTipo";
            this.Size = new System.Drawing.Size(278, 121);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
