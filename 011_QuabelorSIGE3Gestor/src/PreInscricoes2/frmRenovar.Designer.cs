namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    public partial class frmRenovar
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbAnoLectivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAnoEscolar = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.txtNumero = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 30);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(54, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Ano letivo";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 69);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(63, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Ano escolar";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(14, 108);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(44, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Número";
            // 
            // cmbAnoLectivo
            // 
            this.cmbAnoLectivo.CanHaveNull = false;
            this.cmbAnoLectivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAnoLectivo.FormattingEnabled = true;
            this.cmbAnoLectivo.Location = new System.Drawing.Point(95, 21);
            this.cmbAnoLectivo.Name = "cmbAnoLectivo";
            this.cmbAnoLectivo.NullName = null;
            this.cmbAnoLectivo.Size = new System.Drawing.Size(177, 22);
            this.cmbAnoLectivo.TabIndex = 3;
            // 
            // cmbAnoEscolar
            // 
            this.cmbAnoEscolar.CanHaveNull = false;
            this.cmbAnoEscolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAnoEscolar.FormattingEnabled = true;
            this.cmbAnoEscolar.Location = new System.Drawing.Point(95, 60);
            this.cmbAnoEscolar.Name = "cmbAnoEscolar";
            this.cmbAnoEscolar.NullName = null;
            this.cmbAnoEscolar.Size = new System.Drawing.Size(177, 22);
            this.cmbAnoEscolar.TabIndex = 4;
            // 
            // txtNumero
            // 
            this.txtNumero.Enabled = false;
            this.txtNumero.Location = new System.Drawing.Point(94, 100);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.OnlyNumbers = false;
            this.txtNumero.Size = new System.Drawing.Size(177, 20);
            this.txtNumero.TabIndex = 5;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.mioBotao2);
            this.cGroupBox1.Controls.Add(this.mioBotao1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 135);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(284, 59);
            this.cGroupBox1.TabIndex = 6;
            this.cGroupBox1.TabStop = false;
            // 
            // mioBotao2
            // 
            this.mioBotao2.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.mioBotao2.CheckPermission = false;
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normalize;
            this.mioBotao2.Icone = null;
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = null;
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(193, 17);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(80, 30);
            this.mioBotao2.TabIndex = 1;
            this.mioBotao2.Text = "Cancelar";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
            this.mioBotao2.UseVisualStyleBackColor = true;
            // 
            // mioBotao1
            // 
            this.mioBotao1.ActionType = QuabeLor.Types.Enums.ActionType.None;
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = true;
            this.mioBotao1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normalize;
            this.mioBotao1.Icone = null;
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = null;
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(107, 19);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(80, 30);
            this.mioBotao1.TabIndex = 0;
            this.mioBotao1.Text = "Ok";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.OK;
            this.mioBotao1.UseVisualStyleBackColor = true;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // frmRenovar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 194);
            this.Controls.Add(this.cGroupBox1);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.cmbAnoEscolar);
            this.Controls.Add(this.cmbAnoLectivo);
            this.Controls.Add(this.cLabel3);
            this.Controls.Add(this.cLabel2);
            this.Controls.Add(this.cLabel1);
            this.Name = "frmRenovar";
            this.Text = "Renovar inscrição";
            this.cGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        QuabeLor.Business.PreInscricoes.PIUtilizador Item;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAnoLectivo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAnoEscolar;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNumero;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.Common.MioBotao mioBotao2;
        private QuabeLor.Forms.Common.MioBotao mioBotao1;
    }
}
