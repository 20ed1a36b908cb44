namespace QuabeLor.SIGE3.Gestor.Config.Locais.Produtos
{
    partial class ivGestaoEspacoProdutoLocal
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
            this.cbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbGrupo);
            this.panel1.Size = new System.Drawing.Size(434, 67);
            // 
            // cbGrupo
            // 
            this.cbGrupo.AutoSort = true;
            this.cbGrupo.CanHaveNull = false;
            this.cbGrupo.ConstrutorVazio = false;
            this.cbGrupo.DisableSearch = false;
            this.cbGrupo.FormattingEnabled = true;
            this.cbGrupo.InListRefresh = false;
            this.cbGrupo.Location = new System.Drawing.Point(119, 23);
            this.cbGrupo.Name = "cbGrupo";
            this.cbGrupo.NullName = null;
            this.cbGrupo.Size = new System.Drawing.Size(304, 21);
            this.cbGrupo.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(17, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(96, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Grupo de Produtos";
            // 
            // ivGestaoEspacoProdutoLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivGestaoEspacoProdutoLocal";
            this.Size = new System.Drawing.Size(444, 157);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbGrupo;

    }
}
