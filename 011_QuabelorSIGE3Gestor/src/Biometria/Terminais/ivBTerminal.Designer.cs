namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    partial class ivBTerminal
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
            components = new System.ComponentModel.Container();
            this.cbPonto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.mioContextMenuStrip1 = new QuabeLor.Forms.Menus.MioContextMenuStrip();
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.tbIP = new QuabeLor.Forms.Common.MioIp();
            this.tbPorto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.lbPonto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cbModo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.lbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.cbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.ckFuncionamento = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(components);
            this.cbTipoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.tbchaveadmin = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.lChaveAdmin = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            this.tbPosto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            this.cbImportaTerminal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(components);
            this.cbTodos = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbImportaTerminal);
            this.panel1.Controls.Add(this.cbTodos);
            this.panel1.Controls.Add(this.tbchaveadmin);
            this.panel1.Controls.Add(this.lChaveAdmin);
            this.panel1.Controls.Add(this.tbPosto);
            this.panel1.Controls.Add(this.cbTipoAcesso);
            this.panel1.Controls.Add(this.mioLabel8);
            this.panel1.Controls.Add(this.ckFuncionamento);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.lbRefeitorio);
            this.panel1.Controls.Add(this.cbRefeitorio);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cbModo);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.lbPonto);
            this.panel1.Controls.Add(this.tbPorto);
            this.panel1.Controls.Add(this.tbIP);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Controls.Add(this.cbPonto);
            this.panel1.Size = new System.Drawing.Size(346, 348);
            // 
            // cbPonto
            // 
            this.cbPonto.AutoSort = true;
            this.cbPonto.CanHaveNull = false;
            this.cbPonto.ConstrutorVazio = false;
            this.cbPonto.DisableSearch = false;
            this.cbPonto.FormattingEnabled = true;
            this.cbPonto.InListRefresh = false;
            this.cbPonto.Location = new System.Drawing.Point(142, 224);
            this.cbPonto.Name = "cbPonto";
            this.cbPonto.NullName = null;
            this.cbPonto.Size = new System.Drawing.Size(190, 21);
            this.cbPonto.TabIndex = 0;
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(142, 143);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = null;
            this.cbTipo.Size = new System.Drawing.Size(190, 21);
            this.cbTipo.TabIndex = 1;
            this.cbTipo.SelectedIndexChanged += new System.EventHandler(this.cbTipo_SelectedIndexChanged);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(142, 13);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(190, 20);
            this.tbNome.TabIndex = 2;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(8, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cLabel1.Size = new System.Drawing.Size(38, 13);
            this.cLabel1.TabIndex = 3;
            this.cLabel1.Text = "Nome:";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(8, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(20, 13);
            this.cLabel2.TabIndex = 4;
            this.cLabel2.Text = "IP:";
            // 
            // mioContextMenuStrip1
            // 
            this.mioContextMenuStrip1.Name = "mioContextMenuStrip1";
            this.mioContextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(8, 68);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(35, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Porto:";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(142, 39);
            this.tbIP.Mask = "009.009.009.900";
            this.tbIP.Name = "tbIP";
            this.tbIP.PromptChar = ' ';
            this.tbIP.ResetOnSpace = false;
            this.tbIP.Size = new System.Drawing.Size(190, 20);
            this.tbIP.SkipLiterals = false;
            this.tbIP.TabIndex = 6;
            this.tbIP.Text = "  0  0  0  0";
            this.tbIP.UnfformatedIP = "0.0.0.0";
            // 
            // tbPorto
            // 
            this.tbPorto.Location = new System.Drawing.Point(142, 65);
            this.tbPorto.Name = "tbPorto";
            this.tbPorto.OnlyNumbers = false;
            this.tbPorto.Size = new System.Drawing.Size(190, 20);
            this.tbPorto.TabIndex = 7;
            // 
            // lbPonto
            // 
            this.lbPonto.AutoSize = true;
            this.lbPonto.Location = new System.Drawing.Point(8, 227);
            this.lbPonto.Name = "lbPonto";
            this.lbPonto.Size = new System.Drawing.Size(38, 13);
            this.lbPonto.TabIndex = 8;
            this.lbPonto.Text = "Ponto:";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(8, 146);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(31, 13);
            this.cLabel5.TabIndex = 9;
            this.cLabel5.Text = "Tipo:";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(8, 173);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(37, 13);
            this.cLabel6.TabIndex = 11;
            this.cLabel6.Text = "Modo:";
            // 
            // cbModo
            // 
            this.cbModo.AutoSort = true;
            this.cbModo.CanHaveNull = false;
            this.cbModo.ConstrutorVazio = false;
            this.cbModo.DisableSearch = false;
            this.cbModo.FormattingEnabled = true;
            this.cbModo.InListRefresh = false;
            this.cbModo.Location = new System.Drawing.Point(142, 170);
            this.cbModo.Name = "cbModo";
            this.cbModo.NullName = null;
            this.cbModo.Size = new System.Drawing.Size(190, 21);
            this.cbModo.TabIndex = 10;
            // 
            // lbRefeitorio
            // 
            this.lbRefeitorio.AutoSize = true;
            this.lbRefeitorio.Location = new System.Drawing.Point(8, 254);
            this.lbRefeitorio.Name = "lbRefeitorio";
            this.lbRefeitorio.Size = new System.Drawing.Size(55, 13);
            this.lbRefeitorio.TabIndex = 13;
            this.lbRefeitorio.Text = "Refeitório:";
            // 
            // cbRefeitorio
            // 
            this.cbRefeitorio.AutoSort = true;
            this.cbRefeitorio.CanHaveNull = false;
            this.cbRefeitorio.ConstrutorVazio = false;
            this.cbRefeitorio.DisableSearch = false;
            this.cbRefeitorio.FormattingEnabled = true;
            this.cbRefeitorio.InListRefresh = false;
            this.cbRefeitorio.Location = new System.Drawing.Point(142, 251);
            this.cbRefeitorio.Name = "cbRefeitorio";
            this.cbRefeitorio.NullName = null;
            this.cbRefeitorio.Size = new System.Drawing.Size(190, 21);
            this.cbRefeitorio.TabIndex = 12;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(8, 94);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(133, 13);
            this.cLabel4.TabIndex = 15;
            this.cLabel4.Text = "ID do serviço de biometria:";
            // 
            // ckFuncionamento
            // 
            this.ckFuncionamento.AutoSize = true;
            this.ckFuncionamento.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckFuncionamento.Location = new System.Drawing.Point(142, 278);
            this.ckFuncionamento.Name = "ckFuncionamento";
            this.ckFuncionamento.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckFuncionamento.Size = new System.Drawing.Size(132, 17);
            this.ckFuncionamento.TabIndex = 16;
            this.ckFuncionamento.Text = "Funcionamento Online";
            this.ckFuncionamento.UseVisualStyleBackColor = true;
            // 
            // cbTipoAcesso
            // 
            this.cbTipoAcesso.AutoSort = true;
            this.cbTipoAcesso.CanHaveNull = false;
            this.cbTipoAcesso.ConstrutorVazio = false;
            this.cbTipoAcesso.DisableSearch = false;
            this.cbTipoAcesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoAcesso.FormattingEnabled = true;
            this.cbTipoAcesso.InListRefresh = false;
            this.cbTipoAcesso.Location = new System.Drawing.Point(142, 197);
            this.cbTipoAcesso.Name = "cbTipoAcesso";
            this.cbTipoAcesso.NullName = "Nenhum";
            this.cbTipoAcesso.Size = new System.Drawing.Size(190, 21);
            this.cbTipoAcesso.TabIndex = 18;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(8, 200);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(109, 21);
            this.mioLabel8.TabIndex = 17;
            this.mioLabel8.Text = "Sentido:";
            // 
            // tbchaveadmin
            // 
            this.tbchaveadmin.Location = new System.Drawing.Point(142, 117);
            this.tbchaveadmin.Name = "tbchaveadmin";
            this.tbchaveadmin.OnlyNumbers = false;
            this.tbchaveadmin.Size = new System.Drawing.Size(190, 20);
            this.tbchaveadmin.TabIndex = 21;
            // 
            // lChaveAdmin
            // 
            this.lChaveAdmin.AutoSize = true;
            this.lChaveAdmin.Location = new System.Drawing.Point(8, 120);
            this.lChaveAdmin.Name = "lChaveAdmin";
            this.lChaveAdmin.Size = new System.Drawing.Size(53, 13);
            this.lChaveAdmin.TabIndex = 20;
            this.lChaveAdmin.Text = "Admin ID:";
            // 
            // tbPosto
            // 
            this.tbPosto.Location = new System.Drawing.Point(142, 91);
            this.tbPosto.Name = "tbPosto";
            this.tbPosto.OnlyNumbers = false;
            this.tbPosto.Size = new System.Drawing.Size(74, 20);
            this.tbPosto.TabIndex = 19;
            this.tbPosto.Visible = false;
            // 
            // cbImportaTerminal
            // 
            this.cbImportaTerminal.AutoSize = true;
            this.cbImportaTerminal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbImportaTerminal.Location = new System.Drawing.Point(142, 324);
            this.cbImportaTerminal.Name = "cbImportaTerminal";
            this.cbImportaTerminal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbImportaTerminal.Size = new System.Drawing.Size(180, 17);
            this.cbImportaTerminal.TabIndex = 23;
            this.cbImportaTerminal.Text = "Importa autenticação do terminal";
            this.cbImportaTerminal.UseVisualStyleBackColor = true;
            // 
            // cbTodos
            // 
            this.cbTodos.AutoSize = true;
            this.cbTodos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTodos.Location = new System.Drawing.Point(142, 301);
            this.cbTodos.Name = "cbTodos";
            this.cbTodos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbTodos.Size = new System.Drawing.Size(169, 17);
            this.cbTodos.TabIndex = 22;
            this.cbTodos.Text = "Transfere todos os utilizadores";
            this.cbTodos.UseVisualStyleBackColor = true;
            // 
            // ivBTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBTerminal";
            this.Size = new System.Drawing.Size(356, 438);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Forms.NewForms.CommonControls.CLabel cLabel5;
        private Forms.NewForms.CommonControls.CLabel lbPonto;
        private Forms.NewForms.CommonControls.CTextBox tbPorto;
        private Forms.Common.MioIp tbIP;
        private Forms.NewForms.CommonControls.CLabel cLabel3;
        private Forms.NewForms.CommonControls.CLabel cLabel2;
        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CTextBox tbNome;
        private Forms.NewForms.CommonControls.CComboBox cbTipo;
        private Forms.NewForms.CommonControls.CComboBox cbPonto;
        private Forms.Menus.MioContextMenuStrip mioContextMenuStrip1;
        private Forms.NewForms.CommonControls.CLabel cLabel6;
        private Forms.NewForms.CommonControls.CComboBox cbModo;
        private Forms.NewForms.CommonControls.CLabel lbRefeitorio;
        private Forms.NewForms.CommonControls.CComboBox cbRefeitorio;
        private Forms.NewForms.CommonControls.CLabel cLabel4;
        private Forms.NewForms.CommonControls.CCheckBox ckFuncionamento;
        private Forms.NewForms.CommonControls.CComboBox cbTipoAcesso;
        private Forms.Common.MioLabel mioLabel8;
        private Forms.NewForms.CommonControls.CTextBox tbchaveadmin;
        private Forms.NewForms.CommonControls.CLabel lChaveAdmin;
        private Forms.NewForms.CommonControls.CTextBox tbPosto;
        private Forms.NewForms.CommonControls.CCheckBox cbImportaTerminal;
        private Forms.NewForms.CommonControls.CCheckBox cbTodos;
    }
}
