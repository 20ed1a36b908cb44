namespace QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes
{
    partial class frmRMQuantidadeData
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
            this.lData = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.tbQuant = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnOk = new QuabeLor.Forms.Common.MioBotao();
            this.btnCancel = new QuabeLor.Forms.Common.MioBotao();
            this.lLabel1cRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.ckMulta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lConta = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbContas = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lData
            // 
            this.lData.AutoSize = true;
            this.lData.Location = new System.Drawing.Point(36, 23);
            this.lData.Name = "lData";
            this.lData.Size = new System.Drawing.Size(30, 13);
            this.lData.TabIndex = 3;
            this.lData.Text = "Data";
            // 
            // cData
            // 
            this.cData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.cData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.cData.Location = new System.Drawing.Point(123, 19);
            this.cData.Name = "cData";
            this.cData.NullToToday = true;
            this.cData.Size = new System.Drawing.Size(99, 20);
            this.cData.TabIndex = 2;
            // 
            // tbQuant
            // 
            this.tbQuant.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Integer;
            this.tbQuant.DecimalPlaces = 2;
            this.tbQuant.HasSearchDelay = false;
            this.tbQuant.HourFormat = "HH:MM";
            this.tbQuant.Location = new System.Drawing.Point(123, 45);
            this.tbQuant.MaxLength = 9;
            this.tbQuant.Name = "tbQuant";
            this.tbQuant.Size = new System.Drawing.Size(99, 20);
            this.tbQuant.TabIndex = 8;
            this.tbQuant.Text = "0";
            this.tbQuant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(36, 48);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(65, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = "Quantidade:";
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btnOk);
            this.mioGroupBox1.Controls.Add(this.btnCancel);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 242);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(379, 46);
            this.mioGroupBox1.TabIndex = 9;
            this.mioGroupBox1.TabStop = false;
            // 
            // btnOk
            // 
            this.btnOk.CheckPermission = true;
            this.btnOk.CommandID = ((long)(0));
            this.btnOk.CommandKey = "";
            this.btnOk.DefaultButton = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Enabled2 = true;
            this.btnOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnOk.Hash = "Ok";
            this.btnOk.Icone = null;
            this.btnOk.IconKey = null;
            this.btnOk.Image = null;
            this.btnOk.IsTranslated = false;
            this.btnOk.Location = new System.Drawing.Point(168, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.ShortcutText = "";
            this.btnOk.ShowShortcut = false;
            this.btnOk.Size = new System.Drawing.Size(75, 28);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Ok";
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.CheckPermission = false;
            this.btnCancel.CommandID = ((long)(0));
            this.btnCancel.CommandKey = "";
            this.btnCancel.DefaultButton = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Enabled2 = true;
            this.btnCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
            this.btnCancel.Hash = "Cancel";
            this.btnCancel.Icone = null;
            this.btnCancel.IconKey = null;
            this.btnCancel.Image = null;
            this.btnCancel.IsTranslated = false;
            this.btnCancel.Location = new System.Drawing.Point(268, 12);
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
            // lLabel1cRefeitorio
            // 
            this.lLabel1cRefeitorio.AutoSize = true;
            this.lLabel1cRefeitorio.Location = new System.Drawing.Point(39, 74);
            this.lLabel1cRefeitorio.Name = "lLabel1cRefeitorio";
            this.lLabel1cRefeitorio.Size = new System.Drawing.Size(52, 13);
            this.lLabel1cRefeitorio.TabIndex = 11;
            this.lLabel1cRefeitorio.Text = "Refeitorio";
            // 
            // cRefeitorio
            // 
            this.cRefeitorio.AutoSort = true;
            this.cRefeitorio.CanHaveNull = false;
            this.cRefeitorio.ConstrutorVazio = false;
            this.cRefeitorio.DisableSearch = false;
            this.cRefeitorio.FormattingEnabled = true;
            this.cRefeitorio.InListRefresh = false;
            this.cRefeitorio.Location = new System.Drawing.Point(123, 71);
            this.cRefeitorio.Name = "cRefeitorio";
            this.cRefeitorio.NullName = null;
            this.cRefeitorio.Size = new System.Drawing.Size(239, 21);
            this.cRefeitorio.TabIndex = 10;
            // 
            // lPeriodo
            // 
            this.lPeriodo.AutoSize = true;
            this.lPeriodo.Location = new System.Drawing.Point(39, 101);
            this.lPeriodo.Name = "lPeriodo";
            this.lPeriodo.Size = new System.Drawing.Size(48, 13);
            this.lPeriodo.TabIndex = 13;
            this.lPeriodo.Text = "Periodos";
            // 
            // cPeriodo
            // 
            this.cPeriodo.AutoSort = true;
            this.cPeriodo.CanHaveNull = false;
            this.cPeriodo.ConstrutorVazio = false;
            this.cPeriodo.DisableSearch = false;
            this.cPeriodo.FormattingEnabled = true;
            this.cPeriodo.InListRefresh = false;
            this.cPeriodo.Location = new System.Drawing.Point(123, 98);
            this.cPeriodo.Name = "cPeriodo";
            this.cPeriodo.NullName = null;
            this.cPeriodo.Size = new System.Drawing.Size(239, 21);
            this.cPeriodo.TabIndex = 12;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(39, 128);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 15;
            this.cLabel1.Text = "Produto";
            // 
            // cProduto
            // 
            this.cProduto.AutoSort = true;
            this.cProduto.CanHaveNull = false;
            this.cProduto.ConstrutorVazio = false;
            this.cProduto.DisableSearch = false;
            this.cProduto.FormattingEnabled = true;
            this.cProduto.InListRefresh = false;
            this.cProduto.Location = new System.Drawing.Point(123, 125);
            this.cProduto.Name = "cProduto";
            this.cProduto.NullName = null;
            this.cProduto.Size = new System.Drawing.Size(239, 21);
            this.cProduto.TabIndex = 14;
            // 
            // ckMulta
            // 
            this.ckMulta.AutoSize = true;
            this.ckMulta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckMulta.Location = new System.Drawing.Point(123, 209);
            this.ckMulta.Name = "ckMulta";
            this.ckMulta.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckMulta.Size = new System.Drawing.Size(52, 17);
            this.ckMulta.TabIndex = 17;
            this.ckMulta.Text = "Multa";
            this.ckMulta.UseVisualStyleBackColor = true;
            // 
            // lConta
            // 
            this.lConta.AutoSize = true;
            this.lConta.Location = new System.Drawing.Point(39, 155);
            this.lConta.Name = "lConta";
            this.lConta.Size = new System.Drawing.Size(35, 13);
            this.lConta.TabIndex = 18;
            this.lConta.Text = "Conta";
            // 
            // cbContas
            // 
            this.cbContas.AutoSort = true;
            this.cbContas.CanHaveNull = false;
            this.cbContas.ConstrutorVazio = false;
            this.cbContas.DisableSearch = false;
            this.cbContas.FormattingEnabled = true;
            this.cbContas.InListRefresh = false;
            this.cbContas.Location = new System.Drawing.Point(123, 152);
            this.cbContas.Name = "cbContas";
            this.cbContas.NullName = "Nenhum";
            this.cbContas.Size = new System.Drawing.Size(239, 21);
            this.cbContas.TabIndex = 19;
            // 
            // frmRMQuantidadeData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(403, 300);
            this.Controls.Add(this.cbContas);
            this.Controls.Add(this.lConta);
            this.Controls.Add(this.ckMulta);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cProduto);
            this.Controls.Add(this.lPeriodo);
            this.Controls.Add(this.cPeriodo);
            this.Controls.Add(this.lLabel1cRefeitorio);
            this.Controls.Add(this.cRefeitorio);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.tbQuant);
            this.Controls.Add(this.mioLabel3);
            this.Controls.Add(this.lData);
            this.Controls.Add(this.cData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRMQuantidadeData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Marcar";
            this.Load += new System.EventHandler(this.frmRMQuantidadeData_Load);
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lData;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cData;
        private QuabeLor.Forms.Common.MioTextBox tbQuant;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao btnOk;
        private QuabeLor.Forms.Common.MioBotao btnCancel;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lLabel1cRefeitorio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cRefeitorio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckMulta;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lConta;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbContas;
    }
}
