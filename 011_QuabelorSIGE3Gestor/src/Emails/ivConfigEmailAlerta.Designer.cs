namespace QuabeLor.SIGE3.Gestor.Emails
{
    partial class ivConfigEmailAlerta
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbServer = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.tbEmail = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbServer);
            this.panel1.Controls.Add(this.tbEmail);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(287, 117);
            // 
            // cTipo
            // 
            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = false;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(64, 73);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = null;
            this.cTipo.Size = new System.Drawing.Size(206, 21);
            this.cTipo.TabIndex = 16;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 76);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 15;
            this.cLabel2.Text = "Tipo";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 23);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(46, 13);
            this.cLabel1.TabIndex = 14;
            this.cLabel1.Text = "Servidor";
            // 
            // cbServer
            // 
            this.cbServer.AutoSort = true;
            this.cbServer.CanHaveNull = false;
            this.cbServer.ConstrutorVazio = false;
            this.cbServer.DisableSearch = false;
            this.cbServer.FormattingEnabled = true;
            this.cbServer.InListRefresh = false;
            this.cbServer.Location = new System.Drawing.Point(64, 20);
            this.cbServer.Name = "cbServer";
            this.cbServer.NullName = null;
            this.cbServer.Size = new System.Drawing.Size(206, 21);
            this.cbServer.TabIndex = 13;
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(64, 47);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.OnlyNumbers = false;
            this.tbEmail.Size = new System.Drawing.Size(206, 20);
            this.tbEmail.TabIndex = 12;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(13, 50);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(32, 13);
            this.lblNome.TabIndex = 11;
            this.lblNome.Text = "Email";
            // 
            // ivConfigEmailAlerta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivConfigEmailAlerta";
            this.Size = new System.Drawing.Size(297, 207);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbServer;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEmail;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
    }
}
