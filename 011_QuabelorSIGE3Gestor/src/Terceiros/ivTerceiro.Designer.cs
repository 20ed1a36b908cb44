namespace QuabeLor.SIGE3.Gestor.Terceiros
{
    partial class ivTerceiro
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lCodigoSAP = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CodigoSAP = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cTabControl1 = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabDadosPessoais = new System.Windows.Forms.TabPage();
            this.txtEmail = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.btnTransfDepen = new QuabeLor.Forms.Common.MioBotao();
            this.txtMorada = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtTelefone = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtLocalidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtNif = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCodPostal = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtPais = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabContabilidade = new System.Windows.Forms.TabPage();
            this.cmbRetencao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel17 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbModoPagamento = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.txtRefMB = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.btPedirReferencia = new QuabeLor.Forms.Common.MioBotao();
            this.cLabel14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkDebitoDireto = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel13 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkEmailFaturas = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox3 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cbIbanEntidae = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbIBANEntidade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPlanoPagamentos = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel18 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbContrato = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.tbConta = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbCondPag = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabDependentes = new System.Windows.Forms.TabPage();
            this.btnAbrirFicha = new QuabeLor.Forms.Common.MioBotao();
            this.lbDependentes = new QuabeLor.Forms.Common.MioListBox();
            this.tabDebitoDireto = new System.Windows.Forms.TabPage();
            this.dpDataAuto = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.tBIC = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cDataAuto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cBIC = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNIB = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtAutorizacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel16 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel15 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txtObservacoes = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbPais = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabDadosPessoais.SuspendLayout();
            this.tabContabilidade.SuspendLayout();
            this.cGroupBox3.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.tabDependentes.SuspendLayout();
            this.tabDebitoDireto.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cTabControl1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(430, 404);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lCodigoSAP);
            this.cGroupBox1.Controls.Add(this.CodigoSAP);
            this.cGroupBox1.Controls.Add(this.txtCodigo);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(430, 64);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // lCodigoSAP
            // 
            this.lCodigoSAP.AutoSize = true;
            this.lCodigoSAP.Location = new System.Drawing.Point(257, 25);
            this.lCodigoSAP.Name = "lCodigoSAP";
            this.lCodigoSAP.Size = new System.Drawing.Size(67, 13);
            this.lCodigoSAP.TabIndex = 4;
            this.lCodigoSAP.Text = "Código SAP:";
            // 
            // CodigoSAP
            // 
            this.CodigoSAP.AutoSize = true;
            this.CodigoSAP.Location = new System.Drawing.Point(320, 25);
            this.CodigoSAP.Name = "CodigoSAP";
            this.CodigoSAP.Size = new System.Drawing.Size(61, 13);
            this.CodigoSAP.TabIndex = 3;
            this.CodigoSAP.Text = "000000000";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(89, 25);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.OnlyNumbers = false;
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 2;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(25, 28);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(40, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Código";
            // 
            // cTabControl1
            // 
            this.cTabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cTabControl1.Controls.Add(this.tabDadosPessoais);
            this.cTabControl1.Controls.Add(this.tabContabilidade);
            this.cTabControl1.Controls.Add(this.tabDependentes);
            this.cTabControl1.Controls.Add(this.tabDebitoDireto);
            this.cTabControl1.Controls.Add(this.tabPage1);
            this.cTabControl1.Location = new System.Drawing.Point(-2, 70);
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.Size = new System.Drawing.Size(434, 332);
            this.cTabControl1.TabIndex = 1;
            // 
            // tabDadosPessoais
            // 
            this.tabDadosPessoais.Controls.Add(this.cbPais);
            this.tabDadosPessoais.Controls.Add(this.txtEmail);
            this.tabDadosPessoais.Controls.Add(this.btnTransfDepen);
            this.tabDadosPessoais.Controls.Add(this.txtMorada);
            this.tabDadosPessoais.Controls.Add(this.txtTelefone);
            this.tabDadosPessoais.Controls.Add(this.txtLocalidade);
            this.tabDadosPessoais.Controls.Add(this.txtNif);
            this.tabDadosPessoais.Controls.Add(this.txtCodPostal);
            this.tabDadosPessoais.Controls.Add(this.txtPais);
            this.tabDadosPessoais.Controls.Add(this.txtNome);
            this.tabDadosPessoais.Controls.Add(this.cLabel10);
            this.tabDadosPessoais.Controls.Add(this.cLabel9);
            this.tabDadosPessoais.Controls.Add(this.cLabel8);
            this.tabDadosPessoais.Controls.Add(this.cLabel7);
            this.tabDadosPessoais.Controls.Add(this.cLabel6);
            this.tabDadosPessoais.Controls.Add(this.cLabel5);
            this.tabDadosPessoais.Controls.Add(this.cLabel4);
            this.tabDadosPessoais.Controls.Add(this.cLabel3);
            this.tabDadosPessoais.Location = new System.Drawing.Point(4, 23);
            this.tabDadosPessoais.Name = "tabDadosPessoais";
            this.tabDadosPessoais.Padding = new System.Windows.Forms.Padding(3);
            this.tabDadosPessoais.Size = new System.Drawing.Size(426, 305);
            this.tabDadosPessoais.TabIndex = 0;
            this.tabDadosPessoais.Text = "DadosPessoais";
            this.tabDadosPessoais.UseVisualStyleBackColor = true;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(85, 156);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.OnlyNumbers = false;
            this.txtEmail.Size = new System.Drawing.Size(334, 20);
            this.txtEmail.TabIndex = 19;
            // 
            // btnTransfDepen
            // 
            this.btnTransfDepen.CheckPermission = true;
            this.btnTransfDepen.CommandID = 0L;
            this.btnTransfDepen.CommandKey = "";
            this.btnTransfDepen.DefaultButton = false;
            this.btnTransfDepen.Enabled2 = true;
            this.btnTransfDepen.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnTransfDepen.Hash = null;
            this.btnTransfDepen.Icone = null;
            this.btnTransfDepen.IconKey = null;
            this.btnTransfDepen.Image = null;
            this.btnTransfDepen.IsTranslated = false;
            this.btnTransfDepen.Location = new System.Drawing.Point(320, 38);
            this.btnTransfDepen.Name = "btnTransfDepen";
            this.btnTransfDepen.ShortcutText = "";
            this.btnTransfDepen.ShowShortcut = false;
            this.btnTransfDepen.Size = new System.Drawing.Size(99, 57);
            this.btnTransfDepen.TabIndex = 16;
            this.btnTransfDepen.Text = "Transferir de Dependentes";
            this.btnTransfDepen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTransfDepen.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btnTransfDepen.UseVisualStyleBackColor = true;
            this.btnTransfDepen.Click += new System.EventHandler(this.btnTransfDepen_Click);
            // 
            // txtMorada
            // 
            this.txtMorada.Location = new System.Drawing.Point(85, 39);
            this.txtMorada.Multiline = true;
            this.txtMorada.Name = "txtMorada";
            this.txtMorada.OnlyNumbers = false;
            this.txtMorada.Size = new System.Drawing.Size(229, 57);
            this.txtMorada.TabIndex = 15;
            // 
            // txtTelefone
            // 
            this.txtTelefone.Location = new System.Drawing.Point(296, 184);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.OnlyNumbers = false;
            this.txtTelefone.Size = new System.Drawing.Size(123, 20);
            this.txtTelefone.TabIndex = 14;
            // 
            // txtLocalidade
            // 
            this.txtLocalidade.Location = new System.Drawing.Point(296, 102);
            this.txtLocalidade.Name = "txtLocalidade";
            this.txtLocalidade.OnlyNumbers = false;
            this.txtLocalidade.Size = new System.Drawing.Size(123, 20);
            this.txtLocalidade.TabIndex = 13;
            // 
            // txtNif
            // 
            this.txtNif.Location = new System.Drawing.Point(85, 184);
            this.txtNif.Name = "txtNif";
            this.txtNif.OnlyNumbers = false;
            this.txtNif.Size = new System.Drawing.Size(123, 20);
            this.txtNif.TabIndex = 12;
            // 
            // txtCodPostal
            // 
            this.txtCodPostal.Location = new System.Drawing.Point(85, 102);
            this.txtCodPostal.Name = "txtCodPostal";
            this.txtCodPostal.OnlyNumbers = false;
            this.txtCodPostal.Size = new System.Drawing.Size(123, 20);
            this.txtCodPostal.TabIndex = 11;
            // 
            // txtPais
            // 
            this.txtPais.Location = new System.Drawing.Point(85, 130);
            this.txtPais.Name = "txtPais";
            this.txtPais.OnlyNumbers = false;
            this.txtPais.Size = new System.Drawing.Size(334, 20);
            this.txtPais.TabIndex = 9;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(85, 12);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(334, 20);
            this.txtNome.TabIndex = 8;
            // 
            // cLabel10
            // 
            this.cLabel10.AutoSize = true;
            this.cLabel10.Location = new System.Drawing.Point(231, 188);
            this.cLabel10.Name = "cLabel10";
            this.cLabel10.Size = new System.Drawing.Size(49, 13);
            this.cLabel10.TabIndex = 7;
            this.cLabel10.Text = "Telefone";
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(18, 188);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(24, 13);
            this.cLabel9.TabIndex = 6;
            this.cLabel9.Text = "NIF";
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(18, 161);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(35, 13);
            this.cLabel8.TabIndex = 5;
            this.cLabel8.Text = "E-mail";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(18, 134);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(29, 13);
            this.cLabel7.TabIndex = 4;
            this.cLabel7.Text = "País";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(221, 106);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(59, 13);
            this.cLabel6.TabIndex = 3;
            this.cLabel6.Text = "Localidade";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(18, 106);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(61, 13);
            this.cLabel5.TabIndex = 2;
            this.cLabel5.Text = "Cód. Postal";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(19, 42);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(43, 13);
            this.cLabel4.TabIndex = 1;
            this.cLabel4.Text = "Morada";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(19, 16);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(35, 13);
            this.cLabel3.TabIndex = 0;
            this.cLabel3.Text = "Nome";
            // 
            // tabContabilidade
            // 
            this.tabContabilidade.Controls.Add(this.cmbRetencao);
            this.tabContabilidade.Controls.Add(this.cLabel17);
            this.tabContabilidade.Controls.Add(this.cmbModoPagamento);
            this.tabContabilidade.Controls.Add(this.txtRefMB);
            this.tabContabilidade.Controls.Add(this.btPedirReferencia);
            this.tabContabilidade.Controls.Add(this.cLabel14);
            this.tabContabilidade.Controls.Add(this.chkDebitoDireto);
            this.tabContabilidade.Controls.Add(this.cLabel13);
            this.tabContabilidade.Controls.Add(this.chkEmailFaturas);
            this.tabContabilidade.Controls.Add(this.cGroupBox3);
            this.tabContabilidade.Controls.Add(this.cGroupBox2);
            this.tabContabilidade.Location = new System.Drawing.Point(4, 23);
            this.tabContabilidade.Name = "tabContabilidade";
            this.tabContabilidade.Padding = new System.Windows.Forms.Padding(3);
            this.tabContabilidade.Size = new System.Drawing.Size(426, 305);
            this.tabContabilidade.TabIndex = 1;
            this.tabContabilidade.Text = "Contabilidade";
            this.tabContabilidade.UseVisualStyleBackColor = true;
            // 
            // cmbRetencao
            // 
            this.cmbRetencao.AutoSort = true;
            this.cmbRetencao.CanHaveNull = true;
            this.cmbRetencao.ConstrutorVazio = false;
            this.cmbRetencao.DisableSearch = false;
            this.cmbRetencao.FormattingEnabled = true;
            this.cmbRetencao.InListRefresh = false;
            this.cmbRetencao.Location = new System.Drawing.Point(138, 271);
            this.cmbRetencao.Name = "cmbRetencao";
            this.cmbRetencao.NullName = null;
            this.cmbRetencao.Size = new System.Drawing.Size(272, 21);
            this.cmbRetencao.TabIndex = 11;
            // 
            // cLabel17
            // 
            this.cLabel17.AutoSize = true;
            this.cLabel17.Location = new System.Drawing.Point(18, 279);
            this.cLabel17.Name = "cLabel17";
            this.cLabel17.Size = new System.Drawing.Size(96, 13);
            this.cLabel17.TabIndex = 10;
            this.cLabel17.Text = "Rerenção na fonte";
            // 
            // cmbModoPagamento
            // 
            this.cmbModoPagamento.BindRefresh = null;
            this.cmbModoPagamento.ButtonSub = null;
            this.cmbModoPagamento.CanHaveNull = false;
            this.cmbModoPagamento.FormattingEnabled = true;
            this.cmbModoPagamento.Location = new System.Drawing.Point(138, 182);
            this.cmbModoPagamento.Margin = new System.Windows.Forms.Padding(4);
            this.cmbModoPagamento.Name = "cmbModoPagamento";
            this.cmbModoPagamento.NullName = null;
            this.cmbModoPagamento.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cmbModoPagamento.Size = new System.Drawing.Size(267, 31);
            this.cmbModoPagamento.TabIndex = 8;
            // 
            // txtRefMB
            // 
            this.txtRefMB.Location = new System.Drawing.Point(138, 238);
            this.txtRefMB.Name = "txtRefMB";
            this.txtRefMB.OnlyNumbers = false;
            this.txtRefMB.Size = new System.Drawing.Size(165, 20);
            this.txtRefMB.TabIndex = 7;
            // 
            // btPedirReferencia
            // 
            this.btPedirReferencia.CheckPermission = true;
            this.btPedirReferencia.CommandID = 0L;
            this.btPedirReferencia.CommandKey = "";
            this.btPedirReferencia.DefaultButton = false;
            this.btPedirReferencia.Enabled2 = true;
            this.btPedirReferencia.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btPedirReferencia.Hash = null;
            this.btPedirReferencia.Icone = null;
            this.btPedirReferencia.IconKey = null;
            this.btPedirReferencia.Image = null;
            this.btPedirReferencia.IsTranslated = false;
            this.btPedirReferencia.Location = new System.Drawing.Point(305, 234);
            this.btPedirReferencia.Name = "btPedirReferencia";
            this.btPedirReferencia.ShortcutText = "";
            this.btPedirReferencia.ShowShortcut = false;
            this.btPedirReferencia.Size = new System.Drawing.Size(105, 28);
            this.btPedirReferencia.TabIndex = 9;
            this.btPedirReferencia.Text = "Pedir Referência";
            this.btPedirReferencia.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPedirReferencia.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btPedirReferencia.UseVisualStyleBackColor = true;
            this.btPedirReferencia.Visible = false;
            this.btPedirReferencia.Click += new System.EventHandler(this.btPedirReferencia_Click);
            // 
            // cLabel14
            // 
            this.cLabel14.AutoSize = true;
            this.cLabel14.Location = new System.Drawing.Point(18, 242);
            this.cLabel14.Name = "cLabel14";
            this.cLabel14.Size = new System.Drawing.Size(78, 13);
            this.cLabel14.TabIndex = 5;
            this.cLabel14.Text = "Referência MB";
            // 
            // chkDebitoDireto
            // 
            this.chkDebitoDireto.AutoSize = true;
            this.chkDebitoDireto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDebitoDireto.Location = new System.Drawing.Point(138, 215);
            this.chkDebitoDireto.Name = "chkDebitoDireto";
            this.chkDebitoDireto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDebitoDireto.Size = new System.Drawing.Size(86, 17);
            this.chkDebitoDireto.TabIndex = 4;
            this.chkDebitoDireto.Text = "Débito direto";
            this.chkDebitoDireto.UseVisualStyleBackColor = true;
            this.chkDebitoDireto.CheckedChanged += new System.EventHandler(this.chkDebitoDireto_CheckedChanged);
            // 
            // cLabel13
            // 
            this.cLabel13.AutoSize = true;
            this.cLabel13.Location = new System.Drawing.Point(18, 191);
            this.cLabel13.Name = "cLabel13";
            this.cLabel13.Size = new System.Drawing.Size(91, 13);
            this.cLabel13.TabIndex = 3;
            this.cLabel13.Text = "Modo Pagamento";
            // 
            // chkEmailFaturas
            // 
            this.chkEmailFaturas.AutoSize = true;
            this.chkEmailFaturas.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEmailFaturas.Location = new System.Drawing.Point(138, 168);
            this.chkEmailFaturas.Name = "chkEmailFaturas";
            this.chkEmailFaturas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkEmailFaturas.Size = new System.Drawing.Size(151, 17);
            this.chkEmailFaturas.TabIndex = 2;
            this.chkEmailFaturas.Text = "Envio de faturas por e-mail";
            this.chkEmailFaturas.UseVisualStyleBackColor = true;
            // 
            // cGroupBox3
            // 
            this.cGroupBox3.Controls.Add(this.cbIbanEntidae);
            this.cGroupBox3.Controls.Add(this.lbIBANEntidade);
            this.cGroupBox3.Controls.Add(this.tbPlanoPagamentos);
            this.cGroupBox3.Controls.Add(this.cLabel18);
            this.cGroupBox3.Controls.Add(this.cbContrato);
            this.cGroupBox3.Controls.Add(this.cLabel2);
            this.cGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox3.Location = new System.Drawing.Point(3, 71);
            this.cGroupBox3.Name = "cGroupBox3";
            this.cGroupBox3.Size = new System.Drawing.Size(420, 91);
            this.cGroupBox3.TabIndex = 1;
            this.cGroupBox3.TabStop = false;
            this.cGroupBox3.Enter += new System.EventHandler(this.cGroupBox3_Enter);
            // 
            // cbIbanEntidae
            // 
            this.cbIbanEntidae.AutoSort = true;
            this.cbIbanEntidae.CanHaveNull = false;
            this.cbIbanEntidae.ConstrutorVazio = false;
            this.cbIbanEntidae.DisableSearch = false;
            this.cbIbanEntidae.FormattingEnabled = true;
            this.cbIbanEntidae.InListRefresh = false;
            this.cbIbanEntidae.Location = new System.Drawing.Point(155, 13);
            this.cbIbanEntidae.Name = "cbIbanEntidae";
            this.cbIbanEntidae.NullName = null;
            this.cbIbanEntidae.Size = new System.Drawing.Size(252, 21);
            this.cbIbanEntidae.TabIndex = 7;
            // 
            // lbIBANEntidade
            // 
            this.lbIBANEntidade.AutoSize = true;
            this.lbIBANEntidade.Location = new System.Drawing.Point(15, 17);
            this.lbIBANEntidade.Name = "lbIBANEntidade";
            this.lbIBANEntidade.Size = new System.Drawing.Size(77, 13);
            this.lbIBANEntidade.TabIndex = 5;
            this.lbIBANEntidade.Text = "IBAN Entidade";
            // 
            // tbPlanoPagamentos
            // 
            this.tbPlanoPagamentos.Location = new System.Drawing.Point(155, 67);
            this.tbPlanoPagamentos.Name = "tbPlanoPagamentos";
            this.tbPlanoPagamentos.OnlyNumbers = false;
            this.tbPlanoPagamentos.Size = new System.Drawing.Size(252, 20);
            this.tbPlanoPagamentos.TabIndex = 6;
            // 
            // cLabel18
            // 
            this.cLabel18.AutoSize = true;
            this.cLabel18.Location = new System.Drawing.Point(15, 70);
            this.cLabel18.Name = "cLabel18";
            this.cLabel18.Size = new System.Drawing.Size(111, 13);
            this.cLabel18.TabIndex = 5;
            this.cLabel18.Text = "Plano de Pagamentos";
            // 
            // cbContrato
            // 
            this.cbContrato.AutoSort = true;
            this.cbContrato.CanHaveNull = false;
            this.cbContrato.ConstrutorVazio = false;
            this.cbContrato.DisableSearch = false;
            this.cbContrato.FormattingEnabled = true;
            this.cbContrato.InListRefresh = false;
            this.cbContrato.Location = new System.Drawing.Point(155, 40);
            this.cbContrato.Name = "cbContrato";
            this.cbContrato.NullName = null;
            this.cbContrato.Size = new System.Drawing.Size(108, 21);
            this.cbContrato.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 43);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(47, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Contrato";
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.tbConta);
            this.cGroupBox2.Controls.Add(this.cmbCondPag);
            this.cGroupBox2.Controls.Add(this.cLabel12);
            this.cGroupBox2.Controls.Add(this.cLabel11);
            this.cGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(420, 68);
            this.cGroupBox2.TabIndex = 0;
            this.cGroupBox2.TabStop = false;
            // 
            // tbConta
            // 
            this.tbConta.Location = new System.Drawing.Point(66, 41);
            this.tbConta.Name = "tbConta";
            this.tbConta.OnlyNumbers = false;
            this.tbConta.ReadOnly = true;
            this.tbConta.Size = new System.Drawing.Size(341, 20);
            this.tbConta.TabIndex = 4;
            // 
            // cmbCondPag
            // 
            this.cmbCondPag.AutoSort = true;
            this.cmbCondPag.CanHaveNull = false;
            this.cmbCondPag.ConstrutorVazio = false;
            this.cmbCondPag.DisableSearch = false;
            this.cmbCondPag.FormattingEnabled = true;
            this.cmbCondPag.InListRefresh = false;
            this.cmbCondPag.Location = new System.Drawing.Point(155, 13);
            this.cmbCondPag.Name = "cmbCondPag";
            this.cmbCondPag.NullName = null;
            this.cmbCondPag.Size = new System.Drawing.Size(252, 21);
            this.cmbCondPag.TabIndex = 2;
            // 
            // cLabel12
            // 
            this.cLabel12.AutoSize = true;
            this.cLabel12.Location = new System.Drawing.Point(15, 44);
            this.cLabel12.Name = "cLabel12";
            this.cLabel12.Size = new System.Drawing.Size(35, 13);
            this.cLabel12.TabIndex = 1;
            this.cLabel12.Text = "Conta";
            // 
            // cLabel11
            // 
            this.cLabel11.AutoSize = true;
            this.cLabel11.Location = new System.Drawing.Point(15, 17);
            this.cLabel11.Name = "cLabel11";
            this.cLabel11.Size = new System.Drawing.Size(114, 13);
            this.cLabel11.TabIndex = 0;
            this.cLabel11.Text = "Condições Pagamento";
            // 
            // tabDependentes
            // 
            this.tabDependentes.Controls.Add(this.btnAbrirFicha);
            this.tabDependentes.Controls.Add(this.lbDependentes);
            this.tabDependentes.Location = new System.Drawing.Point(4, 23);
            this.tabDependentes.Name = "tabDependentes";
            this.tabDependentes.Size = new System.Drawing.Size(426, 305);
            this.tabDependentes.TabIndex = 2;
            this.tabDependentes.Text = "Dependentes";
            this.tabDependentes.UseVisualStyleBackColor = true;
            // 
            // btnAbrirFicha
            // 
            this.btnAbrirFicha.CheckPermission = true;
            this.btnAbrirFicha.CommandID = 0L;
            this.btnAbrirFicha.CommandKey = "";
            this.btnAbrirFicha.DefaultButton = false;
            this.btnAbrirFicha.Enabled2 = true;
            this.btnAbrirFicha.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btnAbrirFicha.Hash = null;
            this.btnAbrirFicha.Icone = null;
            this.btnAbrirFicha.IconKey = null;
            this.btnAbrirFicha.Image = null;
            this.btnAbrirFicha.IsTranslated = false;
            this.btnAbrirFicha.Location = new System.Drawing.Point(309, 192);
            this.btnAbrirFicha.Name = "btnAbrirFicha";
            this.btnAbrirFicha.ShortcutText = "";
            this.btnAbrirFicha.ShowShortcut = false;
            this.btnAbrirFicha.Size = new System.Drawing.Size(110, 31);
            this.btnAbrirFicha.TabIndex = 1;
            this.btnAbrirFicha.Text = "Abrir Ficha";
            this.btnAbrirFicha.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAbrirFicha.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btnAbrirFicha.UseVisualStyleBackColor = true;
            this.btnAbrirFicha.Click += new System.EventHandler(this.btnAbrirFicha_Click);
            // 
            // lbDependentes
            // 
            this.lbDependentes.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbDependentes.FormattingEnabled = true;
            this.lbDependentes.Location = new System.Drawing.Point(0, 0);
            this.lbDependentes.Name = "lbDependentes";
            this.lbDependentes.PreviousSearchItemIndex = 0;
            this.lbDependentes.PreviousSearchItemSelected = false;
            this.lbDependentes.Size = new System.Drawing.Size(426, 186);
            this.lbDependentes.TabIndex = 0;
            // 
            // tabDebitoDireto
            // 
            this.tabDebitoDireto.Controls.Add(this.dpDataAuto);
            this.tabDebitoDireto.Controls.Add(this.tBIC);
            this.tabDebitoDireto.Controls.Add(this.cDataAuto);
            this.tabDebitoDireto.Controls.Add(this.cBIC);
            this.tabDebitoDireto.Controls.Add(this.txtNIB);
            this.tabDebitoDireto.Controls.Add(this.txtAutorizacao);
            this.tabDebitoDireto.Controls.Add(this.cLabel16);
            this.tabDebitoDireto.Controls.Add(this.cLabel15);
            this.tabDebitoDireto.Location = new System.Drawing.Point(4, 23);
            this.tabDebitoDireto.Name = "tabDebitoDireto";
            this.tabDebitoDireto.Size = new System.Drawing.Size(426, 305);
            this.tabDebitoDireto.TabIndex = 3;
            this.tabDebitoDireto.Text = "Débito Direto";
            this.tabDebitoDireto.UseVisualStyleBackColor = true;
            // 
            // dpDataAuto
            // 
            this.dpDataAuto.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dpDataAuto.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpDataAuto.Location = new System.Drawing.Point(126, 119);
            this.dpDataAuto.Name = "dpDataAuto";
            this.dpDataAuto.NullToToday = true;
            this.dpDataAuto.Size = new System.Drawing.Size(91, 20);
            this.dpDataAuto.TabIndex = 8;
            // 
            // tBIC
            // 
            this.tBIC.Location = new System.Drawing.Point(126, 157);
            this.tBIC.Name = "tBIC";
            this.tBIC.OnlyNumbers = false;
            this.tBIC.Size = new System.Drawing.Size(264, 20);
            this.tBIC.TabIndex = 7;
            // 
            // cDataAuto
            // 
            this.cDataAuto.AutoSize = true;
            this.cDataAuto.Location = new System.Drawing.Point(32, 123);
            this.cDataAuto.Name = "cDataAuto";
            this.cDataAuto.Size = new System.Drawing.Size(86, 13);
            this.cDataAuto.TabIndex = 6;
            this.cDataAuto.Text = "DataAutorização";
            // 
            // cBIC
            // 
            this.cBIC.AutoSize = true;
            this.cBIC.Location = new System.Drawing.Point(37, 160);
            this.cBIC.Name = "cBIC";
            this.cBIC.Size = new System.Drawing.Size(24, 13);
            this.cBIC.TabIndex = 4;
            this.cBIC.Text = "BIC";
            // 
            // txtNIB
            // 
            this.txtNIB.Location = new System.Drawing.Point(126, 45);
            this.txtNIB.Name = "txtNIB";
            this.txtNIB.OnlyNumbers = false;
            this.txtNIB.Size = new System.Drawing.Size(264, 20);
            this.txtNIB.TabIndex = 3;
            // 
            // txtAutorizacao
            // 
            this.txtAutorizacao.Location = new System.Drawing.Point(126, 81);
            this.txtAutorizacao.Name = "txtAutorizacao";
            this.txtAutorizacao.OnlyNumbers = false;
            this.txtAutorizacao.Size = new System.Drawing.Size(264, 20);
            this.txtAutorizacao.TabIndex = 2;
            // 
            // cLabel16
            // 
            this.cLabel16.AutoSize = true;
            this.cLabel16.Location = new System.Drawing.Point(32, 84);
            this.cLabel16.Name = "cLabel16";
            this.cLabel16.Size = new System.Drawing.Size(63, 13);
            this.cLabel16.TabIndex = 1;
            this.cLabel16.Text = "Autorização";
            // 
            // cLabel15
            // 
            this.cLabel15.AutoSize = true;
            this.cLabel15.Location = new System.Drawing.Point(32, 48);
            this.cLabel15.Name = "cLabel15";
            this.cLabel15.Size = new System.Drawing.Size(25, 13);
            this.cLabel15.TabIndex = 0;
            this.cLabel15.Text = "NIB";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtObservacoes);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(426, 305);
            this.tabPage1.TabIndex = 4;
            this.tabPage1.Text = "Observações";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtObservacoes
            // 
            this.txtObservacoes.Location = new System.Drawing.Point(6, 6);
            this.txtObservacoes.MaxLength = 2000;
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.OnlyNumbers = false;
            this.txtObservacoes.Size = new System.Drawing.Size(413, 223);
            this.txtObservacoes.TabIndex = 0;
            // 
            // cbPais
            // 
            this.cbPais.FormattingEnabled = true;
            this.cbPais.Location = new System.Drawing.Point(85, 222);
            this.cbPais.Name = "cbPais";
            this.cbPais.Size = new System.Drawing.Size(332, 21);
            this.cbPais.TabIndex = 20;
            this.cbPais.Visible = false;
            // 
            // ivTerceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivTerceiro";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(444, 495);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cTabControl1.ResumeLayout(false);
            this.tabDadosPessoais.ResumeLayout(false);
            this.tabDadosPessoais.PerformLayout();
            this.tabContabilidade.ResumeLayout(false);
            this.tabContabilidade.PerformLayout();
            this.cGroupBox3.ResumeLayout(false);
            this.cGroupBox3.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.tabDependentes.ResumeLayout(false);
            this.tabDebitoDireto.ResumeLayout(false);
            this.tabDebitoDireto.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CTabControl cTabControl1;
        private System.Windows.Forms.TabPage tabDadosPessoais;
        private System.Windows.Forms.TabPage tabContabilidade;
        private System.Windows.Forms.TabPage tabDependentes;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtPais;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtCodPostal;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNif;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTelefone;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtLocalidade;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtMorada;
        private QuabeLor.Forms.Common.MioBotao btnTransfDepen;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel11;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel12;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCondPag;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox3;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkEmailFaturas;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel13;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDebitoDireto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel14;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtRefMB;
        private QuabeLor.Forms.Common.MioBotao btnAbrirFicha;
        private QuabeLor.Forms.Common.MioListBox lbDependentes;
        private System.Windows.Forms.TabPage tabDebitoDireto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel15;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel16;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAutorizacao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNIB;
        private System.Windows.Forms.TabPage tabPage1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtObservacoes;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed cmbModoPagamento;
        private QuabeLor.Forms.Common.MioBotao btPedirReferencia;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbConta;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbContrato;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPlanoPagamentos;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel18;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tBIC;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cDataAuto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cBIC;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dpDataAuto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbIBANEntidade;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbIbanEntidae;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtEmail;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRetencao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel17;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CodigoSAP;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCodigoSAP;
        private System.Windows.Forms.ComboBox cbPais;
    }
}
