namespace QuabeLor.SIGE3.Gestor.Produtos
{
	partial class ivProdutos
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivProdutos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbIVA = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.btnPlanoProfile = new QuabeLor.Forms.Common.MioBotao();
            this.txtPlanoProfile = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkIVA = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudPrecoBase = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.TabControl = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabDetalhes = new System.Windows.Forms.TabPage();
            this.txtKCal = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox3 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.tbPrecoUltimaEntrada = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbDataUltimaEntrada = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lPrecoUltimaEntrada = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel28 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkAlergenicos = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckPreparacao = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.nudStock = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.nudCusto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel17 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtPrecoMedio = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkProdutoComposto = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel16 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel15 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel13 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkPrecoLivre = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkPodeVender = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkControlaStock = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.nudValidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nudStockMinimo = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.txtUnidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCusto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtStock = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudProlongamentoDuracao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.lProlongamentoDuracao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel26 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbFamilia = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.cmbRetencaoFonte = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
            this.chkContaLimiteDiario = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkIRS = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkNomeLivre = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.txtDescricaoCompleta = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCodBarras1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtCodBarras2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabComposto = new System.Windows.Forms.TabPage();
            this.lvProdutoComposto1 = new QuabeLor.SIGE3.Gestor.Produtos.Compostos.lvProdutoComposto();
            this.tabFornecedores = new System.Windows.Forms.TabPage();
            this.lvFornecedor1 = new QuabeLor.SIGE3.Gestor.Produtos.Fornecedores.lvFornecedor();
            this.tabEscaloes = new System.Windows.Forms.TabPage();
            this.lvEscaloes1 = new QuabeLor.SIGE3.Gestor.Produtos.Escalões.lvEscaloes();
            this.tabImagem = new System.Windows.Forms.TabPage();
            this.btnDeleteCor = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.btnDeleteFoto = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.clrCor = new QuabeLor.Forms.NewForms.CommonControls.CColorBox();
            this.cLabel23 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel22 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.imgFoto = new QuabeLor.Forms.NewForms.CommonControls.CPictureBox();
            this.tabSubsidios = new System.Windows.Forms.TabPage();
            this.cGroupBox8 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbPFVisitaEstudo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel27 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ckVisitaActivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox7 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbPFSuplementos = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel25 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkSupAtivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox6 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbPFArtigosApoio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel21 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkAAAtivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox5 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cmbPFManuais = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel20 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkMEAtivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cGroupBox4 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.labelNotaAvisoTotalidade = new System.Windows.Forms.Label();
            this.cbTipoSubsidio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cTipoSubsidio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbPFSubsidio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel19 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudValorSubsidio = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel18 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkSubsidiado = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.tabRestricoes = new System.Windows.Forms.TabPage();
            this.lvProdutoRestricoes1 = new QuabeLor.SIGE3.Gestor.Produtos.Restricoes.lvProdutoRestricoes();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbNegarListaTodas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.rbAutorizarListaTodas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.cLabel24 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.rbNegarLista = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.chkAtivar = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.rbAutorizarLista = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.tabGrupos = new System.Windows.Forms.TabPage();
            this.lbGrupos = new QuabeLor.Forms.Common.MioListBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnGrupos = new QuabeLor.Forms.Common.MioBotao();
            this.tabParque = new System.Windows.Forms.TabPage();
            this.lvParquePos1 = new QuabeLor.SIGE3.Gestor.Produtos.Parques.lvParquePos();
            this.lvParquePre1 = new QuabeLor.SIGE3.Gestor.Produtos.Parques.lvParquePre();
            this.tabDescontos = new System.Windows.Forms.TabPage();
            this.lvProdutoDesconto1 = new QuabeLor.SIGE3.Gestor.Produtos.Desconto.lvProdutoDesconto();
            this.tabPrecoEstabelecimento = new System.Windows.Forms.TabPage();
            this.lvProdutoPrecoEstabelecimento1 = new QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento.lvProdutoPrecoEstabelecimento();
            this.tabOutroPreco = new System.Windows.Forms.TabPage();
            this.lvProdutoPrecoCategoria1 = new QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento.lvProdutoPrecoCategoria();
            this.tabAgenda = new System.Windows.Forms.TabPage();
            this.lvProdutoAgenda1 = new QuabeLor.SIGE3.Gestor.Produtos.Agendas.lvProdutoAgenda();
            this.tabStockArmazem = new System.Windows.Forms.TabPage();
            this.gridStockArmazem = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.armazem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPaginas = new System.Windows.Forms.TabPage();
            this.lbPaginas = new QuabeLor.Forms.Common.MioListBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnPaginas = new QuabeLor.Forms.Common.MioBotao();
            this.tabAlergenicos = new System.Windows.Forms.TabPage();
            this.lCat14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat14 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat13 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat13 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat12 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat11 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat10 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat9 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat8 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat7 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat6 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat5 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat4 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat3 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat2 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lCat1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCat1 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.tabPrecosUtilizador = new System.Windows.Forms.TabPage();
            this.lvUtilizadorProdutoPreco1 = new QuabeLor.SIGE3.Gestor.Produtos.Agendas.lvUtilizadorProdutoPreco();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecoBase)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabDetalhes.SuspendLayout();
            this.cGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCusto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStockMinimo)).BeginInit();
            this.cGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProlongamentoDuracao)).BeginInit();
            this.tabComposto.SuspendLayout();
            this.tabFornecedores.SuspendLayout();
            this.tabEscaloes.SuspendLayout();
            this.tabImagem.SuspendLayout();
            this.tabSubsidios.SuspendLayout();
            this.cGroupBox8.SuspendLayout();
            this.cGroupBox7.SuspendLayout();
            this.cGroupBox6.SuspendLayout();
            this.cGroupBox5.SuspendLayout();
            this.cGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorSubsidio)).BeginInit();
            this.tabRestricoes.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabGrupos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabParque.SuspendLayout();
            this.tabDescontos.SuspendLayout();
            this.tabPrecoEstabelecimento.SuspendLayout();
            this.tabOutroPreco.SuspendLayout();
            this.tabAgenda.SuspendLayout();
            this.tabStockArmazem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridStockArmazem)).BeginInit();
            this.tabPaginas.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabAlergenicos.SuspendLayout();
            this.tabPrecosUtilizador.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TabControl);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(522, 561);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cmbIVA);
            this.cGroupBox1.Controls.Add(this.btnPlanoProfile);
            this.cGroupBox1.Controls.Add(this.txtPlanoProfile);
            this.cGroupBox1.Controls.Add(this.chkIVA);
            this.cGroupBox1.Controls.Add(this.cmbTipo);
            this.cGroupBox1.Controls.Add(this.nudPrecoBase);
            this.cGroupBox1.Controls.Add(this.txtDescricao);
            this.cGroupBox1.Controls.Add(this.txtCodigo);
            this.cGroupBox1.Controls.Add(this.cLabel6);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(522, 122);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // cmbIVA
            // 
            this.cmbIVA.BindRefresh = null;
            this.cmbIVA.ButtonSub = null;
            this.cmbIVA.CanHaveNull = false;
            this.cmbIVA.FormattingEnabled = true;
            this.cmbIVA.Location = new System.Drawing.Point(285, 58);
            this.cmbIVA.Margin = new System.Windows.Forms.Padding(4);
            this.cmbIVA.Name = "cmbIVA";
            this.cmbIVA.NullName = null;
            this.cmbIVA.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cmbIVA.Size = new System.Drawing.Size(136, 31);
            this.cmbIVA.TabIndex = 15;
            // 
            // btnPlanoProfile
            // 
            this.btnPlanoProfile.CheckPermission = true;
            this.btnPlanoProfile.CommandID = 0L;
            this.btnPlanoProfile.CommandKey = "";
            this.btnPlanoProfile.DefaultButton = false;
            this.btnPlanoProfile.Enabled2 = true;
            this.btnPlanoProfile.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.btnPlanoProfile.Hash = null;
            this.btnPlanoProfile.Icone = null;
            this.btnPlanoProfile.IconKey = null;
            this.btnPlanoProfile.Image = null;
            this.btnPlanoProfile.IsTranslated = false;
            this.btnPlanoProfile.Location = new System.Drawing.Point(484, 91);
            this.btnPlanoProfile.Name = "btnPlanoProfile";
            this.btnPlanoProfile.ShortcutText = "";
            this.btnPlanoProfile.ShowShortcut = false;
            this.btnPlanoProfile.Size = new System.Drawing.Size(23, 20);
            this.btnPlanoProfile.TabIndex = 14;
            this.btnPlanoProfile.Text = ">";
            this.btnPlanoProfile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPlanoProfile.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.btnPlanoProfile.UseVisualStyleBackColor = true;
            this.btnPlanoProfile.Click += new System.EventHandler(this.btnPlanoProfile_Click);
            // 
            // txtPlanoProfile
            // 
            this.txtPlanoProfile.Location = new System.Drawing.Point(103, 91);
            this.txtPlanoProfile.Name = "txtPlanoProfile";
            this.txtPlanoProfile.OnlyNumbers = false;
            this.txtPlanoProfile.Size = new System.Drawing.Size(375, 20);
            this.txtPlanoProfile.TabIndex = 13;
            this.txtPlanoProfile.TextChanged += new System.EventHandler(this.txtPlanoProfile_TextChanged);
            // 
            // chkIVA
            // 
            this.chkIVA.AutoSize = true;
            this.chkIVA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIVA.Location = new System.Drawing.Point(428, 65);
            this.chkIVA.Name = "chkIVA";
            this.chkIVA.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIVA.Size = new System.Drawing.Size(84, 17);
            this.chkIVA.TabIndex = 12;
            this.chkIVA.Text = "IVA incluído";
            this.chkIVA.UseVisualStyleBackColor = true;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(326, 12);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(181, 21);
            this.cmbTipo.TabIndex = 11;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // nudPrecoBase
            // 
            this.nudPrecoBase.DecimalPlaces = 2;
            this.nudPrecoBase.Location = new System.Drawing.Point(103, 63);
            this.nudPrecoBase.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudPrecoBase.Name = "nudPrecoBase";
            this.nudPrecoBase.ShowMoney = false;
            this.nudPrecoBase.Size = new System.Drawing.Size(108, 20);
            this.nudPrecoBase.TabIndex = 9;
            this.nudPrecoBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(103, 38);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(404, 20);
            this.txtDescricao.TabIndex = 8;
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(103, 12);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.OnlyNumbers = false;
            this.txtCodigo.Size = new System.Drawing.Size(131, 20);
            this.txtCodigo.TabIndex = 7;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(217, 67);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(66, 13);
            this.cLabel6.TabIndex = 5;
            this.cLabel6.Text = "Taxa de IVA";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(278, 16);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(28, 13);
            this.cLabel5.TabIndex = 4;
            this.cLabel5.Text = "Tipo";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(15, 95);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(82, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Perfil Financeiro";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 67);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(62, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Preço Base";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 42);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(55, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Descrição";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 16);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(40, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Código";
            // 
            // TabControl
            // 
            this.TabControl.Controls.Add(this.tabDetalhes);
            this.TabControl.Controls.Add(this.tabComposto);
            this.TabControl.Controls.Add(this.tabFornecedores);
            this.TabControl.Controls.Add(this.tabEscaloes);
            this.TabControl.Controls.Add(this.tabImagem);
            this.TabControl.Controls.Add(this.tabSubsidios);
            this.TabControl.Controls.Add(this.tabRestricoes);
            this.TabControl.Controls.Add(this.tabGrupos);
            this.TabControl.Controls.Add(this.tabParque);
            this.TabControl.Controls.Add(this.tabDescontos);
            this.TabControl.Controls.Add(this.tabPrecoEstabelecimento);
            this.TabControl.Controls.Add(this.tabOutroPreco);
            this.TabControl.Controls.Add(this.tabAgenda);
            this.TabControl.Controls.Add(this.tabStockArmazem);
            this.TabControl.Controls.Add(this.tabPaginas);
            this.TabControl.Controls.Add(this.tabAlergenicos);
            this.TabControl.Controls.Add(this.tabPrecosUtilizador);
            this.TabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.TabControl.Location = new System.Drawing.Point(0, 122);
            this.TabControl.Multiline = true;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.Size = new System.Drawing.Size(522, 443);
            this.TabControl.TabIndex = 1;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Controls.Add(this.txtKCal);
            this.tabDetalhes.Controls.Add(this.cGroupBox3);
            this.tabDetalhes.Controls.Add(this.cGroupBox2);
            this.tabDetalhes.Location = new System.Drawing.Point(4, 61);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.Padding = new System.Windows.Forms.Padding(6);
            this.tabDetalhes.Size = new System.Drawing.Size(514, 378);
            this.tabDetalhes.TabIndex = 0;
            this.tabDetalhes.Text = "Detalhes";
            this.tabDetalhes.UseVisualStyleBackColor = true;
            // 
            // txtKCal
            // 
            this.txtKCal.Location = new System.Drawing.Point(366, 54);
            this.txtKCal.Name = "txtKCal";
            this.txtKCal.OnlyNumbers = false;
            this.txtKCal.Size = new System.Drawing.Size(132, 20);
            this.txtKCal.TabIndex = 14;
            // 
            // cGroupBox3
            // 
            this.cGroupBox3.Controls.Add(this.tbPrecoUltimaEntrada);
            this.cGroupBox3.Controls.Add(this.tbDataUltimaEntrada);
            this.cGroupBox3.Controls.Add(this.lPrecoUltimaEntrada);
            this.cGroupBox3.Controls.Add(this.cLabel28);
            this.cGroupBox3.Controls.Add(this.chkAlergenicos);
            this.cGroupBox3.Controls.Add(this.ckPreparacao);
            this.cGroupBox3.Controls.Add(this.nudStock);
            this.cGroupBox3.Controls.Add(this.nudCusto);
            this.cGroupBox3.Controls.Add(this.cLabel17);
            this.cGroupBox3.Controls.Add(this.txtPrecoMedio);
            this.cGroupBox3.Controls.Add(this.chkProdutoComposto);
            this.cGroupBox3.Controls.Add(this.cLabel16);
            this.cGroupBox3.Controls.Add(this.cLabel15);
            this.cGroupBox3.Controls.Add(this.cLabel14);
            this.cGroupBox3.Controls.Add(this.cLabel13);
            this.cGroupBox3.Controls.Add(this.cLabel12);
            this.cGroupBox3.Controls.Add(this.chkPrecoLivre);
            this.cGroupBox3.Controls.Add(this.chkPodeVender);
            this.cGroupBox3.Controls.Add(this.chkControlaStock);
            this.cGroupBox3.Controls.Add(this.nudValidade);
            this.cGroupBox3.Controls.Add(this.nudStockMinimo);
            this.cGroupBox3.Controls.Add(this.txtUnidade);
            this.cGroupBox3.Controls.Add(this.txtCusto);
            this.cGroupBox3.Controls.Add(this.txtStock);
            this.cGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cGroupBox3.Location = new System.Drawing.Point(6, 188);
            this.cGroupBox3.Name = "cGroupBox3";
            this.cGroupBox3.Size = new System.Drawing.Size(502, 184);
            this.cGroupBox3.TabIndex = 1;
            this.cGroupBox3.TabStop = false;
            this.cGroupBox3.Text = "Stock";
            // 
            // tbPrecoUltimaEntrada
            // 
            this.tbPrecoUltimaEntrada.Location = new System.Drawing.Point(373, 96);
            this.tbPrecoUltimaEntrada.Name = "tbPrecoUltimaEntrada";
            this.tbPrecoUltimaEntrada.OnlyNumbers = false;
            this.tbPrecoUltimaEntrada.ReadOnly = true;
            this.tbPrecoUltimaEntrada.Size = new System.Drawing.Size(118, 20);
            this.tbPrecoUltimaEntrada.TabIndex = 25;
            // 
            // tbDataUltimaEntrada
            // 
            this.tbDataUltimaEntrada.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.tbDataUltimaEntrada.Enabled = false;
            this.tbDataUltimaEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.tbDataUltimaEntrada.Location = new System.Drawing.Point(116, 96);
            this.tbDataUltimaEntrada.Name = "tbDataUltimaEntrada";
            this.tbDataUltimaEntrada.NullToToday = true;
            this.tbDataUltimaEntrada.Size = new System.Drawing.Size(137, 20);
            this.tbDataUltimaEntrada.TabIndex = 24;
            // 
            // lPrecoUltimaEntrada
            // 
            this.lPrecoUltimaEntrada.AutoSize = true;
            this.lPrecoUltimaEntrada.Location = new System.Drawing.Point(263, 99);
            this.lPrecoUltimaEntrada.Name = "lPrecoUltimaEntrada";
            this.lPrecoUltimaEntrada.Size = new System.Drawing.Size(104, 13);
            this.lPrecoUltimaEntrada.TabIndex = 23;
            this.lPrecoUltimaEntrada.Text = "Preco última entrada";
            this.lPrecoUltimaEntrada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cLabel28
            // 
            this.cLabel28.AutoSize = true;
            this.cLabel28.Location = new System.Drawing.Point(11, 99);
            this.cLabel28.Name = "cLabel28";
            this.cLabel28.Size = new System.Drawing.Size(99, 13);
            this.cLabel28.TabIndex = 22;
            this.cLabel28.Text = "Data última entrada";
            this.cLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAlergenicos
            // 
            this.chkAlergenicos.AutoSize = true;
            this.chkAlergenicos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAlergenicos.Location = new System.Drawing.Point(361, 154);
            this.chkAlergenicos.Name = "chkAlergenicos";
            this.chkAlergenicos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAlergenicos.Size = new System.Drawing.Size(123, 17);
            this.chkAlergenicos.TabIndex = 19;
            this.chkAlergenicos.Text = "Contem Altergénicos";
            this.chkAlergenicos.UseVisualStyleBackColor = true;
            this.chkAlergenicos.CheckedChanged += new System.EventHandler(this.chkAlergenicos_CheckedChanged);
            // 
            // ckPreparacao
            // 
            this.ckPreparacao.AutoSize = true;
            this.ckPreparacao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckPreparacao.Location = new System.Drawing.Point(361, 131);
            this.ckPreparacao.Name = "ckPreparacao";
            this.ckPreparacao.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckPreparacao.Size = new System.Drawing.Size(119, 17);
            this.ckPreparacao.TabIndex = 18;
            this.ckPreparacao.Text = "Requer Preparação";
            this.ckPreparacao.UseVisualStyleBackColor = true;
            // 
            // nudStock
            // 
            this.nudStock.DecimalPlaces = 4;
            this.nudStock.Location = new System.Drawing.Point(116, 19);
            this.nudStock.Maximum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            0});
            this.nudStock.Minimum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            -2147483648});
            this.nudStock.Name = "nudStock";
            this.nudStock.ShowMoney = false;
            this.nudStock.Size = new System.Drawing.Size(137, 20);
            this.nudStock.TabIndex = 17;
            this.nudStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudCusto
            // 
            this.nudCusto.DecimalPlaces = 4;
            this.nudCusto.Location = new System.Drawing.Point(116, 45);
            this.nudCusto.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.nudCusto.Name = "nudCusto";
            this.nudCusto.ShowMoney = false;
            this.nudCusto.Size = new System.Drawing.Size(137, 20);
            this.nudCusto.TabIndex = 16;
            this.nudCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel17
            // 
            this.cLabel17.Location = new System.Drawing.Point(253, 45);
            this.cLabel17.Name = "cLabel17";
            this.cLabel17.Size = new System.Drawing.Size(114, 20);
            this.cLabel17.TabIndex = 15;
            this.cLabel17.Text = "Preço médio de custo";
            this.cLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrecoMedio
            // 
            this.txtPrecoMedio.Location = new System.Drawing.Point(373, 45);
            this.txtPrecoMedio.Name = "txtPrecoMedio";
            this.txtPrecoMedio.OnlyNumbers = false;
            this.txtPrecoMedio.ReadOnly = true;
            this.txtPrecoMedio.Size = new System.Drawing.Size(118, 20);
            this.txtPrecoMedio.TabIndex = 14;
            // 
            // chkProdutoComposto
            // 
            this.chkProdutoComposto.AutoSize = true;
            this.chkProdutoComposto.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkProdutoComposto.Location = new System.Drawing.Point(220, 131);
            this.chkProdutoComposto.Name = "chkProdutoComposto";
            this.chkProdutoComposto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkProdutoComposto.Size = new System.Drawing.Size(113, 17);
            this.chkProdutoComposto.TabIndex = 13;
            this.chkProdutoComposto.Text = "Produto Composto";
            this.chkProdutoComposto.UseVisualStyleBackColor = true;
            this.chkProdutoComposto.CheckedChanged += new System.EventHandler(this.chkProdutoComposto_CheckedChanged);
            // 
            // cLabel16
            // 
            this.cLabel16.Location = new System.Drawing.Point(219, 70);
            this.cLabel16.Name = "cLabel16";
            this.cLabel16.Size = new System.Drawing.Size(148, 20);
            this.cLabel16.TabIndex = 12;
            this.cLabel16.Text = "Validade (dias)";
            this.cLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cLabel15
            // 
            this.cLabel15.Location = new System.Drawing.Point(222, 18);
            this.cLabel15.Name = "cLabel15";
            this.cLabel15.Size = new System.Drawing.Size(145, 20);
            this.cLabel15.TabIndex = 11;
            this.cLabel15.Text = "Stock mínimo";
            this.cLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cLabel14
            // 
            this.cLabel14.Location = new System.Drawing.Point(3, 45);
            this.cLabel14.Name = "cLabel14";
            this.cLabel14.Size = new System.Drawing.Size(107, 20);
            this.cLabel14.TabIndex = 10;
            this.cLabel14.Text = "Custo";
            this.cLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cLabel13
            // 
            this.cLabel13.Location = new System.Drawing.Point(6, 70);
            this.cLabel13.Name = "cLabel13";
            this.cLabel13.Size = new System.Drawing.Size(104, 20);
            this.cLabel13.TabIndex = 9;
            this.cLabel13.Text = "Unidade";
            this.cLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cLabel12
            // 
            this.cLabel12.Location = new System.Drawing.Point(6, 19);
            this.cLabel12.Name = "cLabel12";
            this.cLabel12.Size = new System.Drawing.Size(104, 20);
            this.cLabel12.TabIndex = 8;
            this.cLabel12.Text = "Stock";
            this.cLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkPrecoLivre
            // 
            this.chkPrecoLivre.AutoSize = true;
            this.chkPrecoLivre.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrecoLivre.Location = new System.Drawing.Point(220, 154);
            this.chkPrecoLivre.Name = "chkPrecoLivre";
            this.chkPrecoLivre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrecoLivre.Size = new System.Drawing.Size(80, 17);
            this.chkPrecoLivre.TabIndex = 7;
            this.chkPrecoLivre.Text = "Preço Livre";
            this.chkPrecoLivre.UseVisualStyleBackColor = true;
            // 
            // chkPodeVender
            // 
            this.chkPodeVender.AutoSize = true;
            this.chkPodeVender.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPodeVender.Location = new System.Drawing.Point(42, 154);
            this.chkPodeVender.Name = "chkPodeVender";
            this.chkPodeVender.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPodeVender.Size = new System.Drawing.Size(88, 17);
            this.chkPodeVender.TabIndex = 6;
            this.chkPodeVender.Text = "Pode Vender";
            this.chkPodeVender.UseVisualStyleBackColor = true;
            // 
            // chkControlaStock
            // 
            this.chkControlaStock.AutoSize = true;
            this.chkControlaStock.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkControlaStock.Location = new System.Drawing.Point(42, 131);
            this.chkControlaStock.Name = "chkControlaStock";
            this.chkControlaStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkControlaStock.Size = new System.Drawing.Size(96, 17);
            this.chkControlaStock.TabIndex = 5;
            this.chkControlaStock.Text = "Controla Stock";
            this.chkControlaStock.UseVisualStyleBackColor = true;
            // 
            // nudValidade
            // 
            this.nudValidade.Location = new System.Drawing.Point(373, 70);
            this.nudValidade.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nudValidade.Name = "nudValidade";
            this.nudValidade.ShowMoney = false;
            this.nudValidade.Size = new System.Drawing.Size(118, 20);
            this.nudValidade.TabIndex = 4;
            this.nudValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nudStockMinimo
            // 
            this.nudStockMinimo.DecimalPlaces = 4;
            this.nudStockMinimo.Location = new System.Drawing.Point(373, 18);
            this.nudStockMinimo.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudStockMinimo.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.nudStockMinimo.Name = "nudStockMinimo";
            this.nudStockMinimo.ShowMoney = false;
            this.nudStockMinimo.Size = new System.Drawing.Size(118, 20);
            this.nudStockMinimo.TabIndex = 3;
            this.nudStockMinimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUnidade
            // 
            this.txtUnidade.Location = new System.Drawing.Point(116, 70);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.OnlyNumbers = false;
            this.txtUnidade.Size = new System.Drawing.Size(100, 20);
            this.txtUnidade.TabIndex = 2;
            // 
            // txtCusto
            // 
            this.txtCusto.Location = new System.Drawing.Point(116, 45);
            this.txtCusto.Name = "txtCusto";
            this.txtCusto.OnlyNumbers = false;
            this.txtCusto.ReadOnly = true;
            this.txtCusto.Size = new System.Drawing.Size(50, 20);
            this.txtCusto.TabIndex = 1;
            this.txtCusto.Visible = false;
            // 
            // txtStock
            // 
            this.txtStock.Location = new System.Drawing.Point(116, 19);
            this.txtStock.Name = "txtStock";
            this.txtStock.OnlyNumbers = false;
            this.txtStock.ReadOnly = true;
            this.txtStock.Size = new System.Drawing.Size(50, 20);
            this.txtStock.TabIndex = 0;
            this.txtStock.Visible = false;
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.nudProlongamentoDuracao);
            this.cGroupBox2.Controls.Add(this.lProlongamentoDuracao);
            this.cGroupBox2.Controls.Add(this.cLabel26);
            this.cGroupBox2.Controls.Add(this.cmbFamilia);
            this.cGroupBox2.Controls.Add(this.cmbRetencaoFonte);
            this.cGroupBox2.Controls.Add(this.chkContaLimiteDiario);
            this.cGroupBox2.Controls.Add(this.chkIRS);
            this.cGroupBox2.Controls.Add(this.chkNomeLivre);
            this.cGroupBox2.Controls.Add(this.txtDescricaoCompleta);
            this.cGroupBox2.Controls.Add(this.txtCodBarras1);
            this.cGroupBox2.Controls.Add(this.txtCodBarras2);
            this.cGroupBox2.Controls.Add(this.cLabel11);
            this.cGroupBox2.Controls.Add(this.cLabel10);
            this.cGroupBox2.Controls.Add(this.cLabel9);
            this.cGroupBox2.Controls.Add(this.cLabel8);
            this.cGroupBox2.Controls.Add(this.cLabel7);
            this.cGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox2.Location = new System.Drawing.Point(6, 6);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(502, 182);
            this.cGroupBox2.TabIndex = 0;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Dados Gerais";
            // 
            // nudProlongamentoDuracao
            // 
            this.nudProlongamentoDuracao.Location = new System.Drawing.Point(359, 70);
            this.nudProlongamentoDuracao.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudProlongamentoDuracao.Name = "nudProlongamentoDuracao";
            this.nudProlongamentoDuracao.ShowMoney = false;
            this.nudProlongamentoDuracao.Size = new System.Drawing.Size(132, 20);
            this.nudProlongamentoDuracao.TabIndex = 15;
            // 
            // lProlongamentoDuracao
            // 
            this.lProlongamentoDuracao.AutoSize = true;
            this.lProlongamentoDuracao.Location = new System.Drawing.Point(304, 73);
            this.lProlongamentoDuracao.Name = "lProlongamentoDuracao";
            this.lProlongamentoDuracao.Size = new System.Drawing.Size(48, 13);
            this.lProlongamentoDuracao.TabIndex = 14;
            this.lProlongamentoDuracao.Text = "Duração";
            // 
            // cLabel26
            // 
            this.cLabel26.AutoSize = true;
            this.cLabel26.Location = new System.Drawing.Point(304, 51);
            this.cLabel26.Name = "cLabel26";
            this.cLabel26.Size = new System.Drawing.Size(29, 13);
            this.cLabel26.TabIndex = 13;
            this.cLabel26.Text = "KCal";
            // 
            // cmbFamilia
            // 
            this.cmbFamilia.BindRefresh = null;
            this.cmbFamilia.ButtonSub = null;
            this.cmbFamilia.CanHaveNull = true;
            this.cmbFamilia.FormattingEnabled = true;
            this.cmbFamilia.Location = new System.Drawing.Point(116, 117);
            this.cmbFamilia.Margin = new System.Windows.Forms.Padding(4);
            this.cmbFamilia.Name = "cmbFamilia";
            this.cmbFamilia.NullName = null;
            this.cmbFamilia.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cmbFamilia.Size = new System.Drawing.Size(375, 32);
            this.cmbFamilia.TabIndex = 12;
            // 
            // cmbRetencaoFonte
            // 
            this.cmbRetencaoFonte.BindRefresh = null;
            this.cmbRetencaoFonte.ButtonSub = null;
            this.cmbRetencaoFonte.CanHaveNull = true;
            this.cmbRetencaoFonte.FormattingEnabled = true;
            this.cmbRetencaoFonte.Location = new System.Drawing.Point(116, 145);
            this.cmbRetencaoFonte.Margin = new System.Windows.Forms.Padding(4);
            this.cmbRetencaoFonte.Name = "cmbRetencaoFonte";
            this.cmbRetencaoFonte.NullName = null;
            this.cmbRetencaoFonte.Padding = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.cmbRetencaoFonte.Size = new System.Drawing.Size(375, 32);
            this.cmbRetencaoFonte.TabIndex = 11;
            // 
            // chkContaLimiteDiario
            // 
            this.chkContaLimiteDiario.AutoSize = true;
            this.chkContaLimiteDiario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkContaLimiteDiario.Location = new System.Drawing.Point(302, 99);
            this.chkContaLimiteDiario.Name = "chkContaLimiteDiario";
            this.chkContaLimiteDiario.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkContaLimiteDiario.Size = new System.Drawing.Size(132, 17);
            this.chkContaLimiteDiario.TabIndex = 10;
            this.chkContaLimiteDiario.Text = "Conta para limite diário";
            this.chkContaLimiteDiario.UseVisualStyleBackColor = true;
            // 
            // chkIRS
            // 
            this.chkIRS.AutoSize = true;
            this.chkIRS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkIRS.Location = new System.Drawing.Point(209, 99);
            this.chkIRS.Name = "chkIRS";
            this.chkIRS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkIRS.Size = new System.Drawing.Size(44, 17);
            this.chkIRS.TabIndex = 9;
            this.chkIRS.Text = "IRS";
            this.chkIRS.UseVisualStyleBackColor = true;
            // 
            // chkNomeLivre
            // 
            this.chkNomeLivre.AutoSize = true;
            this.chkNomeLivre.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkNomeLivre.Location = new System.Drawing.Point(116, 99);
            this.chkNomeLivre.Name = "chkNomeLivre";
            this.chkNomeLivre.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkNomeLivre.Size = new System.Drawing.Size(80, 17);
            this.chkNomeLivre.TabIndex = 8;
            this.chkNomeLivre.Text = "Nome Livre";
            this.chkNomeLivre.UseVisualStyleBackColor = true;
            // 
            // txtDescricaoCompleta
            // 
            this.txtDescricaoCompleta.Location = new System.Drawing.Point(116, 18);
            this.txtDescricaoCompleta.Name = "txtDescricaoCompleta";
            this.txtDescricaoCompleta.OnlyNumbers = false;
            this.txtDescricaoCompleta.Size = new System.Drawing.Size(376, 20);
            this.txtDescricaoCompleta.TabIndex = 7;
            // 
            // txtCodBarras1
            // 
            this.txtCodBarras1.Location = new System.Drawing.Point(116, 44);
            this.txtCodBarras1.Name = "txtCodBarras1";
            this.txtCodBarras1.OnlyNumbers = false;
            this.txtCodBarras1.Size = new System.Drawing.Size(180, 20);
            this.txtCodBarras1.TabIndex = 6;
            // 
            // txtCodBarras2
            // 
            this.txtCodBarras2.Location = new System.Drawing.Point(116, 73);
            this.txtCodBarras2.Name = "txtCodBarras2";
            this.txtCodBarras2.OnlyNumbers = false;
            this.txtCodBarras2.Size = new System.Drawing.Size(180, 20);
            this.txtCodBarras2.TabIndex = 5;
            // 
            // cLabel11
            // 
            this.cLabel11.AutoSize = true;
            this.cLabel11.Location = new System.Drawing.Point(8, 150);
            this.cLabel11.Name = "cLabel11";
            this.cLabel11.Size = new System.Drawing.Size(99, 13);
            this.cLabel11.TabIndex = 4;
            this.cLabel11.Text = "Retenção na Fonte";
            // 
            // cLabel10
            // 
            this.cLabel10.AutoSize = true;
            this.cLabel10.Location = new System.Drawing.Point(8, 124);
            this.cLabel10.Name = "cLabel10";
            this.cLabel10.Size = new System.Drawing.Size(41, 13);
            this.cLabel10.TabIndex = 3;
            this.cLabel10.Text = "Família";
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(8, 77);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(97, 13);
            this.cLabel9.TabIndex = 2;
            this.cLabel9.Text = "Código de Barras 2";
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(8, 48);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(97, 13);
            this.cLabel8.TabIndex = 1;
            this.cLabel8.Text = "Código de Barras 1";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(8, 22);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(102, 13);
            this.cLabel7.TabIndex = 0;
            this.cLabel7.Text = "Descrição Completa";
            // 
            // tabComposto
            // 
            this.tabComposto.Controls.Add(this.lvProdutoComposto1);
            this.tabComposto.Location = new System.Drawing.Point(4, 61);
            this.tabComposto.Name = "tabComposto";
            this.tabComposto.Padding = new System.Windows.Forms.Padding(1);
            this.tabComposto.Size = new System.Drawing.Size(426, 378);
            this.tabComposto.TabIndex = 1;
            this.tabComposto.Text = "Composto";
            this.tabComposto.UseVisualStyleBackColor = true;
            // 
            // lvProdutoComposto1
            // 
            this.lvProdutoComposto1.AutoLoadRelatoriosContexto = false;
            this.lvProdutoComposto1.CanClose = false;
            this.lvProdutoComposto1.CanDelete = true;
            this.lvProdutoComposto1.CanEdit = true;
            this.lvProdutoComposto1.CanNew = true;
            this.lvProdutoComposto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdutoComposto1.HideApagar = false;
            this.lvProdutoComposto1.HideEdit = false;
            this.lvProdutoComposto1.HideFechar = true;
            this.lvProdutoComposto1.HideNew = false;
            this.lvProdutoComposto1.Icon = null;
            this.lvProdutoComposto1.Location = new System.Drawing.Point(1, 1);
            this.lvProdutoComposto1.Margin = new System.Windows.Forms.Padding(5);
            this.lvProdutoComposto1.Name = "lvProdutoComposto1";
            this.lvProdutoComposto1.NodeObject = null;
            this.lvProdutoComposto1.Padding = new System.Windows.Forms.Padding(5);
            this.lvProdutoComposto1.ParentObject = null;
            this.lvProdutoComposto1.ShowButtons = true;
            this.lvProdutoComposto1.ShowSearsh = false;
            this.lvProdutoComposto1.Size = new System.Drawing.Size(424, 376);
            this.lvProdutoComposto1.TabIndex = 0;
            this.lvProdutoComposto1.Title = "Produtos Compostos";
            this.lvProdutoComposto1.ToolStripVisible = false;
            // 
            // tabFornecedores
            // 
            this.tabFornecedores.Controls.Add(this.lvFornecedor1);
            this.tabFornecedores.Location = new System.Drawing.Point(4, 61);
            this.tabFornecedores.Name = "tabFornecedores";
            this.tabFornecedores.Size = new System.Drawing.Size(426, 378);
            this.tabFornecedores.TabIndex = 2;
            this.tabFornecedores.Text = "Fornecedores";
            this.tabFornecedores.UseVisualStyleBackColor = true;
            // 
            // lvFornecedor1
            // 
            this.lvFornecedor1.AutoLoadRelatoriosContexto = false;
            this.lvFornecedor1.CanClose = false;
            this.lvFornecedor1.CanDelete = true;
            this.lvFornecedor1.CanEdit = true;
            this.lvFornecedor1.CanNew = true;
            this.lvFornecedor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvFornecedor1.HideApagar = false;
            this.lvFornecedor1.HideEdit = false;
            this.lvFornecedor1.HideFechar = true;
            this.lvFornecedor1.HideNew = false;
            this.lvFornecedor1.Icon = null;
            this.lvFornecedor1.Location = new System.Drawing.Point(0, 0);
            this.lvFornecedor1.Margin = new System.Windows.Forms.Padding(5);
            this.lvFornecedor1.Name = "lvFornecedor1";
            this.lvFornecedor1.NodeObject = null;
            this.lvFornecedor1.Padding = new System.Windows.Forms.Padding(5);
            this.lvFornecedor1.ParentObject = null;
            this.lvFornecedor1.ShowButtons = true;
            this.lvFornecedor1.ShowSearsh = false;
            this.lvFornecedor1.Size = new System.Drawing.Size(426, 378);
            this.lvFornecedor1.TabIndex = 0;
            this.lvFornecedor1.Title = "Fornecedores";
            this.lvFornecedor1.ToolStripVisible = false;
            this.lvFornecedor1.Load += new System.EventHandler(this.lvFornecedor1_Load);
            // 
            // tabEscaloes
            // 
            this.tabEscaloes.Controls.Add(this.lvEscaloes1);
            this.tabEscaloes.Location = new System.Drawing.Point(4, 61);
            this.tabEscaloes.Name = "tabEscaloes";
            this.tabEscaloes.Size = new System.Drawing.Size(426, 378);
            this.tabEscaloes.TabIndex = 3;
            this.tabEscaloes.Text = "Escalões";
            this.tabEscaloes.UseVisualStyleBackColor = true;
            // 
            // lvEscaloes1
            // 
            this.lvEscaloes1.AutoLoadRelatoriosContexto = false;
            this.lvEscaloes1.CanClose = false;
            this.lvEscaloes1.CanDelete = true;
            this.lvEscaloes1.CanEdit = true;
            this.lvEscaloes1.CanNew = true;
            this.lvEscaloes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvEscaloes1.HideApagar = false;
            this.lvEscaloes1.HideEdit = false;
            this.lvEscaloes1.HideFechar = true;
            this.lvEscaloes1.HideNew = false;
            this.lvEscaloes1.Icon = null;
            this.lvEscaloes1.Location = new System.Drawing.Point(0, 0);
            this.lvEscaloes1.Margin = new System.Windows.Forms.Padding(5);
            this.lvEscaloes1.Name = "lvEscaloes1";
            this.lvEscaloes1.NodeObject = null;
            this.lvEscaloes1.Padding = new System.Windows.Forms.Padding(5);
            this.lvEscaloes1.ParentObject = null;
            this.lvEscaloes1.ShowButtons = true;
            this.lvEscaloes1.ShowSearsh = false;
            this.lvEscaloes1.Size = new System.Drawing.Size(426, 378);
            this.lvEscaloes1.TabIndex = 0;
            this.lvEscaloes1.Title = null;
            this.lvEscaloes1.ToolStripVisible = false;
            // 
            // tabImagem
            // 
            this.tabImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabImagem.Controls.Add(this.btnDeleteCor);
            this.tabImagem.Controls.Add(this.btnDeleteFoto);
            this.tabImagem.Controls.Add(this.clrCor);
            this.tabImagem.Controls.Add(this.cLabel23);
            this.tabImagem.Controls.Add(this.cLabel22);
            this.tabImagem.Controls.Add(this.imgFoto);
            this.tabImagem.Location = new System.Drawing.Point(4, 61);
            this.tabImagem.Name = "tabImagem";
            this.tabImagem.Size = new System.Drawing.Size(426, 378);
            this.tabImagem.TabIndex = 4;
            this.tabImagem.Text = "Imagem";
            this.tabImagem.UseVisualStyleBackColor = true;
            // 
            // btnDeleteCor
            // 
            this.btnDeleteCor.AutoDisable = true;
            this.btnDeleteCor.Hash = null;
            this.btnDeleteCor.Icone = null;
            this.btnDeleteCor.iconeSize = 16;
            this.btnDeleteCor.Location = new System.Drawing.Point(289, 172);
            this.btnDeleteCor.Name = "btnDeleteCor";
            this.btnDeleteCor.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteCor.TabIndex = 9;
            this.btnDeleteCor.Text = "Apagar cor";
            this.btnDeleteCor.UseVisualStyleBackColor = true;
            this.btnDeleteCor.Click += new System.EventHandler(this.btnDeleteCor_Click);
            // 
            // btnDeleteFoto
            // 
            this.btnDeleteFoto.AutoDisable = true;
            this.btnDeleteFoto.Hash = null;
            this.btnDeleteFoto.Icone = null;
            this.btnDeleteFoto.iconeSize = 16;
            this.btnDeleteFoto.Location = new System.Drawing.Point(74, 172);
            this.btnDeleteFoto.Name = "btnDeleteFoto";
            this.btnDeleteFoto.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteFoto.TabIndex = 8;
            this.btnDeleteFoto.Text = "Apagar foto";
            this.btnDeleteFoto.UseVisualStyleBackColor = true;
            this.btnDeleteFoto.Click += new System.EventHandler(this.btnDeleteFoto_Click);
            // 
            // clrCor
            // 
            this.clrCor.BackColor = System.Drawing.Color.Gainsboro;
            this.clrCor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.clrCor.ColorSelected = System.Drawing.Color.White;
            this.clrCor.Location = new System.Drawing.Point(277, 43);
            this.clrCor.Margin = new System.Windows.Forms.Padding(4);
            this.clrCor.Name = "clrCor";
            this.clrCor.Size = new System.Drawing.Size(98, 108);
            this.clrCor.TabIndex = 7;
            // 
            // cLabel23
            // 
            this.cLabel23.AutoSize = true;
            this.cLabel23.Location = new System.Drawing.Point(274, 19);
            this.cLabel23.Name = "cLabel23";
            this.cLabel23.Size = new System.Drawing.Size(23, 13);
            this.cLabel23.TabIndex = 6;
            this.cLabel23.Text = "Cor";
            // 
            // cLabel22
            // 
            this.cLabel22.AutoSize = true;
            this.cLabel22.Location = new System.Drawing.Point(57, 19);
            this.cLabel22.Name = "cLabel22";
            this.cLabel22.Size = new System.Drawing.Size(28, 13);
            this.cLabel22.TabIndex = 4;
            this.cLabel22.Text = "Foto";
            // 
            // imgFoto
            // 
            this.imgFoto.BackColor = System.Drawing.Color.Gainsboro;
            this.imgFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgFoto.Crop = true;
            this.imgFoto.HaveChanges = false;
            this.imgFoto.Image = null;
            this.imgFoto.ImageHeight = 0;
            this.imgFoto.ImageWidth = 0;
            this.imgFoto.Location = new System.Drawing.Point(60, 43);
            this.imgFoto.Margin = new System.Windows.Forms.Padding(4);
            this.imgFoto.Name = "imgFoto";
            this.imgFoto.PictureChange = null;
            this.imgFoto.Size = new System.Drawing.Size(103, 108);
            this.imgFoto.TabIndex = 3;
            // 
            // tabSubsidios
            // 
            this.tabSubsidios.Controls.Add(this.cGroupBox8);
            this.tabSubsidios.Controls.Add(this.cGroupBox7);
            this.tabSubsidios.Controls.Add(this.cGroupBox6);
            this.tabSubsidios.Controls.Add(this.cGroupBox5);
            this.tabSubsidios.Controls.Add(this.cGroupBox4);
            this.tabSubsidios.Location = new System.Drawing.Point(4, 61);
            this.tabSubsidios.Name = "tabSubsidios";
            this.tabSubsidios.Padding = new System.Windows.Forms.Padding(6);
            this.tabSubsidios.Size = new System.Drawing.Size(426, 378);
            this.tabSubsidios.TabIndex = 5;
            this.tabSubsidios.Text = "Subsídios";
            this.tabSubsidios.UseVisualStyleBackColor = true;
            // 
            // cGroupBox8
            // 
            this.cGroupBox8.Controls.Add(this.cmbPFVisitaEstudo);
            this.cGroupBox8.Controls.Add(this.cLabel27);
            this.cGroupBox8.Controls.Add(this.ckVisitaActivo);
            this.cGroupBox8.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox8.Location = new System.Drawing.Point(6, 300);
            this.cGroupBox8.Name = "cGroupBox8";
            this.cGroupBox8.Size = new System.Drawing.Size(414, 52);
            this.cGroupBox8.TabIndex = 4;
            this.cGroupBox8.TabStop = false;
            this.cGroupBox8.Text = "Visita estudo";
            // 
            // cmbPFVisitaEstudo
            // 
            this.cmbPFVisitaEstudo.AutoSort = true;
            this.cmbPFVisitaEstudo.CanHaveNull = false;
            this.cmbPFVisitaEstudo.ConstrutorVazio = false;
            this.cmbPFVisitaEstudo.DisableSearch = false;
            this.cmbPFVisitaEstudo.FormattingEnabled = true;
            this.cmbPFVisitaEstudo.InListRefresh = false;
            this.cmbPFVisitaEstudo.Location = new System.Drawing.Point(184, 18);
            this.cmbPFVisitaEstudo.Name = "cmbPFVisitaEstudo";
            this.cmbPFVisitaEstudo.NullName = null;
            this.cmbPFVisitaEstudo.Size = new System.Drawing.Size(308, 21);
            this.cmbPFVisitaEstudo.TabIndex = 5;
            // 
            // cLabel27
            // 
            this.cLabel27.Location = new System.Drawing.Point(73, 18);
            this.cLabel27.Name = "cLabel27";
            this.cLabel27.Size = new System.Drawing.Size(105, 21);
            this.cLabel27.TabIndex = 4;
            this.cLabel27.Text = "Perfil Financeiro";
            this.cLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ckVisitaActivo
            // 
            this.ckVisitaActivo.AutoSize = true;
            this.ckVisitaActivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckVisitaActivo.Location = new System.Drawing.Point(14, 20);
            this.ckVisitaActivo.Name = "ckVisitaActivo";
            this.ckVisitaActivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckVisitaActivo.Size = new System.Drawing.Size(50, 17);
            this.ckVisitaActivo.TabIndex = 0;
            this.ckVisitaActivo.Text = "Ativo";
            this.ckVisitaActivo.UseVisualStyleBackColor = true;
            // 
            // cGroupBox7
            // 
            this.cGroupBox7.Controls.Add(this.cmbPFSuplementos);
            this.cGroupBox7.Controls.Add(this.cLabel25);
            this.cGroupBox7.Controls.Add(this.chkSupAtivo);
            this.cGroupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox7.Location = new System.Drawing.Point(6, 248);
            this.cGroupBox7.Name = "cGroupBox7";
            this.cGroupBox7.Size = new System.Drawing.Size(414, 52);
            this.cGroupBox7.TabIndex = 3;
            this.cGroupBox7.TabStop = false;
            this.cGroupBox7.Text = "Suplementos";
            // 
            // cmbPFSuplementos
            // 
            this.cmbPFSuplementos.AutoSort = true;
            this.cmbPFSuplementos.CanHaveNull = false;
            this.cmbPFSuplementos.ConstrutorVazio = false;
            this.cmbPFSuplementos.DisableSearch = false;
            this.cmbPFSuplementos.FormattingEnabled = true;
            this.cmbPFSuplementos.InListRefresh = false;
            this.cmbPFSuplementos.Location = new System.Drawing.Point(184, 18);
            this.cmbPFSuplementos.Name = "cmbPFSuplementos";
            this.cmbPFSuplementos.NullName = null;
            this.cmbPFSuplementos.Size = new System.Drawing.Size(308, 21);
            this.cmbPFSuplementos.TabIndex = 5;
            // 
            // cLabel25
            // 
            this.cLabel25.Location = new System.Drawing.Point(73, 18);
            this.cLabel25.Name = "cLabel25";
            this.cLabel25.Size = new System.Drawing.Size(105, 21);
            this.cLabel25.TabIndex = 4;
            this.cLabel25.Text = "Perfil Financeiro";
            this.cLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSupAtivo
            // 
            this.chkSupAtivo.AutoSize = true;
            this.chkSupAtivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSupAtivo.Location = new System.Drawing.Point(14, 20);
            this.chkSupAtivo.Name = "chkSupAtivo";
            this.chkSupAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSupAtivo.Size = new System.Drawing.Size(50, 17);
            this.chkSupAtivo.TabIndex = 0;
            this.chkSupAtivo.Text = "Ativo";
            this.chkSupAtivo.UseVisualStyleBackColor = true;
            // 
            // cGroupBox6
            // 
            this.cGroupBox6.Controls.Add(this.cmbPFArtigosApoio);
            this.cGroupBox6.Controls.Add(this.cLabel21);
            this.cGroupBox6.Controls.Add(this.chkAAAtivo);
            this.cGroupBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox6.Location = new System.Drawing.Point(6, 196);
            this.cGroupBox6.Name = "cGroupBox6";
            this.cGroupBox6.Size = new System.Drawing.Size(414, 52);
            this.cGroupBox6.TabIndex = 2;
            this.cGroupBox6.TabStop = false;
            this.cGroupBox6.Text = "Artigos de Apoio";
            // 
            // cmbPFArtigosApoio
            // 
            this.cmbPFArtigosApoio.AutoSort = true;
            this.cmbPFArtigosApoio.CanHaveNull = false;
            this.cmbPFArtigosApoio.ConstrutorVazio = false;
            this.cmbPFArtigosApoio.DisableSearch = false;
            this.cmbPFArtigosApoio.FormattingEnabled = true;
            this.cmbPFArtigosApoio.InListRefresh = false;
            this.cmbPFArtigosApoio.Location = new System.Drawing.Point(184, 18);
            this.cmbPFArtigosApoio.Name = "cmbPFArtigosApoio";
            this.cmbPFArtigosApoio.NullName = null;
            this.cmbPFArtigosApoio.Size = new System.Drawing.Size(308, 21);
            this.cmbPFArtigosApoio.TabIndex = 5;
            // 
            // cLabel21
            // 
            this.cLabel21.Location = new System.Drawing.Point(73, 18);
            this.cLabel21.Name = "cLabel21";
            this.cLabel21.Size = new System.Drawing.Size(105, 21);
            this.cLabel21.TabIndex = 4;
            this.cLabel21.Text = "Perfil Financeiro";
            this.cLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkAAAtivo
            // 
            this.chkAAAtivo.AutoSize = true;
            this.chkAAAtivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAAAtivo.Location = new System.Drawing.Point(14, 20);
            this.chkAAAtivo.Name = "chkAAAtivo";
            this.chkAAAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAAAtivo.Size = new System.Drawing.Size(50, 17);
            this.chkAAAtivo.TabIndex = 0;
            this.chkAAAtivo.Text = "Ativo";
            this.chkAAAtivo.UseVisualStyleBackColor = true;
            // 
            // cGroupBox5
            // 
            this.cGroupBox5.Controls.Add(this.cmbPFManuais);
            this.cGroupBox5.Controls.Add(this.cLabel20);
            this.cGroupBox5.Controls.Add(this.chkMEAtivo);
            this.cGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox5.Location = new System.Drawing.Point(6, 144);
            this.cGroupBox5.Name = "cGroupBox5";
            this.cGroupBox5.Size = new System.Drawing.Size(414, 52);
            this.cGroupBox5.TabIndex = 1;
            this.cGroupBox5.TabStop = false;
            this.cGroupBox5.Text = "Manuais Escolares";
            // 
            // cmbPFManuais
            // 
            this.cmbPFManuais.AutoSort = true;
            this.cmbPFManuais.CanHaveNull = false;
            this.cmbPFManuais.ConstrutorVazio = false;
            this.cmbPFManuais.DisableSearch = false;
            this.cmbPFManuais.FormattingEnabled = true;
            this.cmbPFManuais.InListRefresh = false;
            this.cmbPFManuais.Location = new System.Drawing.Point(184, 19);
            this.cmbPFManuais.Name = "cmbPFManuais";
            this.cmbPFManuais.NullName = null;
            this.cmbPFManuais.Size = new System.Drawing.Size(308, 21);
            this.cmbPFManuais.TabIndex = 5;
            // 
            // cLabel20
            // 
            this.cLabel20.Location = new System.Drawing.Point(70, 19);
            this.cLabel20.Name = "cLabel20";
            this.cLabel20.Size = new System.Drawing.Size(108, 21);
            this.cLabel20.TabIndex = 4;
            this.cLabel20.Text = "Perfil Financeiro";
            this.cLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkMEAtivo
            // 
            this.chkMEAtivo.AutoSize = true;
            this.chkMEAtivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMEAtivo.Location = new System.Drawing.Point(14, 21);
            this.chkMEAtivo.Name = "chkMEAtivo";
            this.chkMEAtivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkMEAtivo.Size = new System.Drawing.Size(50, 17);
            this.chkMEAtivo.TabIndex = 0;
            this.chkMEAtivo.Text = "Ativo";
            this.chkMEAtivo.UseVisualStyleBackColor = true;
            // 
            // cGroupBox4
            // 
            this.cGroupBox4.Controls.Add(this.labelNotaAvisoTotalidade);
            this.cGroupBox4.Controls.Add(this.cbTipoSubsidio);
            this.cGroupBox4.Controls.Add(this.cTipoSubsidio);
            this.cGroupBox4.Controls.Add(this.cmbPFSubsidio);
            this.cGroupBox4.Controls.Add(this.cLabel19);
            this.cGroupBox4.Controls.Add(this.nudValorSubsidio);
            this.cGroupBox4.Controls.Add(this.cLabel18);
            this.cGroupBox4.Controls.Add(this.chkSubsidiado);
            this.cGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox4.Location = new System.Drawing.Point(6, 6);
            this.cGroupBox4.Name = "cGroupBox4";
            this.cGroupBox4.Size = new System.Drawing.Size(414, 138);
            this.cGroupBox4.TabIndex = 0;
            this.cGroupBox4.TabStop = false;
            this.cGroupBox4.Text = "Subsídio";
            // 
            // labelNotaAvisoTotalidade
            // 
            this.labelNotaAvisoTotalidade.Location = new System.Drawing.Point(3, 75);
            this.labelNotaAvisoTotalidade.Name = "labelNotaAvisoTotalidade";
            this.labelNotaAvisoTotalidade.Size = new System.Drawing.Size(497, 53);
            this.labelNotaAvisoTotalidade.TabIndex = 14;
            this.labelNotaAvisoTotalidade.Text = resources.GetString("labelNotaAvisoTotalidade.Text");
            this.labelNotaAvisoTotalidade.Click += new System.EventHandler(this.labelNotaTipoSubsidio_Click);
            // 
            // cbTipoSubsidio
            // 
            this.cbTipoSubsidio.AutoSort = true;
            this.cbTipoSubsidio.CanHaveNull = false;
            this.cbTipoSubsidio.ConstrutorVazio = false;
            this.cbTipoSubsidio.DisableSearch = false;
            this.cbTipoSubsidio.FormattingEnabled = true;
            this.cbTipoSubsidio.InListRefresh = false;
            this.cbTipoSubsidio.Location = new System.Drawing.Point(184, 18);
            this.cbTipoSubsidio.Name = "cbTipoSubsidio";
            this.cbTipoSubsidio.NullName = null;
            this.cbTipoSubsidio.Size = new System.Drawing.Size(146, 21);
            this.cbTipoSubsidio.TabIndex = 7;
            // 
            // cTipoSubsidio
            // 
            this.cTipoSubsidio.AutoSize = true;
            this.cTipoSubsidio.Location = new System.Drawing.Point(150, 21);
            this.cTipoSubsidio.Name = "cTipoSubsidio";
            this.cTipoSubsidio.Size = new System.Drawing.Size(28, 13);
            this.cTipoSubsidio.TabIndex = 6;
            this.cTipoSubsidio.Text = "Tipo";
            this.cTipoSubsidio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPFSubsidio
            // 
            this.cmbPFSubsidio.AutoSort = true;
            this.cmbPFSubsidio.CanHaveNull = false;
            this.cmbPFSubsidio.ConstrutorVazio = false;
            this.cmbPFSubsidio.DisableSearch = false;
            this.cmbPFSubsidio.FormattingEnabled = true;
            this.cmbPFSubsidio.InListRefresh = false;
            this.cmbPFSubsidio.Location = new System.Drawing.Point(99, 51);
            this.cmbPFSubsidio.Name = "cmbPFSubsidio";
            this.cmbPFSubsidio.NullName = null;
            this.cmbPFSubsidio.Size = new System.Drawing.Size(393, 21);
            this.cmbPFSubsidio.TabIndex = 5;
            // 
            // cLabel19
            // 
            this.cLabel19.Location = new System.Drawing.Point(3, 51);
            this.cLabel19.Name = "cLabel19";
            this.cLabel19.Size = new System.Drawing.Size(90, 21);
            this.cLabel19.TabIndex = 4;
            this.cLabel19.Text = "Perfil Financeiro";
            this.cLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudValorSubsidio
            // 
            this.nudValorSubsidio.DecimalPlaces = 2;
            this.nudValorSubsidio.Location = new System.Drawing.Point(418, 19);
            this.nudValorSubsidio.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudValorSubsidio.Name = "nudValorSubsidio";
            this.nudValorSubsidio.ShowMoney = false;
            this.nudValorSubsidio.Size = new System.Drawing.Size(74, 20);
            this.nudValorSubsidio.TabIndex = 3;
            // 
            // cLabel18
            // 
            this.cLabel18.Location = new System.Drawing.Point(336, 17);
            this.cLabel18.Name = "cLabel18";
            this.cLabel18.Size = new System.Drawing.Size(76, 20);
            this.cLabel18.TabIndex = 2;
            this.cLabel18.Text = "Valor";
            this.cLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkSubsidiado
            // 
            this.chkSubsidiado.AutoSize = true;
            this.chkSubsidiado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSubsidiado.Location = new System.Drawing.Point(14, 20);
            this.chkSubsidiado.Name = "chkSubsidiado";
            this.chkSubsidiado.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSubsidiado.Size = new System.Drawing.Size(116, 17);
            this.chkSubsidiado.TabIndex = 0;
            this.chkSubsidiado.Text = "Produto subsidiado";
            this.chkSubsidiado.UseVisualStyleBackColor = true;
            // 
            // tabRestricoes
            // 
            this.tabRestricoes.Controls.Add(this.lvProdutoRestricoes1);
            this.tabRestricoes.Controls.Add(this.panel3);
            this.tabRestricoes.Location = new System.Drawing.Point(4, 61);
            this.tabRestricoes.Name = "tabRestricoes";
            this.tabRestricoes.Padding = new System.Windows.Forms.Padding(1);
            this.tabRestricoes.Size = new System.Drawing.Size(426, 378);
            this.tabRestricoes.TabIndex = 6;
            this.tabRestricoes.Text = "Restrições";
            this.tabRestricoes.UseVisualStyleBackColor = true;
            // 
            // lvProdutoRestricoes1
            // 
            this.lvProdutoRestricoes1.AutoLoadRelatoriosContexto = false;
            this.lvProdutoRestricoes1.CanClose = false;
            this.lvProdutoRestricoes1.CanDelete = true;
            this.lvProdutoRestricoes1.CanEdit = true;
            this.lvProdutoRestricoes1.CanNew = true;
            this.lvProdutoRestricoes1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdutoRestricoes1.HideApagar = false;
            this.lvProdutoRestricoes1.HideEdit = false;
            this.lvProdutoRestricoes1.HideFechar = true;
            this.lvProdutoRestricoes1.HideNew = false;
            this.lvProdutoRestricoes1.Icon = null;
            this.lvProdutoRestricoes1.Location = new System.Drawing.Point(1, 51);
            this.lvProdutoRestricoes1.Margin = new System.Windows.Forms.Padding(5);
            this.lvProdutoRestricoes1.Name = "lvProdutoRestricoes1";
            this.lvProdutoRestricoes1.NodeObject = null;
            this.lvProdutoRestricoes1.Padding = new System.Windows.Forms.Padding(5);
            this.lvProdutoRestricoes1.ParentObject = null;
            this.lvProdutoRestricoes1.ShowButtons = true;
            this.lvProdutoRestricoes1.ShowSearsh = false;
            this.lvProdutoRestricoes1.Size = new System.Drawing.Size(424, 326);
            this.lvProdutoRestricoes1.TabIndex = 0;
            this.lvProdutoRestricoes1.Title = "Restrições";
            this.lvProdutoRestricoes1.ToolStripVisible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbNegarListaTodas);
            this.panel3.Controls.Add(this.rbAutorizarListaTodas);
            this.panel3.Controls.Add(this.cLabel24);
            this.panel3.Controls.Add(this.rbNegarLista);
            this.panel3.Controls.Add(this.chkAtivar);
            this.panel3.Controls.Add(this.rbAutorizarLista);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(1, 1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 50);
            this.panel3.TabIndex = 7;
            // 
            // rbNegarListaTodas
            // 
            this.rbNegarListaTodas.AutoSize = true;
            this.rbNegarListaTodas.Location = new System.Drawing.Point(305, 27);
            this.rbNegarListaTodas.Name = "rbNegarListaTodas";
            this.rbNegarListaTodas.Size = new System.Drawing.Size(196, 17);
            this.rbNegarListaTodas.TabIndex = 8;
            this.rbNegarListaTodas.TabStop = true;
            this.rbNegarListaTodas.Text = "Não Autorizar Lista todas Condições";
            this.rbNegarListaTodas.UseVisualStyleBackColor = true;
            this.rbNegarListaTodas.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
            // 
            // rbAutorizarListaTodas
            // 
            this.rbAutorizarListaTodas.AutoSize = true;
            this.rbAutorizarListaTodas.Location = new System.Drawing.Point(305, 4);
            this.rbAutorizarListaTodas.Name = "rbAutorizarListaTodas";
            this.rbAutorizarListaTodas.Size = new System.Drawing.Size(177, 17);
            this.rbAutorizarListaTodas.TabIndex = 7;
            this.rbAutorizarListaTodas.TabStop = true;
            this.rbAutorizarListaTodas.Text = "Autorizar Lista Todas Condições";
            this.rbAutorizarListaTodas.UseVisualStyleBackColor = true;
            this.rbAutorizarListaTodas.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
            // 
            // cLabel24
            // 
            this.cLabel24.AutoSize = true;
            this.cLabel24.Location = new System.Drawing.Point(4, 34);
            this.cLabel24.Name = "cLabel24";
            this.cLabel24.Size = new System.Drawing.Size(54, 13);
            this.cLabel24.TabIndex = 6;
            this.cLabel24.Text = "Exceções";
            // 
            // rbNegarLista
            // 
            this.rbNegarLista.AutoSize = true;
            this.rbNegarLista.Location = new System.Drawing.Point(150, 27);
            this.rbNegarLista.Name = "rbNegarLista";
            this.rbNegarLista.Size = new System.Drawing.Size(114, 17);
            this.rbNegarLista.TabIndex = 5;
            this.rbNegarLista.TabStop = true;
            this.rbNegarLista.Text = "Não Autorizar Lista";
            this.rbNegarLista.UseVisualStyleBackColor = true;
            this.rbNegarLista.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
            // 
            // chkAtivar
            // 
            this.chkAtivar.AutoSize = true;
            this.chkAtivar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAtivar.Location = new System.Drawing.Point(7, 5);
            this.chkAtivar.Name = "chkAtivar";
            this.chkAtivar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkAtivar.Size = new System.Drawing.Size(106, 17);
            this.chkAtivar.TabIndex = 1;
            this.chkAtivar.Text = "Ativar Restrições";
            this.chkAtivar.UseVisualStyleBackColor = true;
            this.chkAtivar.CheckedChanged += new System.EventHandler(this.chkAtivar_CheckedChanged);
            // 
            // rbAutorizarLista
            // 
            this.rbAutorizarLista.AutoSize = true;
            this.rbAutorizarLista.Location = new System.Drawing.Point(150, 4);
            this.rbAutorizarLista.Name = "rbAutorizarLista";
            this.rbAutorizarLista.Size = new System.Drawing.Size(91, 17);
            this.rbAutorizarLista.TabIndex = 4;
            this.rbAutorizarLista.TabStop = true;
            this.rbAutorizarLista.Text = "Autorizar Lista";
            this.rbAutorizarLista.UseVisualStyleBackColor = true;
            this.rbAutorizarLista.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
            // 
            // tabGrupos
            // 
            this.tabGrupos.Controls.Add(this.lbGrupos);
            this.tabGrupos.Controls.Add(this.panel2);
            this.tabGrupos.Location = new System.Drawing.Point(4, 61);
            this.tabGrupos.Name = "tabGrupos";
            this.tabGrupos.Padding = new System.Windows.Forms.Padding(6);
            this.tabGrupos.Size = new System.Drawing.Size(426, 378);
            this.tabGrupos.TabIndex = 7;
            this.tabGrupos.Text = "Grupos";
            this.tabGrupos.UseVisualStyleBackColor = true;
            // 
            // lbGrupos
            // 
            this.lbGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrupos.FormattingEnabled = true;
            this.lbGrupos.Location = new System.Drawing.Point(6, 6);
            this.lbGrupos.Name = "lbGrupos";
            this.lbGrupos.PreviousSearchItemIndex = 0;
            this.lbGrupos.PreviousSearchItemSelected = false;
            this.lbGrupos.Size = new System.Drawing.Size(414, 322);
            this.lbGrupos.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnGrupos);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(6, 328);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(414, 44);
            this.panel2.TabIndex = 3;
            // 
            // btnGrupos
            // 
            this.btnGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGrupos.CheckPermission = true;
            this.btnGrupos.CommandID = 0L;
            this.btnGrupos.CommandKey = "";
            this.btnGrupos.DefaultButton = false;
            this.btnGrupos.Enabled2 = true;
            this.btnGrupos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.btnGrupos.Hash = null;
            this.btnGrupos.Icone = null;
            this.btnGrupos.IconKey = null;
            this.btnGrupos.Image = null;
            this.btnGrupos.IsTranslated = false;
            this.btnGrupos.Location = new System.Drawing.Point(222, 10);
            this.btnGrupos.Name = "btnGrupos";
            this.btnGrupos.ShortcutText = "";
            this.btnGrupos.ShowShortcut = false;
            this.btnGrupos.Size = new System.Drawing.Size(94, 28);
            this.btnGrupos.TabIndex = 1;
            this.btnGrupos.Text = "Grupos";
            this.btnGrupos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGrupos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.btnGrupos.UseVisualStyleBackColor = true;
            this.btnGrupos.Click += new System.EventHandler(this.btnGrupos_Click);
            // 
            // tabParque
            // 
            this.tabParque.Controls.Add(this.lvParquePos1);
            this.tabParque.Controls.Add(this.lvParquePre1);
            this.tabParque.Location = new System.Drawing.Point(4, 61);
            this.tabParque.Name = "tabParque";
            this.tabParque.Padding = new System.Windows.Forms.Padding(1);
            this.tabParque.Size = new System.Drawing.Size(426, 378);
            this.tabParque.TabIndex = 8;
            this.tabParque.Text = "Parque";
            this.tabParque.UseVisualStyleBackColor = true;
            // 
            // lvParquePos1
            // 
            this.lvParquePos1.AutoLoadRelatoriosContexto = false;
            this.lvParquePos1.CanClose = false;
            this.lvParquePos1.CanDelete = true;
            this.lvParquePos1.CanEdit = true;
            this.lvParquePos1.CanNew = true;
            this.lvParquePos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvParquePos1.HideApagar = false;
            this.lvParquePos1.HideEdit = false;
            this.lvParquePos1.HideFechar = true;
            this.lvParquePos1.HideNew = false;
            this.lvParquePos1.Icon = null;
            this.lvParquePos1.Location = new System.Drawing.Point(1, 1);
            this.lvParquePos1.Margin = new System.Windows.Forms.Padding(5);
            this.lvParquePos1.Name = "lvParquePos1";
            this.lvParquePos1.NodeObject = null;
            this.lvParquePos1.Padding = new System.Windows.Forms.Padding(5);
            this.lvParquePos1.ParentObject = null;
            this.lvParquePos1.ShowButtons = true;
            this.lvParquePos1.ShowSearsh = false;
            this.lvParquePos1.Size = new System.Drawing.Size(424, 376);
            this.lvParquePos1.TabIndex = 1;
            this.lvParquePos1.Title = "Parque Pós-pago";
            this.lvParquePos1.ToolStripVisible = false;
            // 
            // lvParquePre1
            // 
            this.lvParquePre1.AutoLoadRelatoriosContexto = false;
            this.lvParquePre1.CanClose = false;
            this.lvParquePre1.CanDelete = true;
            this.lvParquePre1.CanEdit = true;
            this.lvParquePre1.CanNew = true;
            this.lvParquePre1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvParquePre1.HideApagar = false;
            this.lvParquePre1.HideEdit = false;
            this.lvParquePre1.HideFechar = true;
            this.lvParquePre1.HideNew = false;
            this.lvParquePre1.Icon = null;
            this.lvParquePre1.Location = new System.Drawing.Point(1, 1);
            this.lvParquePre1.Margin = new System.Windows.Forms.Padding(5);
            this.lvParquePre1.Name = "lvParquePre1";
            this.lvParquePre1.NodeObject = null;
            this.lvParquePre1.Padding = new System.Windows.Forms.Padding(5);
            this.lvParquePre1.ParentObject = null;
            this.lvParquePre1.ShowButtons = true;
            this.lvParquePre1.ShowSearsh = false;
            this.lvParquePre1.Size = new System.Drawing.Size(424, 376);
            this.lvParquePre1.TabIndex = 0;
            this.lvParquePre1.Title = "Parque Pré-pago";
            this.lvParquePre1.ToolStripVisible = false;
            // 
            // tabDescontos
            // 
            this.tabDescontos.Controls.Add(this.lvProdutoDesconto1);
            this.tabDescontos.Location = new System.Drawing.Point(4, 61);
            this.tabDescontos.Name = "tabDescontos";
            this.tabDescontos.Padding = new System.Windows.Forms.Padding(1);
            this.tabDescontos.Size = new System.Drawing.Size(426, 378);
            this.tabDescontos.TabIndex = 9;
            this.tabDescontos.Text = "Descontos";
            this.tabDescontos.UseVisualStyleBackColor = true;
            // 
            // lvProdutoDesconto1
            // 
            this.lvProdutoDesconto1.AutoLoadRelatoriosContexto = false;
            this.lvProdutoDesconto1.CanClose = true;
            this.lvProdutoDesconto1.CanDelete = true;
            this.lvProdutoDesconto1.CanEdit = true;
            this.lvProdutoDesconto1.CanNew = true;
            this.lvProdutoDesconto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdutoDesconto1.HideApagar = false;
            this.lvProdutoDesconto1.HideEdit = false;
            this.lvProdutoDesconto1.HideFechar = true;
            this.lvProdutoDesconto1.HideNew = false;
            this.lvProdutoDesconto1.Icon = null;
            this.lvProdutoDesconto1.Location = new System.Drawing.Point(1, 1);
            this.lvProdutoDesconto1.Margin = new System.Windows.Forms.Padding(5);
            this.lvProdutoDesconto1.Name = "lvProdutoDesconto1";
            this.lvProdutoDesconto1.NodeObject = null;
            this.lvProdutoDesconto1.Padding = new System.Windows.Forms.Padding(5);
            this.lvProdutoDesconto1.ParentObject = null;
            this.lvProdutoDesconto1.ShowButtons = true;
            this.lvProdutoDesconto1.ShowSearsh = false;
            this.lvProdutoDesconto1.Size = new System.Drawing.Size(424, 376);
            this.lvProdutoDesconto1.TabIndex = 0;
            this.lvProdutoDesconto1.Title = "Restrições";
            this.lvProdutoDesconto1.ToolStripVisible = false;
            // 
            // tabPrecoEstabelecimento
            // 
            this.tabPrecoEstabelecimento.Controls.Add(this.lvProdutoPrecoEstabelecimento1);
            this.tabPrecoEstabelecimento.Location = new System.Drawing.Point(4, 61);
            this.tabPrecoEstabelecimento.Name = "tabPrecoEstabelecimento";
            this.tabPrecoEstabelecimento.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrecoEstabelecimento.Size = new System.Drawing.Size(426, 378);
            this.tabPrecoEstabelecimento.TabIndex = 10;
            this.tabPrecoEstabelecimento.Text = "Preço Estabelecimento";
            this.tabPrecoEstabelecimento.UseVisualStyleBackColor = true;
            // 
            // lvProdutoPrecoEstabelecimento1
            // 
            this.lvProdutoPrecoEstabelecimento1.AutoLoadRelatoriosContexto = false;
            this.lvProdutoPrecoEstabelecimento1.CanClose = false;
            this.lvProdutoPrecoEstabelecimento1.CanDelete = true;
            this.lvProdutoPrecoEstabelecimento1.CanEdit = true;
            this.lvProdutoPrecoEstabelecimento1.CanNew = true;
            this.lvProdutoPrecoEstabelecimento1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdutoPrecoEstabelecimento1.HideApagar = false;
            this.lvProdutoPrecoEstabelecimento1.HideEdit = false;
            this.lvProdutoPrecoEstabelecimento1.HideFechar = false;
            this.lvProdutoPrecoEstabelecimento1.HideNew = false;
            this.lvProdutoPrecoEstabelecimento1.Icon = null;
            this.lvProdutoPrecoEstabelecimento1.Location = new System.Drawing.Point(3, 3);
            this.lvProdutoPrecoEstabelecimento1.Margin = new System.Windows.Forms.Padding(5);
            this.lvProdutoPrecoEstabelecimento1.Name = "lvProdutoPrecoEstabelecimento1";
            this.lvProdutoPrecoEstabelecimento1.NodeObject = null;
            this.lvProdutoPrecoEstabelecimento1.Padding = new System.Windows.Forms.Padding(5);
            this.lvProdutoPrecoEstabelecimento1.ParentObject = null;
            this.lvProdutoPrecoEstabelecimento1.ShowButtons = true;
            this.lvProdutoPrecoEstabelecimento1.ShowSearsh = false;
            this.lvProdutoPrecoEstabelecimento1.Size = new System.Drawing.Size(420, 372);
            this.lvProdutoPrecoEstabelecimento1.TabIndex = 0;
            this.lvProdutoPrecoEstabelecimento1.Title = null;
            this.lvProdutoPrecoEstabelecimento1.ToolStripVisible = false;
            // 
            // tabOutroPreco
            // 
            this.tabOutroPreco.Controls.Add(this.lvProdutoPrecoCategoria1);
            this.tabOutroPreco.Location = new System.Drawing.Point(4, 61);
            this.tabOutroPreco.Name = "tabOutroPreco";
            this.tabOutroPreco.Padding = new System.Windows.Forms.Padding(3);
            this.tabOutroPreco.Size = new System.Drawing.Size(426, 378);
            this.tabOutroPreco.TabIndex = 11;
            this.tabOutroPreco.Text = "Outro Preço";
            this.tabOutroPreco.UseVisualStyleBackColor = true;
            // 
            // lvProdutoPrecoCategoria1
            // 
            this.lvProdutoPrecoCategoria1.AutoLoadRelatoriosContexto = false;
            this.lvProdutoPrecoCategoria1.CanClose = true;
            this.lvProdutoPrecoCategoria1.CanDelete = true;
            this.lvProdutoPrecoCategoria1.CanEdit = true;
            this.lvProdutoPrecoCategoria1.CanNew = true;
            this.lvProdutoPrecoCategoria1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdutoPrecoCategoria1.HideApagar = false;
            this.lvProdutoPrecoCategoria1.HideEdit = false;
            this.lvProdutoPrecoCategoria1.HideFechar = true;
            this.lvProdutoPrecoCategoria1.HideNew = false;
            this.lvProdutoPrecoCategoria1.Icon = null;
            this.lvProdutoPrecoCategoria1.Location = new System.Drawing.Point(3, 3);
            this.lvProdutoPrecoCategoria1.Margin = new System.Windows.Forms.Padding(5);
            this.lvProdutoPrecoCategoria1.Name = "lvProdutoPrecoCategoria1";
            this.lvProdutoPrecoCategoria1.NodeObject = null;
            this.lvProdutoPrecoCategoria1.Padding = new System.Windows.Forms.Padding(5);
            this.lvProdutoPrecoCategoria1.ParentObject = null;
            this.lvProdutoPrecoCategoria1.ShowButtons = true;
            this.lvProdutoPrecoCategoria1.ShowSearsh = false;
            this.lvProdutoPrecoCategoria1.Size = new System.Drawing.Size(420, 372);
            this.lvProdutoPrecoCategoria1.TabIndex = 0;
            this.lvProdutoPrecoCategoria1.Title = null;
            this.lvProdutoPrecoCategoria1.ToolStripVisible = false;
            // 
            // tabAgenda
            // 
            this.tabAgenda.Controls.Add(this.lvProdutoAgenda1);
            this.tabAgenda.Location = new System.Drawing.Point(4, 61);
            this.tabAgenda.Name = "tabAgenda";
            this.tabAgenda.Padding = new System.Windows.Forms.Padding(3);
            this.tabAgenda.Size = new System.Drawing.Size(426, 378);
            this.tabAgenda.TabIndex = 12;
            this.tabAgenda.Text = "Agenda";
            this.tabAgenda.UseVisualStyleBackColor = true;
            // 
            // lvProdutoAgenda1
            // 
            this.lvProdutoAgenda1.AutoLoadRelatoriosContexto = false;
            this.lvProdutoAgenda1.CanClose = true;
            this.lvProdutoAgenda1.CanDelete = true;
            this.lvProdutoAgenda1.CanEdit = true;
            this.lvProdutoAgenda1.CanNew = true;
            this.lvProdutoAgenda1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvProdutoAgenda1.HideApagar = false;
            this.lvProdutoAgenda1.HideEdit = false;
            this.lvProdutoAgenda1.HideFechar = false;
            this.lvProdutoAgenda1.HideNew = false;
            this.lvProdutoAgenda1.Icon = null;
            this.lvProdutoAgenda1.Location = new System.Drawing.Point(3, 3);
            this.lvProdutoAgenda1.Margin = new System.Windows.Forms.Padding(5);
            this.lvProdutoAgenda1.Name = "lvProdutoAgenda1";
            this.lvProdutoAgenda1.NodeObject = null;
            this.lvProdutoAgenda1.Padding = new System.Windows.Forms.Padding(5);
            this.lvProdutoAgenda1.ParentObject = null;
            this.lvProdutoAgenda1.ShowButtons = true;
            this.lvProdutoAgenda1.ShowSearsh = false;
            this.lvProdutoAgenda1.Size = new System.Drawing.Size(420, 372);
            this.lvProdutoAgenda1.TabIndex = 0;
            this.lvProdutoAgenda1.Title = "Produto - Agenda";
            this.lvProdutoAgenda1.ToolStripVisible = false;
            // 
            // tabStockArmazem
            // 
            this.tabStockArmazem.Controls.Add(this.gridStockArmazem);
            this.tabStockArmazem.Location = new System.Drawing.Point(4, 61);
            this.tabStockArmazem.Name = "tabStockArmazem";
            this.tabStockArmazem.Padding = new System.Windows.Forms.Padding(3);
            this.tabStockArmazem.Size = new System.Drawing.Size(426, 378);
            this.tabStockArmazem.TabIndex = 13;
            this.tabStockArmazem.Text = "Stock Armazem";
            this.tabStockArmazem.UseVisualStyleBackColor = true;
            // 
            // gridStockArmazem
            // 
            this.gridStockArmazem.AllowUserToAddRows = false;
            this.gridStockArmazem.AllowUserToDeleteRows = false;
            this.gridStockArmazem.AllowUserToOrderColumns = true;
            this.gridStockArmazem.AllowUserToResizeRows = false;
            this.gridStockArmazem.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridStockArmazem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridStockArmazem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStockArmazem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.armazem,
            this.stock});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridStockArmazem.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridStockArmazem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridStockArmazem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridStockArmazem.List = null;
            this.gridStockArmazem.Location = new System.Drawing.Point(3, 3);
            this.gridStockArmazem.Name = "gridStockArmazem";
            this.gridStockArmazem.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridStockArmazem.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridStockArmazem.RowHeadersVisible = false;
            this.gridStockArmazem.RowHeadersWidth = 51;
            this.gridStockArmazem.SearchDisplay = null;
            this.gridStockArmazem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridStockArmazem.Size = new System.Drawing.Size(420, 372);
            this.gridStockArmazem.TabIndex = 0;
            // 
            // armazem
            // 
            this.armazem.DataPropertyName = "armazem";
            this.armazem.HeaderText = "Armazem";
            this.armazem.MinimumWidth = 6;
            this.armazem.Name = "armazem";
            this.armazem.ReadOnly = true;
            this.armazem.Width = 358;
            // 
            // stock
            // 
            this.stock.DataPropertyName = "stock";
            this.stock.HeaderText = "Quantidade";
            this.stock.MinimumWidth = 6;
            this.stock.Name = "stock";
            this.stock.ReadOnly = true;
            this.stock.Width = 150;
            // 
            // tabPaginas
            // 
            this.tabPaginas.Controls.Add(this.lbPaginas);
            this.tabPaginas.Controls.Add(this.panel4);
            this.tabPaginas.Location = new System.Drawing.Point(4, 61);
            this.tabPaginas.Name = "tabPaginas";
            this.tabPaginas.Padding = new System.Windows.Forms.Padding(3);
            this.tabPaginas.Size = new System.Drawing.Size(426, 378);
            this.tabPaginas.TabIndex = 14;
            this.tabPaginas.Text = "Páginas";
            this.tabPaginas.UseVisualStyleBackColor = true;
            // 
            // lbPaginas
            // 
            this.lbPaginas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPaginas.FormattingEnabled = true;
            this.lbPaginas.Location = new System.Drawing.Point(3, 3);
            this.lbPaginas.Name = "lbPaginas";
            this.lbPaginas.PreviousSearchItemIndex = 0;
            this.lbPaginas.PreviousSearchItemSelected = false;
            this.lbPaginas.Size = new System.Drawing.Size(420, 328);
            this.lbPaginas.TabIndex = 5;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnPaginas);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(3, 331);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(420, 44);
            this.panel4.TabIndex = 4;
            this.panel4.Paint += new System.Windows.Forms.PaintEventHandler(this.panel4_Paint);
            // 
            // btnPaginas
            // 
            this.btnPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPaginas.CheckPermission = true;
            this.btnPaginas.CommandID = 0L;
            this.btnPaginas.CommandKey = "";
            this.btnPaginas.DefaultButton = false;
            this.btnPaginas.Enabled2 = true;
            this.btnPaginas.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Default;
            this.btnPaginas.Hash = null;
            this.btnPaginas.Icone = null;
            this.btnPaginas.IconKey = null;
            this.btnPaginas.Image = null;
            this.btnPaginas.IsTranslated = false;
            this.btnPaginas.Location = new System.Drawing.Point(228, 10);
            this.btnPaginas.Name = "btnPaginas";
            this.btnPaginas.ShortcutText = "";
            this.btnPaginas.ShowShortcut = false;
            this.btnPaginas.Size = new System.Drawing.Size(94, 28);
            this.btnPaginas.TabIndex = 1;
            this.btnPaginas.Text = "Páginas";
            this.btnPaginas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPaginas.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Default;
            this.btnPaginas.UseVisualStyleBackColor = true;
            this.btnPaginas.Click += new System.EventHandler(this.btnPaginas_Click);
            // 
            // tabAlergenicos
            // 
            this.tabAlergenicos.Controls.Add(this.lCat14);
            this.tabAlergenicos.Controls.Add(this.cCat14);
            this.tabAlergenicos.Controls.Add(this.lCat13);
            this.tabAlergenicos.Controls.Add(this.cCat13);
            this.tabAlergenicos.Controls.Add(this.lCat12);
            this.tabAlergenicos.Controls.Add(this.cCat12);
            this.tabAlergenicos.Controls.Add(this.lCat11);
            this.tabAlergenicos.Controls.Add(this.cCat11);
            this.tabAlergenicos.Controls.Add(this.lCat10);
            this.tabAlergenicos.Controls.Add(this.cCat10);
            this.tabAlergenicos.Controls.Add(this.lCat9);
            this.tabAlergenicos.Controls.Add(this.cCat9);
            this.tabAlergenicos.Controls.Add(this.lCat8);
            this.tabAlergenicos.Controls.Add(this.cCat8);
            this.tabAlergenicos.Controls.Add(this.lCat7);
            this.tabAlergenicos.Controls.Add(this.cCat7);
            this.tabAlergenicos.Controls.Add(this.lCat6);
            this.tabAlergenicos.Controls.Add(this.cCat6);
            this.tabAlergenicos.Controls.Add(this.lCat5);
            this.tabAlergenicos.Controls.Add(this.cCat5);
            this.tabAlergenicos.Controls.Add(this.lCat4);
            this.tabAlergenicos.Controls.Add(this.cCat4);
            this.tabAlergenicos.Controls.Add(this.lCat3);
            this.tabAlergenicos.Controls.Add(this.cCat3);
            this.tabAlergenicos.Controls.Add(this.lCat2);
            this.tabAlergenicos.Controls.Add(this.cCat2);
            this.tabAlergenicos.Controls.Add(this.lCat1);
            this.tabAlergenicos.Controls.Add(this.cCat1);
            this.tabAlergenicos.Location = new System.Drawing.Point(4, 61);
            this.tabAlergenicos.Name = "tabAlergenicos";
            this.tabAlergenicos.Size = new System.Drawing.Size(426, 378);
            this.tabAlergenicos.TabIndex = 15;
            this.tabAlergenicos.Text = "Alergénios";
            this.tabAlergenicos.UseVisualStyleBackColor = true;
            // 
            // lCat14
            // 
            this.lCat14.AutoSize = true;
            this.lCat14.Location = new System.Drawing.Point(99, 331);
            this.lCat14.Name = "lCat14";
            this.lCat14.Size = new System.Drawing.Size(28, 13);
            this.lCat14.TabIndex = 71;
            this.lCat14.Text = "Tipo";
            // 
            // cCat14
            // 
            this.cCat14.AutoSort = true;
            this.cCat14.CanHaveNull = true;
            this.cCat14.ConstrutorVazio = false;
            this.cCat14.DisableSearch = false;
            this.cCat14.FormattingEnabled = true;
            this.cCat14.InListRefresh = false;
            this.cCat14.Location = new System.Drawing.Point(3, 323);
            this.cCat14.Name = "cCat14";
            this.cCat14.NullName = null;
            this.cCat14.Size = new System.Drawing.Size(90, 21);
            this.cCat14.TabIndex = 70;
            // 
            // lCat13
            // 
            this.lCat13.AutoSize = true;
            this.lCat13.Location = new System.Drawing.Point(99, 306);
            this.lCat13.Name = "lCat13";
            this.lCat13.Size = new System.Drawing.Size(28, 13);
            this.lCat13.TabIndex = 69;
            this.lCat13.Text = "Tipo";
            // 
            // cCat13
            // 
            this.cCat13.AutoSort = true;
            this.cCat13.CanHaveNull = true;
            this.cCat13.ConstrutorVazio = false;
            this.cCat13.DisableSearch = false;
            this.cCat13.FormattingEnabled = true;
            this.cCat13.InListRefresh = false;
            this.cCat13.Location = new System.Drawing.Point(3, 298);
            this.cCat13.Name = "cCat13";
            this.cCat13.NullName = null;
            this.cCat13.Size = new System.Drawing.Size(90, 21);
            this.cCat13.TabIndex = 68;
            // 
            // lCat12
            // 
            this.lCat12.AutoSize = true;
            this.lCat12.Location = new System.Drawing.Point(99, 281);
            this.lCat12.Name = "lCat12";
            this.lCat12.Size = new System.Drawing.Size(28, 13);
            this.lCat12.TabIndex = 67;
            this.lCat12.Text = "Tipo";
            // 
            // cCat12
            // 
            this.cCat12.AutoSort = true;
            this.cCat12.CanHaveNull = true;
            this.cCat12.ConstrutorVazio = false;
            this.cCat12.DisableSearch = false;
            this.cCat12.FormattingEnabled = true;
            this.cCat12.InListRefresh = false;
            this.cCat12.Location = new System.Drawing.Point(3, 273);
            this.cCat12.Name = "cCat12";
            this.cCat12.NullName = null;
            this.cCat12.Size = new System.Drawing.Size(90, 21);
            this.cCat12.TabIndex = 66;
            // 
            // lCat11
            // 
            this.lCat11.AutoSize = true;
            this.lCat11.Location = new System.Drawing.Point(99, 256);
            this.lCat11.Name = "lCat11";
            this.lCat11.Size = new System.Drawing.Size(28, 13);
            this.lCat11.TabIndex = 65;
            this.lCat11.Text = "Tipo";
            // 
            // cCat11
            // 
            this.cCat11.AutoSort = true;
            this.cCat11.CanHaveNull = true;
            this.cCat11.ConstrutorVazio = false;
            this.cCat11.DisableSearch = false;
            this.cCat11.FormattingEnabled = true;
            this.cCat11.InListRefresh = false;
            this.cCat11.Location = new System.Drawing.Point(3, 248);
            this.cCat11.Name = "cCat11";
            this.cCat11.NullName = null;
            this.cCat11.Size = new System.Drawing.Size(90, 21);
            this.cCat11.TabIndex = 64;
            // 
            // lCat10
            // 
            this.lCat10.AutoSize = true;
            this.lCat10.Location = new System.Drawing.Point(99, 231);
            this.lCat10.Name = "lCat10";
            this.lCat10.Size = new System.Drawing.Size(28, 13);
            this.lCat10.TabIndex = 63;
            this.lCat10.Text = "Tipo";
            // 
            // cCat10
            // 
            this.cCat10.AutoSort = true;
            this.cCat10.CanHaveNull = true;
            this.cCat10.ConstrutorVazio = false;
            this.cCat10.DisableSearch = false;
            this.cCat10.FormattingEnabled = true;
            this.cCat10.InListRefresh = false;
            this.cCat10.Location = new System.Drawing.Point(3, 223);
            this.cCat10.Name = "cCat10";
            this.cCat10.NullName = null;
            this.cCat10.Size = new System.Drawing.Size(90, 21);
            this.cCat10.TabIndex = 62;
            // 
            // lCat9
            // 
            this.lCat9.AutoSize = true;
            this.lCat9.Location = new System.Drawing.Point(99, 207);
            this.lCat9.Name = "lCat9";
            this.lCat9.Size = new System.Drawing.Size(28, 13);
            this.lCat9.TabIndex = 61;
            this.lCat9.Text = "Tipo";
            // 
            // cCat9
            // 
            this.cCat9.AutoSort = true;
            this.cCat9.CanHaveNull = true;
            this.cCat9.ConstrutorVazio = false;
            this.cCat9.DisableSearch = false;
            this.cCat9.FormattingEnabled = true;
            this.cCat9.InListRefresh = false;
            this.cCat9.Location = new System.Drawing.Point(3, 199);
            this.cCat9.Name = "cCat9";
            this.cCat9.NullName = null;
            this.cCat9.Size = new System.Drawing.Size(90, 21);
            this.cCat9.TabIndex = 60;
            // 
            // lCat8
            // 
            this.lCat8.AutoSize = true;
            this.lCat8.Location = new System.Drawing.Point(99, 182);
            this.lCat8.Name = "lCat8";
            this.lCat8.Size = new System.Drawing.Size(28, 13);
            this.lCat8.TabIndex = 59;
            this.lCat8.Text = "Tipo";
            // 
            // cCat8
            // 
            this.cCat8.AutoSort = true;
            this.cCat8.CanHaveNull = true;
            this.cCat8.ConstrutorVazio = false;
            this.cCat8.DisableSearch = false;
            this.cCat8.FormattingEnabled = true;
            this.cCat8.InListRefresh = false;
            this.cCat8.Location = new System.Drawing.Point(3, 174);
            this.cCat8.Name = "cCat8";
            this.cCat8.NullName = null;
            this.cCat8.Size = new System.Drawing.Size(90, 21);
            this.cCat8.TabIndex = 58;
            // 
            // lCat7
            // 
            this.lCat7.AutoSize = true;
            this.lCat7.Location = new System.Drawing.Point(99, 157);
            this.lCat7.Name = "lCat7";
            this.lCat7.Size = new System.Drawing.Size(28, 13);
            this.lCat7.TabIndex = 57;
            this.lCat7.Text = "Tipo";
            // 
            // cCat7
            // 
            this.cCat7.AutoSort = true;
            this.cCat7.CanHaveNull = true;
            this.cCat7.ConstrutorVazio = false;
            this.cCat7.DisableSearch = false;
            this.cCat7.FormattingEnabled = true;
            this.cCat7.InListRefresh = false;
            this.cCat7.Location = new System.Drawing.Point(3, 149);
            this.cCat7.Name = "cCat7";
            this.cCat7.NullName = null;
            this.cCat7.Size = new System.Drawing.Size(90, 21);
            this.cCat7.TabIndex = 56;
            // 
            // lCat6
            // 
            this.lCat6.AutoSize = true;
            this.lCat6.Location = new System.Drawing.Point(99, 132);
            this.lCat6.Name = "lCat6";
            this.lCat6.Size = new System.Drawing.Size(28, 13);
            this.lCat6.TabIndex = 55;
            this.lCat6.Text = "Tipo";
            // 
            // cCat6
            // 
            this.cCat6.AutoSort = true;
            this.cCat6.CanHaveNull = true;
            this.cCat6.ConstrutorVazio = false;
            this.cCat6.DisableSearch = false;
            this.cCat6.FormattingEnabled = true;
            this.cCat6.InListRefresh = false;
            this.cCat6.Location = new System.Drawing.Point(3, 124);
            this.cCat6.Name = "cCat6";
            this.cCat6.NullName = null;
            this.cCat6.Size = new System.Drawing.Size(90, 21);
            this.cCat6.TabIndex = 54;
            // 
            // lCat5
            // 
            this.lCat5.AutoSize = true;
            this.lCat5.Location = new System.Drawing.Point(99, 107);
            this.lCat5.Name = "lCat5";
            this.lCat5.Size = new System.Drawing.Size(28, 13);
            this.lCat5.TabIndex = 53;
            this.lCat5.Text = "Tipo";
            // 
            // cCat5
            // 
            this.cCat5.AutoSort = true;
            this.cCat5.CanHaveNull = true;
            this.cCat5.ConstrutorVazio = false;
            this.cCat5.DisableSearch = false;
            this.cCat5.FormattingEnabled = true;
            this.cCat5.InListRefresh = false;
            this.cCat5.Location = new System.Drawing.Point(3, 99);
            this.cCat5.Name = "cCat5";
            this.cCat5.NullName = null;
            this.cCat5.Size = new System.Drawing.Size(90, 21);
            this.cCat5.TabIndex = 52;
            // 
            // lCat4
            // 
            this.lCat4.AutoSize = true;
            this.lCat4.Location = new System.Drawing.Point(99, 82);
            this.lCat4.Name = "lCat4";
            this.lCat4.Size = new System.Drawing.Size(28, 13);
            this.lCat4.TabIndex = 51;
            this.lCat4.Text = "Tipo";
            // 
            // cCat4
            // 
            this.cCat4.AutoSort = true;
            this.cCat4.CanHaveNull = true;
            this.cCat4.ConstrutorVazio = false;
            this.cCat4.DisableSearch = false;
            this.cCat4.FormattingEnabled = true;
            this.cCat4.InListRefresh = false;
            this.cCat4.Location = new System.Drawing.Point(3, 74);
            this.cCat4.Name = "cCat4";
            this.cCat4.NullName = null;
            this.cCat4.Size = new System.Drawing.Size(90, 21);
            this.cCat4.TabIndex = 50;
            // 
            // lCat3
            // 
            this.lCat3.AutoSize = true;
            this.lCat3.Location = new System.Drawing.Point(99, 57);
            this.lCat3.Name = "lCat3";
            this.lCat3.Size = new System.Drawing.Size(28, 13);
            this.lCat3.TabIndex = 49;
            this.lCat3.Text = "Tipo";
            // 
            // cCat3
            // 
            this.cCat3.AutoSort = true;
            this.cCat3.CanHaveNull = true;
            this.cCat3.ConstrutorVazio = false;
            this.cCat3.DisableSearch = false;
            this.cCat3.FormattingEnabled = true;
            this.cCat3.InListRefresh = false;
            this.cCat3.Location = new System.Drawing.Point(3, 49);
            this.cCat3.Name = "cCat3";
            this.cCat3.NullName = null;
            this.cCat3.Size = new System.Drawing.Size(90, 21);
            this.cCat3.TabIndex = 48;
            // 
            // lCat2
            // 
            this.lCat2.AutoSize = true;
            this.lCat2.Location = new System.Drawing.Point(99, 33);
            this.lCat2.Name = "lCat2";
            this.lCat2.Size = new System.Drawing.Size(28, 13);
            this.lCat2.TabIndex = 47;
            this.lCat2.Text = "Tipo";
            // 
            // cCat2
            // 
            this.cCat2.AutoSort = true;
            this.cCat2.CanHaveNull = true;
            this.cCat2.ConstrutorVazio = false;
            this.cCat2.DisableSearch = false;
            this.cCat2.FormattingEnabled = true;
            this.cCat2.InListRefresh = false;
            this.cCat2.Location = new System.Drawing.Point(3, 25);
            this.cCat2.Name = "cCat2";
            this.cCat2.NullName = null;
            this.cCat2.Size = new System.Drawing.Size(90, 21);
            this.cCat2.TabIndex = 46;
            // 
            // lCat1
            // 
            this.lCat1.AutoSize = true;
            this.lCat1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lCat1.Location = new System.Drawing.Point(99, 9);
            this.lCat1.Name = "lCat1";
            this.lCat1.Size = new System.Drawing.Size(26, 13);
            this.lCat1.TabIndex = 45;
            this.lCat1.Text = "Tipo";
            // 
            // cCat1
            // 
            this.cCat1.AutoSort = true;
            this.cCat1.CanHaveNull = true;
            this.cCat1.ConstrutorVazio = false;
            this.cCat1.DisableSearch = false;
            this.cCat1.FormattingEnabled = true;
            this.cCat1.InListRefresh = false;
            this.cCat1.Location = new System.Drawing.Point(3, 1);
            this.cCat1.Name = "cCat1";
            this.cCat1.NullName = null;
            this.cCat1.Size = new System.Drawing.Size(90, 21);
            this.cCat1.TabIndex = 44;
            // 
            // tabPrecosUtilizador
            // 
            this.tabPrecosUtilizador.Controls.Add(this.lvUtilizadorProdutoPreco1);
            this.tabPrecosUtilizador.Location = new System.Drawing.Point(4, 61);
            this.tabPrecosUtilizador.Margin = new System.Windows.Forms.Padding(2);
            this.tabPrecosUtilizador.Name = "tabPrecosUtilizador";
            this.tabPrecosUtilizador.Padding = new System.Windows.Forms.Padding(2);
            this.tabPrecosUtilizador.Size = new System.Drawing.Size(426, 378);
            this.tabPrecosUtilizador.TabIndex = 16;
            this.tabPrecosUtilizador.Text = "Preços por utilizador";
            this.tabPrecosUtilizador.UseVisualStyleBackColor = true;
            // 
            // lvUtilizadorProdutoPreco1
            // 
            this.lvUtilizadorProdutoPreco1.AutoLoadRelatoriosContexto = false;
            this.lvUtilizadorProdutoPreco1.CanClose = true;
            this.lvUtilizadorProdutoPreco1.CanDelete = true;
            this.lvUtilizadorProdutoPreco1.CanEdit = true;
            this.lvUtilizadorProdutoPreco1.CanNew = true;
            this.lvUtilizadorProdutoPreco1.HideApagar = false;
            this.lvUtilizadorProdutoPreco1.HideEdit = false;
            this.lvUtilizadorProdutoPreco1.HideFechar = false;
            this.lvUtilizadorProdutoPreco1.HideNew = false;
            this.lvUtilizadorProdutoPreco1.Icon = null;
            this.lvUtilizadorProdutoPreco1.Location = new System.Drawing.Point(4, 0);
            this.lvUtilizadorProdutoPreco1.Margin = new System.Windows.Forms.Padding(5);
            this.lvUtilizadorProdutoPreco1.Name = "lvUtilizadorProdutoPreco1";
            this.lvUtilizadorProdutoPreco1.NodeObject = null;
            this.lvUtilizadorProdutoPreco1.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.lvUtilizadorProdutoPreco1.ParentObject = null;
            this.lvUtilizadorProdutoPreco1.ShowButtons = true;
            this.lvUtilizadorProdutoPreco1.ShowSearsh = false;
            this.lvUtilizadorProdutoPreco1.Size = new System.Drawing.Size(508, 337);
            this.lvUtilizadorProdutoPreco1.TabIndex = 0;
            this.lvUtilizadorProdutoPreco1.Title = "Preco por utilizador";
            this.lvUtilizadorProdutoPreco1.ToolStripVisible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "armazem";
            this.dataGridViewTextBoxColumn1.HeaderText = "Armazem";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 358;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "stock";
            this.dataGridViewTextBoxColumn2.HeaderText = "Quantidade";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // ivProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivProdutos";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(536, 652);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrecoBase)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabDetalhes.ResumeLayout(false);
            this.tabDetalhes.PerformLayout();
            this.cGroupBox3.ResumeLayout(false);
            this.cGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCusto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudValidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudStockMinimo)).EndInit();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProlongamentoDuracao)).EndInit();
            this.tabComposto.ResumeLayout(false);
            this.tabFornecedores.ResumeLayout(false);
            this.tabEscaloes.ResumeLayout(false);
            this.tabImagem.ResumeLayout(false);
            this.tabImagem.PerformLayout();
            this.tabSubsidios.ResumeLayout(false);
            this.cGroupBox8.ResumeLayout(false);
            this.cGroupBox8.PerformLayout();
            this.cGroupBox7.ResumeLayout(false);
            this.cGroupBox7.PerformLayout();
            this.cGroupBox6.ResumeLayout(false);
            this.cGroupBox6.PerformLayout();
            this.cGroupBox5.ResumeLayout(false);
            this.cGroupBox5.PerformLayout();
            this.cGroupBox4.ResumeLayout(false);
            this.cGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValorSubsidio)).EndInit();
            this.tabRestricoes.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabGrupos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tabParque.ResumeLayout(false);
            this.tabDescontos.ResumeLayout(false);
            this.tabPrecoEstabelecimento.ResumeLayout(false);
            this.tabOutroPreco.ResumeLayout(false);
            this.tabAgenda.ResumeLayout(false);
            this.tabStockArmazem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridStockArmazem)).EndInit();
            this.tabPaginas.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabAlergenicos.ResumeLayout(false);
            this.tabAlergenicos.PerformLayout();
            this.tabPrecosUtilizador.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
