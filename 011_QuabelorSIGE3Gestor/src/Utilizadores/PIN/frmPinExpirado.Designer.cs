namespace QuabeLor.SIGE3.Gestor.Utilizadores.PIN
{
    partial class frmPinExpirado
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
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnApagar = new QuabeLor.Forms.Common.MioBotao();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.tPinDepois = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tPinRepeticao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnApagar);
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(0, 96);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(350, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnApagar
            // 
            this.btnApagar.CheckPermission = true;
            this.btnApagar.CommandID = ((long)(0));
            this.btnApagar.CommandKey = "";
            this.btnApagar.DefaultButton = true;
            this.btnApagar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApagar.Enabled2 = true;
            this.btnApagar.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SoTexto;
            this.btnApagar.Hash = "Ok";
            this.btnApagar.Icone = null;
            this.btnApagar.IconKey = null;
            this.btnApagar.Image = null;
            this.btnApagar.IsTranslated = false;
            this.btnApagar.Location = new System.Drawing.Point(15, 12);
            this.btnApagar.Name = "btnApagar";
            this.btnApagar.ShortcutText = "";
            this.btnApagar.ShowShortcut = false;
            this.btnApagar.Size = new System.Drawing.Size(100, 28);
            this.btnApagar.TabIndex = 2;
            this.btnApagar.Text = "Apagar";
            this.btnApagar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApagar.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Nenhum;
            this.btnApagar.UseVisualStyleBackColor = true;
            this.btnApagar.Click += new System.EventHandler(this.btnApagar_Click);
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = ((long)(0));
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SoTexto;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(182, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = ((long)(0));
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.SoTexto;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(263, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ShortcutText = "";
            this.btnCancel.ShowShortcut = false;
            this.btnCancel.Size = new System.Drawing.Size(75, 28);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancelar";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tPinDepois
            // 
            this.tPinDepois.Location = new System.Drawing.Point(147, 23);
            this.tPinDepois.Name = "tPinDepois";
            this.tPinDepois.OnlyNumbers = false;
            this.tPinDepois.PasswordChar = '*';
            this.tPinDepois.Size = new System.Drawing.Size(191, 20);
            this.tPinDepois.TabIndex = 4;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 26);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(54, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Novo PIN";
            // 
            // tPinRepeticao
            // 
            this.tPinRepeticao.Location = new System.Drawing.Point(147, 59);
            this.tPinRepeticao.Name = "tPinRepeticao";
            this.tPinRepeticao.OnlyNumbers = false;
            this.tPinRepeticao.PasswordChar = '*';
            this.tPinRepeticao.Size = new System.Drawing.Size(191, 20);
            this.tPinRepeticao.TabIndex = 6;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(12, 62);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(89, 13);
            this.cLabel2.TabIndex = 5;
            this.cLabel2.Text = "Repetir novo PIN";
            // 
            // frmGestaoPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 142);
            this.Controls.Add(this.tPinRepeticao);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.tPinDepois);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.mioGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGestaoPin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gestão de PINS";
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private QuabeLor.Forms.Common.MioBotao btnApagar;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tPinDepois;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tPinRepeticao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
