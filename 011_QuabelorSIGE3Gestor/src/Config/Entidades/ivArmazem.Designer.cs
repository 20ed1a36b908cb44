namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    partial class ivArmazem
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblEntidade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbEntidade);
            this.panel1.Controls.Add(this.lblEntidade);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(296, 69);
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(115, 13);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(170, 20);
            this.txtNome.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Nome";
            // 
            // lblEntidade
            // 
            this.lblEntidade.AutoSize = true;
            this.lblEntidade.Location = new System.Drawing.Point(12, 51);
            this.lblEntidade.Name = "lblEntidade";
            this.lblEntidade.Size = new System.Drawing.Size(85, 13);
            this.lblEntidade.TabIndex = 4;
            this.lblEntidade.Text = "Estabelecimento";
            // 
            // cmbEntidade
            // 
            this.cmbEntidade.AutoSort = true;
            this.cmbEntidade.CanHaveNull = false;
            this.cmbEntidade.ConstrutorVazio = false;
            this.cmbEntidade.DisableSearch = false;
            this.cmbEntidade.FormattingEnabled = true;
            this.cmbEntidade.InListRefresh = false;
            this.cmbEntidade.Location = new System.Drawing.Point(115, 48);
            this.cmbEntidade.Name = "cmbEntidade";
            this.cmbEntidade.NullName = null;
            this.cmbEntidade.Size = new System.Drawing.Size(170, 21);
            this.cmbEntidade.TabIndex = 5;
            // 
            // ivArmazem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivArmazem";
            this.Size = new System.Drawing.Size(306, 159);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    }
}
