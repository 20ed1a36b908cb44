namespace QuabeLor.SIGE3.Gestor.Config.Operadores
{
    partial class ivOperadores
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
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.userPickerControl1 = new QuabeLor.Forms.NewForms.UserPickerControl();
            this.cmbLingua = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.chkCAcessoPosto = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(373, 151);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.userPickerControl1);
            this.cGroupBox1.Controls.Add(this.cmbLingua);
            this.cGroupBox1.Controls.Add(this.chkCAcessoPosto);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(373, 151);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Dados";
            // 
            // userPickerControl1
            // 
            this.userPickerControl1.Location = new System.Drawing.Point(78, 28);
            this.userPickerControl1.Margin = new System.Windows.Forms.Padding(2);
            this.userPickerControl1.Name = "userPickerControl1";
            this.userPickerControl1.Size = new System.Drawing.Size(284, 21);
            this.userPickerControl1.TabIndex = 5;
            this.userPickerControl1.Terceiro = null;
            this.userPickerControl1.Tipo = QuabeLor.Forms.NewForms.UserPickerControl.PickerTipo.Utilizador;
            this.userPickerControl1.Utilizador = null;
            // 
            // cmbLingua
            // 
            this.cmbLingua.AutoSort = true;
            this.cmbLingua.CanHaveNull = false;
            this.cmbLingua.ConstrutorVazio = false;
            this.cmbLingua.DisableSearch = false;
            this.cmbLingua.FormattingEnabled = true;
            this.cmbLingua.InListRefresh = false;
            this.cmbLingua.Location = new System.Drawing.Point(78, 76);
            this.cmbLingua.Name = "cmbLingua";
            this.cmbLingua.NullName = null;
            this.cmbLingua.Size = new System.Drawing.Size(284, 21);
            this.cmbLingua.TabIndex = 4;
            // 
            // chkCAcessoPosto
            // 
            this.chkCAcessoPosto.AutoSize = true;
            this.chkCAcessoPosto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCAcessoPosto.Location = new System.Drawing.Point(78, 122);
            this.chkCAcessoPosto.Name = "chkCAcessoPosto";
            this.chkCAcessoPosto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkCAcessoPosto.Size = new System.Drawing.Size(164, 17);
            this.chkCAcessoPosto.TabIndex = 2;
            this.chkCAcessoPosto.Text = "Controlo de acesso por posto";
            this.chkCAcessoPosto.UseVisualStyleBackColor = true;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(16, 79);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(38, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Idioma";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 32);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(50, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Utilizador";
            // 
            // ivOperadores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivOperadores";
            this.Size = new System.Drawing.Size(383, 241);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkCAcessoPosto;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbLingua;
        private QuabeLor.Forms.NewForms.UserPickerControl userPickerControl1;
    }
}
