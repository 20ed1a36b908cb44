namespace QuabeLor.SIGE3.Gestor.Utilizadores.Entidades
{
    partial class ivUtilizadorEntidade
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region CommonControls

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cEntidade;
        #endregion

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
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Controls.Add(this.cEntidade);
            this.panel1.Size = new System.Drawing.Size(297, 71);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(3, 21);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(49, 13);
            this.lblNome.TabIndex = 12;
            this.lblNome.Text = "Entidade";
            // 
            // cEntidade
            // 
            this.cEntidade.AutoSort = true;
            this.cEntidade.CanHaveNull = false;
            this.cEntidade.ConstrutorVazio = false;
            this.cEntidade.DisableSearch = false;
            this.cEntidade.FormattingEnabled = true;
            this.cEntidade.InListRefresh = false;
            this.cEntidade.Location = new System.Drawing.Point(78, 18);
            this.cEntidade.Name = "cEntidade";
            this.cEntidade.NullName = null;
            this.cEntidade.Size = new System.Drawing.Size(200, 21);
            this.cEntidade.TabIndex = 13;
            // 
            // ivUtilizadorEntidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorEntidade";
            this.Size = new System.Drawing.Size(307, 161);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
