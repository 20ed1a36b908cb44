namespace QuabeLor.SIGE3.Gestor.Emails
{
    partial class ivConfigEmail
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
            this.tbAssunto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbServer = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.textToHtml1 = new QuabeLor.TextHTML.TextToHtml();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.textToHtml1);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cbServer);
            this.panel1.Controls.Add(this.tbAssunto);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(639, 482);
            // 
            // tbAssunto
            // 
            this.tbAssunto.Location = new System.Drawing.Point(63, 69);
            this.tbAssunto.Name = "tbAssunto";
            this.tbAssunto.OnlyNumbers = false;
            this.tbAssunto.Size = new System.Drawing.Size(357, 20);
            this.tbAssunto.TabIndex = 5;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(12, 72);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(45, 13);
            this.lblNome.TabIndex = 4;
            this.lblNome.Text = "Assunto";
            // 
            // cbServer
            // 
            this.cbServer.AutoSort = true;
            this.cbServer.CanHaveNull = false;
            this.cbServer.ConstrutorVazio = false;
            this.cbServer.DisableSearch = false;
            this.cbServer.FormattingEnabled = true;
            this.cbServer.InListRefresh = false;
            this.cbServer.Location = new System.Drawing.Point(63, 39);
            this.cbServer.Name = "cbServer";
            this.cbServer.NullName = null;
            this.cbServer.Size = new System.Drawing.Size(206, 21);
            this.cbServer.TabIndex = 6;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 42);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(46, 13);
            this.cLabel1.TabIndex = 7;
            this.cLabel1.Text = "Servidor";
            // 
            // textToHtml1
            // 
            this.textToHtml1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textToHtml1.Location = new System.Drawing.Point(6, 99);
            this.textToHtml1.Name = "textToHtml1";
            this.textToHtml1.ShowAlignCenterButton = true;
            this.textToHtml1.ShowAlignLeftButton = true;
            this.textToHtml1.ShowAlignRightButton = true;
            this.textToHtml1.ShowBackColorButton = true;
            this.textToHtml1.ShowBolButton = true;
            this.textToHtml1.ShowBulletButton = true;
            this.textToHtml1.ShowCopyButton = true;
            this.textToHtml1.ShowCutButton = true;
            this.textToHtml1.ShowFontFamilyButton = false;
            this.textToHtml1.ShowFontSizeButton = true;
            this.textToHtml1.ShowIndentButton = true;
            this.textToHtml1.ShowItalicButton = true;
            this.textToHtml1.ShowJustifyButton = true;
            this.textToHtml1.ShowLinkButton = true;
            this.textToHtml1.ShowNewButton = false;
            this.textToHtml1.ShowOrderedListButton = true;
            this.textToHtml1.ShowOutdentButton = true;
            this.textToHtml1.ShowPasteButton = true;
            this.textToHtml1.ShowPrintButton = false;
            this.textToHtml1.ShowTagButton = true;
            this.textToHtml1.ShowTxtBGButton = true;
            this.textToHtml1.ShowTxtColorButton = true;
            this.textToHtml1.ShowUnderlineButton = true;
            this.textToHtml1.ShowUnlinkButton = true;
            this.textToHtml1.Size = new System.Drawing.Size(627, 387);
            this.textToHtml1.TabIndex = 8;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 14);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 9;
            this.cLabel2.Text = "Tipo";
            // 
            // cTipo
            // 
            this.cTipo.AutoSort = true;
            this.cTipo.CanHaveNull = false;
            this.cTipo.ConstrutorVazio = false;
            this.cTipo.DisableSearch = false;
            this.cTipo.FormattingEnabled = true;
            this.cTipo.InListRefresh = false;
            this.cTipo.Location = new System.Drawing.Point(63, 11);
            this.cTipo.Name = "cTipo";
            this.cTipo.NullName = null;
            this.cTipo.Size = new System.Drawing.Size(206, 21);
            this.cTipo.TabIndex = 10;
            // 
            // ivConfigEmail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivConfigEmail";
            this.Size = new System.Drawing.Size(649, 572);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbAssunto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbServer;
        private TextHTML.TextToHtml textToHtml1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
