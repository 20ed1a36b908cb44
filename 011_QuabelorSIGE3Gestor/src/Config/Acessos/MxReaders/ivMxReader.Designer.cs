namespace QuabeLor.SIGE3.Gestor.Config.Acessos.MxReaders
{
    partial class ivMxReader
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblModo = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtIP = new Forms.Common.MioIp();
            this.nudPorta = new Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cmbPosto = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbModo = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbPontoAcesso = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbRefeitorio = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbTipo = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbSala = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbTipoAcesso = new Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel7 = new Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbTipoAcesso);
            this.panel1.Controls.Add(this.cLabel7);
            this.panel1.Controls.Add(this.cmbSala);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbRefeitorio);
            this.panel1.Controls.Add(this.cmbPontoAcesso);
            this.panel1.Controls.Add(this.cmbModo);
            this.panel1.Controls.Add(this.cmbPosto);
            this.panel1.Controls.Add(this.nudPorta);
            this.panel1.Controls.Add(this.txtIP);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.lblModo);
            this.panel1.Controls.Add(this.cLabel6);
            this.panel1.Controls.Add(this.cLabel5);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(302, 259);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 11);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(13, 39);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(17, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "IP";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(13, 67);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(32, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Porta";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(13, 100);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(34, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Posto";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(14, 197);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(34, 13);
            this.cLabel6.TabIndex = 5;
            this.cLabel6.Text = "Modo";
            // 
            // lblModo
            // 
            this.lblModo.AutoSize = true;
            this.lblModo.Location = new System.Drawing.Point(13, 232);
            this.lblModo.Name = "lblModo";
            this.lblModo.Size = new System.Drawing.Size(13, 13);
            this.lblModo.TabIndex = 6;
            this.lblModo.Text = "_";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(103, 8);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(186, 20);
            this.txtNome.TabIndex = 7;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(103, 36);
            this.txtIP.Mask = "009.009.009.900";
            this.txtIP.Name = "txtIP";
            this.txtIP.PromptChar = ' ';
            this.txtIP.ResetOnSpace = false;
            this.txtIP.Size = new System.Drawing.Size(106, 20);
            this.txtIP.SkipLiterals = false;
            this.txtIP.TabIndex = 8;
            this.txtIP.Text = "  0  0  0  0";
            this.txtIP.UnfformatedIP = "0.0.0.0";
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(103, 65);
            this.nudPorta.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.ShowMoney = false;
            this.nudPorta.Size = new System.Drawing.Size(120, 20);
            this.nudPorta.TabIndex = 9;
            // 
            // cmbPosto
            // 
            this.cmbPosto.AutoSort = true;
            this.cmbPosto.CanHaveNull = false;
            this.cmbPosto.ConstrutorVazio = false;
            this.cmbPosto.DisableSearch = false;
            this.cmbPosto.FormattingEnabled = true;
            this.cmbPosto.InListRefresh = false;
            this.cmbPosto.Location = new System.Drawing.Point(103, 97);
            this.cmbPosto.Name = "cmbPosto";
            this.cmbPosto.NullName = null;
            this.cmbPosto.Size = new System.Drawing.Size(186, 21);
            this.cmbPosto.TabIndex = 11;
            // 
            // cmbModo
            // 
            this.cmbModo.AutoSort = true;
            this.cmbModo.CanHaveNull = false;
            this.cmbModo.ConstrutorVazio = false;
            this.cmbModo.DisableSearch = false;
            this.cmbModo.FormattingEnabled = true;
            this.cmbModo.InListRefresh = false;
            this.cmbModo.Location = new System.Drawing.Point(101, 194);
            this.cmbModo.Name = "cmbModo";
            this.cmbModo.NullName = null;
            this.cmbModo.Size = new System.Drawing.Size(186, 21);
            this.cmbModo.TabIndex = 12;
            this.cmbModo.SelectedIndexChanged += new System.EventHandler(this.cmbModo_SelectedIndexChanged);
            // 
            // cmbPontoAcesso
            // 
            this.cmbPontoAcesso.AutoSort = true;
            this.cmbPontoAcesso.CanHaveNull = false;
            this.cmbPontoAcesso.ConstrutorVazio = false;
            this.cmbPontoAcesso.DisableSearch = false;
            this.cmbPontoAcesso.FormattingEnabled = true;
            this.cmbPontoAcesso.InListRefresh = false;
            this.cmbPontoAcesso.Location = new System.Drawing.Point(100, 226);
            this.cmbPontoAcesso.Name = "cmbPontoAcesso";
            this.cmbPontoAcesso.NullName = null;
            this.cmbPontoAcesso.Size = new System.Drawing.Size(186, 21);
            this.cmbPontoAcesso.TabIndex = 13;
            // 
            // cmbRefeitorio
            // 
            this.cmbRefeitorio.AutoSort = true;
            this.cmbRefeitorio.CanHaveNull = false;
            this.cmbRefeitorio.ConstrutorVazio = false;
            this.cmbRefeitorio.DisableSearch = false;
            this.cmbRefeitorio.FormattingEnabled = true;
            this.cmbRefeitorio.InListRefresh = false;
            this.cmbRefeitorio.Location = new System.Drawing.Point(100, 228);
            this.cmbRefeitorio.Name = "cmbRefeitorio";
            this.cmbRefeitorio.NullName = null;
            this.cmbRefeitorio.Size = new System.Drawing.Size(186, 21);
            this.cmbRefeitorio.TabIndex = 14;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(103, 126);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(186, 21);
            this.cmbTipo.TabIndex = 16;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(13, 129);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(28, 13);
            this.cLabel4.TabIndex = 15;
            this.cLabel4.Text = "Tipo";
            // 
            // cmbSala
            // 
            this.cmbSala.AutoSort = true;
            this.cmbSala.CanHaveNull = false;
            this.cmbSala.ConstrutorVazio = false;
            this.cmbSala.DisableSearch = false;
            this.cmbSala.FormattingEnabled = true;
            this.cmbSala.InListRefresh = false;
            this.cmbSala.Location = new System.Drawing.Point(101, 227);
            this.cmbSala.Name = "cmbSala";
            this.cmbSala.NullName = null;
            this.cmbSala.Size = new System.Drawing.Size(186, 21);
            this.cmbSala.TabIndex = 17;
            // 
            // cbTipoAcesso
            // 
            this.cbTipoAcesso.AutoSort = true;
            this.cbTipoAcesso.CanHaveNull = false;
            this.cbTipoAcesso.ConstrutorVazio = false;
            this.cbTipoAcesso.DisableSearch = false;
            this.cbTipoAcesso.FormattingEnabled = true;
            this.cbTipoAcesso.InListRefresh = false;
            this.cbTipoAcesso.Location = new System.Drawing.Point(101, 161);
            this.cbTipoAcesso.Name = "cbTipoAcesso";
            this.cbTipoAcesso.NullName = null;
            this.cbTipoAcesso.Size = new System.Drawing.Size(186, 21);
            this.cbTipoAcesso.TabIndex = 19;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(14, 164);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(66, 13);
            this.cLabel7.TabIndex = 18;
            this.cLabel7.Text = "Tipo Acesso";
            // 
            // ivMxReader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMxReader";
            this.Size = new System.Drawing.Size(312, 349);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
