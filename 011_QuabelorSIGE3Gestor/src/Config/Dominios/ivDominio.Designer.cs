namespace QuabeLor.SIGE3.Gestor.Config.Dominios
{
    partial class ivDominio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblDominio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblCaminho = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblUser = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblPass = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtDominio = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCaminho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtUser = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtPass = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblGrupo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbGrupo);
            this.panel1.Controls.Add(this.lblGrupo);
            this.panel1.Controls.Add(this.txtPass);
            this.panel1.Controls.Add(this.txtUser);
            this.panel1.Controls.Add(this.txtCaminho);
            this.panel1.Controls.Add(this.txtDominio);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lblPass);
            this.panel1.Controls.Add(this.lblUser);
            this.panel1.Controls.Add(this.lblCaminho);
            this.panel1.Controls.Add(this.lblDominio);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(359, 225);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(22, 34);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(35, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome";
            // 
            // lblDominio
            // 
            this.lblDominio.AutoSize = true;
            this.lblDominio.Location = new System.Drawing.Point(22, 67);
            this.lblDominio.Name = "lblDominio";
            this.lblDominio.Size = new System.Drawing.Size(45, 13);
            this.lblDominio.TabIndex = 1;
            this.lblDominio.Text = "Dominio";
            // 
            // lblCaminho
            // 
            this.lblCaminho.AutoSize = true;
            this.lblCaminho.Location = new System.Drawing.Point(22, 100);
            this.lblCaminho.Name = "lblCaminho";
            this.lblCaminho.Size = new System.Drawing.Size(48, 13);
            this.lblCaminho.TabIndex = 2;
            this.lblCaminho.Text = "Caminho";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(22, 133);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(29, 13);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "User";
            // 
            // lblPass
            // 
            this.lblPass.AutoSize = true;
            this.lblPass.Location = new System.Drawing.Point(22, 166);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(30, 13);
            this.lblPass.TabIndex = 4;
            this.lblPass.Text = "Pass";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(99, 27);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(224, 20);
            this.txtNome.TabIndex = 5;
            // 
            // txtDominio
            // 
            this.txtDominio.Location = new System.Drawing.Point(99, 60);
            this.txtDominio.Name = "txtDominio";
            this.txtDominio.OnlyNumbers = false;
            this.txtDominio.Size = new System.Drawing.Size(224, 20);
            this.txtDominio.TabIndex = 6;
            // 
            // txtCaminho
            // 
            this.txtCaminho.Location = new System.Drawing.Point(99, 93);
            this.txtCaminho.Name = "txtCaminho";
            this.txtCaminho.OnlyNumbers = false;
            this.txtCaminho.Size = new System.Drawing.Size(224, 20);
            this.txtCaminho.TabIndex = 7;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(99, 126);
            this.txtUser.Name = "txtUser";
            this.txtUser.OnlyNumbers = false;
            this.txtUser.Size = new System.Drawing.Size(224, 20);
            this.txtUser.TabIndex = 8;
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(99, 159);
            this.txtPass.Name = "txtPass";
            this.txtPass.OnlyNumbers = false;
            this.txtPass.UseSystemPasswordChar = true;
            this.txtPass.Size = new System.Drawing.Size(224, 20);
            this.txtPass.TabIndex = 9;
            // 
            // lblGrupo
            // 
            this.lblGrupo.AutoSize = true;
            this.lblGrupo.Location = new System.Drawing.Point(22, 196);
            this.lblGrupo.Name = "lblGrupo";
            this.lblGrupo.Size = new System.Drawing.Size(36, 13);
            this.lblGrupo.TabIndex = 10;
            this.lblGrupo.Text = "Grupo";
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(99, 188);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = "Nenhum";
            this.cmbGrupo.Size = new System.Drawing.Size(224, 21);
            this.cmbGrupo.TabIndex = 11;
            // 
            // ivDominio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivDominio";
            this.Size = new System.Drawing.Size(369, 315);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtPass;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtUser;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtCaminho;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDominio;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblPass;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblUser;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblCaminho;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDominio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbGrupo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblGrupo;
    }
}
