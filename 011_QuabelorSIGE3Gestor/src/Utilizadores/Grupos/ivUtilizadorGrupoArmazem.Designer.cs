namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    partial class ivUtilizadorGrupoArmazem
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
            this.cbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbArmazem);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Size = new System.Drawing.Size(340, 65);
            // 
            // cbArmazem
            // 
            this.cbArmazem.AutoSort = true;
            this.cbArmazem.CanHaveNull = false;
            this.cbArmazem.ConstrutorVazio = false;
            this.cbArmazem.DisableSearch = false;
            this.cbArmazem.FormattingEnabled = true;
            this.cbArmazem.InListRefresh = false;
            this.cbArmazem.Location = new System.Drawing.Point(98, 23);
            this.cbArmazem.Name = "cbArmazem";
            this.cbArmazem.NullName = null;
            this.cbArmazem.Size = new System.Drawing.Size(198, 21);
            this.cbArmazem.TabIndex = 15;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 26);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(50, 13);
            this.cLabel2.TabIndex = 14;
            this.cLabel2.Text = "Armazém";
            // 
            // ivUtilizadorGrupoArmazem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorGrupoArmazem";
            this.Size = new System.Drawing.Size(350, 155);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbArmazem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
