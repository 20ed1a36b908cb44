namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    partial class ivUtilizadorGrupoAcessos
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbPontosAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbPontosAcesso);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(434, 77);
            // 
            // cmbPontosAcesso
            // 
            this.cmbPontosAcesso.AutoSort = true;
            this.cmbPontosAcesso.CanHaveNull = false;
            this.cmbPontosAcesso.ConstrutorVazio = false;
            this.cmbPontosAcesso.DisableSearch = false;
            this.cmbPontosAcesso.FormattingEnabled = true;
            this.cmbPontosAcesso.InListRefresh = false;
            this.cmbPontosAcesso.Location = new System.Drawing.Point(122, 28);
            this.cmbPontosAcesso.Name = "cmbPontosAcesso";
            this.cmbPontosAcesso.NullName = null;
            this.cmbPontosAcesso.Size = new System.Drawing.Size(301, 21);
            this.cmbPontosAcesso.TabIndex = 14;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(21, 31);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(73, 13);
            this.cLabel1.TabIndex = 13;
            this.cLabel1.Text = "Ponto Acesso";
            // 
            // ivUtilizadorGrupoAcessos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorGrupoAcessos";
            this.Size = new System.Drawing.Size(444, 167);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPontosAcesso;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    }
}
