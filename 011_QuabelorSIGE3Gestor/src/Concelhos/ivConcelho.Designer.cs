using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Concelhos
{
    
    partial class ivConcelho
    {
        private CLabel cLabel2;
        private CLabel cLabel1;
        private CComboBoxSpeed cComboBoxSpeed;
        private CTextBox txtNome;
        private System.ComponentModel.IContainer components = null;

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
            this.cLabel1 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.txtNome = new CTextBox(this.components);
            this.cComboBoxSpeed = new CComboBoxSpeed();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cComboBoxSpeed);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(319, 71);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 14);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 50);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(42, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Distrito:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(81, 10);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(222, 20);
            this.txtNome.TabIndex = 2;
            // 
            // cComboBoxSpeed
            // 
            this.cComboBoxSpeed.BindRefresh = null;
            this.cComboBoxSpeed.ButtonSub = null;
            this.cComboBoxSpeed.CanHaveNull = false;
            this.cComboBoxSpeed.FormattingEnabled = true;
            this.cComboBoxSpeed.Location = new System.Drawing.Point(82, 37);
            this.cComboBoxSpeed.Margin = new System.Windows.Forms.Padding(4);
            this.cComboBoxSpeed.Name = "cComboBoxSpeed";
            this.cComboBoxSpeed.NullName = null;
            this.cComboBoxSpeed.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cComboBoxSpeed.Size = new System.Drawing.Size(221, 31);
            this.cComboBoxSpeed.TabIndex = 3;
            // 
            // ivConcelho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivConcelho";
            this.Size = new System.Drawing.Size(329, 161);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
