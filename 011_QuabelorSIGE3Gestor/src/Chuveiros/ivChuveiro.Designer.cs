using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    
    partial class ivChuveiro
    {
        private System.ComponentModel.IContainer components = null;
        private CTextBox tbNumero;
        private CLabel lbNumero;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Criador de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbNumero = new CTextBox(this.components);
            this.lbNumero = new CLabel(this.components);
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbNumero);
            this.panel1.Controls.Add(this.lbNumero);
            this.panel1.Size = new System.Drawing.Size(434, 58);
            // 
            // tbNumero
            // 
            this.tbNumero.Location = new System.Drawing.Point(107, 20);
            this.tbNumero.Name = "tbNumero";
            this.tbNumero.OnlyNumbers = false;
            this.tbNumero.Size = new System.Drawing.Size(285, 20);
            this.tbNumero.TabIndex = 15;
            // 
            // lbNumero
            // 
            this.lbNumero.AutoSize = true;
            this.lbNumero.Location = new System.Drawing.Point(19, 23);
            this.lbNumero.Name = "lbNumero";
            this.lbNumero.Size = new System.Drawing.Size(44, 13);
            this.lbNumero.TabIndex = 14;
            this.lbNumero.Text = "Numero";
            // 
            // ivChuveiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivChuveiro";
            this.Size = new System.Drawing.Size(444, 148);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
