namespace QuabeLor.SIGE3.Gestor.PreInscricoes2
{
    partial class ivFichaPreInscricao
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
            this.components = new System.ComponentModel.Container();
            this.CTabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rbBI = new System.Windows.Forms.GroupBox();
            this.txtAnoIncri = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtNumeroOrdem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel29 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel44 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbAnoEscolaridade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAnoLectivo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel43 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel42 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CLabel20 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbEscola = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.rbmorada = new System.Windows.Forms.GroupBox();
            this.cLabel48 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNIF = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel23 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbDistrito = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel22 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CLabel12 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbMorada = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbLocalidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbBI = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbConcelho = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel14 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbCP1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel13 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbCP2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbFreguesia = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbNaturalidade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.CRadioGroup2 = new System.Windows.Forms.GroupBox();
            this.cLabel47 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNIFMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel19 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbEmailMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel25 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTrabalhoMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel26 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPostalMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel27 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbMoradaMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel28 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbLocalidadeMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbTelemovelMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel18 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CLabel17 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTelefoneMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.CRadioGroup1 = new System.Windows.Forms.GroupBox();
            this.cLabel46 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNIFPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbEmailPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel24 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTrabalhoPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPostalPAi = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbMoradaPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbLocalidadePai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel16 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTelemovelPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel15 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbTelefonePai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAdicionarPreIncrito = new QuabeLor.Forms.Common.CalteviaBotao();
            this.btnRemoverPreIncrito = new QuabeLor.Forms.Common.CalteviaBotao();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridIrmaosPreIncritos = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.cProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRadioGroup4 = new System.Windows.Forms.GroupBox();
            this.btAddIrmao = new QuabeLor.Forms.Common.CalteviaBotao();
            this.btRemoveIrmao = new QuabeLor.Forms.Common.CalteviaBotao();
            this.CPanel2 = new System.Windows.Forms.Panel();
            this.gridIrmaos = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRadioGroup3 = new System.Windows.Forms.GroupBox();
            this.ckFIrmaoPreInscrito = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckIrmaocolegio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckFilhoAluno = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckFilhofuncionario = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.CLabel40 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbParentesco2 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CLabel41 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbContactooutros2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel38 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbParentesco3 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CLabel39 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbContactooutros3 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel36 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbParentesco4 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CLabel37 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbContactooutros4 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel35 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbParentesco1 = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.CLabel34 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbContactooutros1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel33 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNomeoutros2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel32 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNomeoutros1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel31 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNomeoutros4 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel30 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNomeoutros3 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNomeCompleto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.CLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbDtNascimento = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.CLabel21 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbIdade = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel45 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtEstado = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.CTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.rbBI.SuspendLayout();
            this.rbmorada.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.CRadioGroup2.SuspendLayout();
            this.CRadioGroup1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrmaosPreIncritos)).BeginInit();
            this.CRadioGroup4.SuspendLayout();
            this.CPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIrmaos)).BeginInit();
            this.CRadioGroup3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtEstado);
            this.panel1.Controls.Add(this.cLabel45);
            this.panel1.Controls.Add(this.tbIdade);
            this.panel1.Controls.Add(this.CLabel21);
            this.panel1.Controls.Add(this.CTabControl1);
            this.panel1.Controls.Add(this.CLabel9);
            this.panel1.Controls.Add(this.tbNomeCompleto);
            this.panel1.Controls.Add(this.CLabel7);
            this.panel1.Controls.Add(this.tbDtNascimento);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Size = new System.Drawing.Size(483, 479);
            // 
            // CTabControl1
            // 
            this.CTabControl1.Controls.Add(this.tabPage1);
            this.CTabControl1.Controls.Add(this.tabPage2);
            this.CTabControl1.Controls.Add(this.tabPage4);
            this.CTabControl1.Controls.Add(this.tabPage5);
            this.CTabControl1.Controls.Add(this.tabPage3);
            this.CTabControl1.Location = new System.Drawing.Point(3, 78);
            this.CTabControl1.Name = "CTabControl1";
            this.CTabControl1.SelectedIndex = 0;
            this.CTabControl1.Size = new System.Drawing.Size(479, 410);
            this.CTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.rbBI);
            this.tabPage1.Controls.Add(this.rbmorada);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(471, 384);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dados Pessoais";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // rbBI
            // 
            this.rbBI.Controls.Add(this.txtAnoIncri);
            this.rbBI.Controls.Add(this.txtNumeroOrdem);
            this.rbBI.Controls.Add(this.cLabel29);
            this.rbBI.Controls.Add(this.cLabel44);
            this.rbBI.Controls.Add(this.cmbAnoEscolaridade);
            this.rbBI.Controls.Add(this.cmbAnoLectivo);
            this.rbBI.Controls.Add(this.cLabel43);
            this.rbBI.Controls.Add(this.cLabel42);
            this.rbBI.Controls.Add(this.CLabel20);
            this.rbBI.Controls.Add(this.tbEscola);
            this.rbBI.Location = new System.Drawing.Point(7, 169);
            this.rbBI.Name = "rbBI";
            this.rbBI.Size = new System.Drawing.Size(458, 192);
            this.rbBI.TabIndex = 1;
            this.rbBI.TabStop = false;
            // 
            // txtAnoIncri
            // 
            this.txtAnoIncri.Enabled = false;
            this.txtAnoIncri.Location = new System.Drawing.Point(233, 147);
            this.txtAnoIncri.Name = "txtAnoIncri";
            this.txtAnoIncri.OnlyNumbers = false;
            this.txtAnoIncri.Size = new System.Drawing.Size(38, 20);
            this.txtAnoIncri.TabIndex = 5;
            // 
            // txtNumeroOrdem
            // 
            this.txtNumeroOrdem.Location = new System.Drawing.Point(144, 147);
            this.txtNumeroOrdem.Name = "txtNumeroOrdem";
            this.txtNumeroOrdem.OnlyNumbers = false;
            this.txtNumeroOrdem.Size = new System.Drawing.Size(81, 20);
            this.txtNumeroOrdem.TabIndex = 3;
            // 
            // cLabel29
            // 
            this.cLabel29.AutoEllipsis = true;
            this.cLabel29.AutoSize = true;
            this.cLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLabel29.Location = new System.Drawing.Point(221, 147);
            this.cLabel29.Name = "cLabel29";
            this.cLabel29.Size = new System.Drawing.Size(19, 25);
            this.cLabel29.TabIndex = 4;
            this.cLabel29.Text = ".";
            // 
            // cLabel44
            // 
            this.cLabel44.AutoEllipsis = true;
            this.cLabel44.AutoSize = true;
            this.cLabel44.Location = new System.Drawing.Point(18, 154);
            this.cLabel44.Name = "cLabel44";
            this.cLabel44.Size = new System.Drawing.Size(91, 13);
            this.cLabel44.TabIndex = 20;
            this.cLabel44.Text = "Número de ordem";
            // 
            // cmbAnoEscolaridade
            // 
            this.cmbAnoEscolaridade.AutoSort = true;
            this.cmbAnoEscolaridade.CanHaveNull = false;
            this.cmbAnoEscolaridade.ConstrutorVazio = false;
            this.cmbAnoEscolaridade.DisableSearch = false;
            this.cmbAnoEscolaridade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAnoEscolaridade.FormattingEnabled = true;
            this.cmbAnoEscolaridade.InListRefresh = false;
            this.cmbAnoEscolaridade.Location = new System.Drawing.Point(144, 105);
            this.cmbAnoEscolaridade.Name = "cmbAnoEscolaridade";
            this.cmbAnoEscolaridade.NullName = null;
            this.cmbAnoEscolaridade.Size = new System.Drawing.Size(233, 21);
            this.cmbAnoEscolaridade.TabIndex = 2;
            this.cmbAnoEscolaridade.SelectedIndexChanged += new System.EventHandler(this.cmbAnoEscolaridade_SelectedIndexChanged);
            // 
            // cmbAnoLectivo
            // 
            this.cmbAnoLectivo.AutoSort = true;
            this.cmbAnoLectivo.CanHaveNull = false;
            this.cmbAnoLectivo.ConstrutorVazio = false;
            this.cmbAnoLectivo.DisableSearch = false;
            this.cmbAnoLectivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbAnoLectivo.FormattingEnabled = true;
            this.cmbAnoLectivo.InListRefresh = false;
            this.cmbAnoLectivo.Location = new System.Drawing.Point(144, 60);
            this.cmbAnoLectivo.Name = "cmbAnoLectivo";
            this.cmbAnoLectivo.NullName = null;
            this.cmbAnoLectivo.Size = new System.Drawing.Size(233, 21);
            this.cmbAnoLectivo.TabIndex = 1;
            this.cmbAnoLectivo.SelectedIndexChanged += new System.EventHandler(this.cmbAnoLectivo_SelectedIndexChanged);
            // 
            // cLabel43
            // 
            this.cLabel43.AutoEllipsis = true;
            this.cLabel43.AutoSize = true;
            this.cLabel43.Location = new System.Drawing.Point(18, 113);
            this.cLabel43.Name = "cLabel43";
            this.cLabel43.Size = new System.Drawing.Size(104, 13);
            this.cLabel43.TabIndex = 17;
            this.cLabel43.Text = "Ano de escolaridade";
            // 
            // cLabel42
            // 
            this.cLabel42.AutoEllipsis = true;
            this.cLabel42.AutoSize = true;
            this.cLabel42.Location = new System.Drawing.Point(18, 68);
            this.cLabel42.Name = "cLabel42";
            this.cLabel42.Size = new System.Drawing.Size(54, 13);
            this.cLabel42.TabIndex = 16;
            this.cLabel42.Text = "Ano letivo";
            // 
            // CLabel20
            // 
            this.CLabel20.AutoEllipsis = true;
            this.CLabel20.AutoSize = true;
            this.CLabel20.Location = new System.Drawing.Point(18, 26);
            this.CLabel20.Name = "CLabel20";
            this.CLabel20.Size = new System.Drawing.Size(39, 13);
            this.CLabel20.TabIndex = 13;
            this.CLabel20.Text = "Escola";
            // 
            // tbEscola
            // 
            this.tbEscola.Location = new System.Drawing.Point(144, 19);
            this.tbEscola.Name = "tbEscola";
            this.tbEscola.OnlyNumbers = false;
            this.tbEscola.Size = new System.Drawing.Size(306, 20);
            this.tbEscola.TabIndex = 0;
            // 
            // rbmorada
            // 
            this.rbmorada.Controls.Add(this.cLabel48);
            this.rbmorada.Controls.Add(this.txtNIF);
            this.rbmorada.Controls.Add(this.CLabel23);
            this.rbmorada.Controls.Add(this.tbDistrito);
            this.rbmorada.Controls.Add(this.CLabel22);
            this.rbmorada.Controls.Add(this.CLabel2);
            this.rbmorada.Controls.Add(this.CLabel12);
            this.rbmorada.Controls.Add(this.CLabel11);
            this.rbmorada.Controls.Add(this.tbMorada);
            this.rbmorada.Controls.Add(this.tbLocalidade);
            this.rbmorada.Controls.Add(this.tbBI);
            this.rbmorada.Controls.Add(this.tbConcelho);
            this.rbmorada.Controls.Add(this.CLabel14);
            this.rbmorada.Controls.Add(this.tbCP1);
            this.rbmorada.Controls.Add(this.CLabel13);
            this.rbmorada.Controls.Add(this.CLabel10);
            this.rbmorada.Controls.Add(this.tbCP2);
            this.rbmorada.Controls.Add(this.tbFreguesia);
            this.rbmorada.Controls.Add(this.tbNaturalidade);
            this.rbmorada.Location = new System.Drawing.Point(7, 6);
            this.rbmorada.Name = "rbmorada";
            this.rbmorada.Size = new System.Drawing.Size(458, 157);
            this.rbmorada.TabIndex = 0;
            this.rbmorada.TabStop = false;
            // 
            // cLabel48
            // 
            this.cLabel48.AutoEllipsis = true;
            this.cLabel48.AutoSize = true;
            this.cLabel48.Location = new System.Drawing.Point(306, 129);
            this.cLabel48.Name = "cLabel48";
            this.cLabel48.Size = new System.Drawing.Size(24, 13);
            this.cLabel48.TabIndex = 18;
            this.cLabel48.Text = "NIF";
            // 
            // txtNIF
            // 
            this.txtNIF.Location = new System.Drawing.Point(336, 126);
            this.txtNIF.Name = "txtNIF";
            this.txtNIF.OnlyNumbers = false;
            this.txtNIF.Size = new System.Drawing.Size(114, 20);
            this.txtNIF.TabIndex = 19;
            // 
            // CLabel23
            // 
            this.CLabel23.AutoEllipsis = true;
            this.CLabel23.AutoSize = true;
            this.CLabel23.Location = new System.Drawing.Point(230, 100);
            this.CLabel23.Name = "CLabel23";
            this.CLabel23.Size = new System.Drawing.Size(39, 13);
            this.CLabel23.TabIndex = 17;
            this.CLabel23.Text = "Distrito";
            // 
            // tbDistrito
            // 
            this.tbDistrito.Location = new System.Drawing.Point(275, 97);
            this.tbDistrito.Name = "tbDistrito";
            this.tbDistrito.OnlyNumbers = false;
            this.tbDistrito.Size = new System.Drawing.Size(175, 20);
            this.tbDistrito.TabIndex = 7;
            // 
            // CLabel22
            // 
            this.CLabel22.AutoEllipsis = true;
            this.CLabel22.AutoSize = true;
            this.CLabel22.Location = new System.Drawing.Point(216, 70);
            this.CLabel22.Name = "CLabel22";
            this.CLabel22.Size = new System.Drawing.Size(53, 13);
            this.CLabel22.TabIndex = 15;
            this.CLabel22.Text = "Freguesia";
            // 
            // CLabel2
            // 
            this.CLabel2.AutoEllipsis = true;
            this.CLabel2.AutoSize = true;
            this.CLabel2.Location = new System.Drawing.Point(6, 129);
            this.CLabel2.Name = "CLabel2";
            this.CLabel2.Size = new System.Drawing.Size(158, 13);
            this.CLabel2.TabIndex = 0;
            this.CLabel2.Text = "BI / Cartão Cidadão / nº Cédula";
            // 
            // CLabel12
            // 
            this.CLabel12.AutoEllipsis = true;
            this.CLabel12.AutoSize = true;
            this.CLabel12.Location = new System.Drawing.Point(6, 16);
            this.CLabel12.Name = "CLabel12";
            this.CLabel12.Size = new System.Drawing.Size(27, 13);
            this.CLabel12.TabIndex = 0;
            this.CLabel12.Text = "Rua";
            // 
            // CLabel11
            // 
            this.CLabel11.AutoEllipsis = true;
            this.CLabel11.AutoSize = true;
            this.CLabel11.Location = new System.Drawing.Point(5, 100);
            this.CLabel11.Name = "CLabel11";
            this.CLabel11.Size = new System.Drawing.Size(52, 13);
            this.CLabel11.TabIndex = 8;
            this.CLabel11.Text = "Concelho";
            // 
            // tbMorada
            // 
            this.tbMorada.Location = new System.Drawing.Point(89, 13);
            this.tbMorada.Name = "tbMorada";
            this.tbMorada.OnlyNumbers = false;
            this.tbMorada.Size = new System.Drawing.Size(361, 20);
            this.tbMorada.TabIndex = 0;
            // 
            // tbLocalidade
            // 
            this.tbLocalidade.Location = new System.Drawing.Point(242, 40);
            this.tbLocalidade.Name = "tbLocalidade";
            this.tbLocalidade.OnlyNumbers = false;
            this.tbLocalidade.Size = new System.Drawing.Size(208, 20);
            this.tbLocalidade.TabIndex = 3;
            // 
            // tbBI
            // 
            this.tbBI.Location = new System.Drawing.Point(170, 126);
            this.tbBI.Name = "tbBI";
            this.tbBI.OnlyNumbers = false;
            this.tbBI.Size = new System.Drawing.Size(114, 20);
            this.tbBI.TabIndex = 8;
            // 
            // tbConcelho
            // 
            this.tbConcelho.Location = new System.Drawing.Point(88, 97);
            this.tbConcelho.Name = "tbConcelho";
            this.tbConcelho.OnlyNumbers = false;
            this.tbConcelho.Size = new System.Drawing.Size(131, 20);
            this.tbConcelho.TabIndex = 6;
            // 
            // CLabel14
            // 
            this.CLabel14.AutoEllipsis = true;
            this.CLabel14.AutoSize = true;
            this.CLabel14.Location = new System.Drawing.Point(5, 43);
            this.CLabel14.Name = "CLabel14";
            this.CLabel14.Size = new System.Drawing.Size(72, 13);
            this.CLabel14.TabIndex = 4;
            this.CLabel14.Text = "Código Postal";
            // 
            // tbCP1
            // 
            this.tbCP1.Location = new System.Drawing.Point(88, 40);
            this.tbCP1.MaxLength = 4;
            this.tbCP1.Name = "tbCP1";
            this.tbCP1.OnlyNumbers = false;
            this.tbCP1.Size = new System.Drawing.Size(38, 20);
            this.tbCP1.TabIndex = 1;
            this.tbCP1.Text = "HHHH";
            // 
            // CLabel13
            // 
            this.CLabel13.AutoEllipsis = true;
            this.CLabel13.AutoSize = true;
            this.CLabel13.Location = new System.Drawing.Point(177, 43);
            this.CLabel13.Name = "CLabel13";
            this.CLabel13.Size = new System.Drawing.Size(59, 13);
            this.CLabel13.TabIndex = 2;
            this.CLabel13.Text = "Localidade";
            // 
            // CLabel10
            // 
            this.CLabel10.AutoEllipsis = true;
            this.CLabel10.AutoSize = true;
            this.CLabel10.Location = new System.Drawing.Point(5, 70);
            this.CLabel10.Name = "CLabel10";
            this.CLabel10.Size = new System.Drawing.Size(67, 13);
            this.CLabel10.TabIndex = 10;
            this.CLabel10.Text = "Naturalidade";
            // 
            // tbCP2
            // 
            this.tbCP2.Location = new System.Drawing.Point(132, 40);
            this.tbCP2.MaxLength = 3;
            this.tbCP2.Name = "tbCP2";
            this.tbCP2.OnlyNumbers = false;
            this.tbCP2.Size = new System.Drawing.Size(31, 20);
            this.tbCP2.TabIndex = 2;
            this.tbCP2.Text = "HHH";
            // 
            // tbFreguesia
            // 
            this.tbFreguesia.Location = new System.Drawing.Point(275, 67);
            this.tbFreguesia.Name = "tbFreguesia";
            this.tbFreguesia.OnlyNumbers = false;
            this.tbFreguesia.Size = new System.Drawing.Size(175, 20);
            this.tbFreguesia.TabIndex = 5;
            // 
            // tbNaturalidade
            // 
            this.tbNaturalidade.Location = new System.Drawing.Point(88, 67);
            this.tbNaturalidade.Name = "tbNaturalidade";
            this.tbNaturalidade.OnlyNumbers = false;
            this.tbNaturalidade.Size = new System.Drawing.Size(111, 20);
            this.tbNaturalidade.TabIndex = 4;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.CRadioGroup2);
            this.tabPage2.Controls.Add(this.CRadioGroup1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(471, 384);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Filiação";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // CRadioGroup2
            // 
            this.CRadioGroup2.Controls.Add(this.cLabel47);
            this.CRadioGroup2.Controls.Add(this.txtNIFMae);
            this.CRadioGroup2.Controls.Add(this.CLabel19);
            this.CRadioGroup2.Controls.Add(this.tbEmailMae);
            this.CRadioGroup2.Controls.Add(this.CLabel25);
            this.CRadioGroup2.Controls.Add(this.tbTrabalhoMae);
            this.CRadioGroup2.Controls.Add(this.CLabel26);
            this.CRadioGroup2.Controls.Add(this.tbPostalMae);
            this.CRadioGroup2.Controls.Add(this.CLabel27);
            this.CRadioGroup2.Controls.Add(this.tbMoradaMae);
            this.CRadioGroup2.Controls.Add(this.CLabel28);
            this.CRadioGroup2.Controls.Add(this.tbLocalidadeMae);
            this.CRadioGroup2.Controls.Add(this.tbMae);
            this.CRadioGroup2.Controls.Add(this.tbTelemovelMae);
            this.CRadioGroup2.Controls.Add(this.CLabel18);
            this.CRadioGroup2.Controls.Add(this.CLabel17);
            this.CRadioGroup2.Controls.Add(this.tbTelefoneMae);
            this.CRadioGroup2.Controls.Add(this.CLabel8);
            this.CRadioGroup2.Location = new System.Drawing.Point(7, 197);
            this.CRadioGroup2.Name = "CRadioGroup2";
            this.CRadioGroup2.Size = new System.Drawing.Size(458, 183);
            this.CRadioGroup2.TabIndex = 1;
            this.CRadioGroup2.TabStop = false;
            this.CRadioGroup2.Text = "Mãe";
            // 
            // cLabel47
            // 
            this.cLabel47.AutoEllipsis = true;
            this.cLabel47.AutoSize = true;
            this.cLabel47.Location = new System.Drawing.Point(6, 157);
            this.cLabel47.Name = "cLabel47";
            this.cLabel47.Size = new System.Drawing.Size(27, 13);
            this.cLabel47.TabIndex = 46;
            this.cLabel47.Text = "NIF:";
            // 
            // txtNIFMae
            // 
            this.txtNIFMae.Location = new System.Drawing.Point(87, 154);
            this.txtNIFMae.MaxLength = 13;
            this.txtNIFMae.Name = "txtNIFMae";
            this.txtNIFMae.OnlyNumbers = false;
            this.txtNIFMae.Size = new System.Drawing.Size(175, 20);
            this.txtNIFMae.TabIndex = 45;
            // 
            // CLabel19
            // 
            this.CLabel19.AutoEllipsis = true;
            this.CLabel19.AutoSize = true;
            this.CLabel19.Location = new System.Drawing.Point(222, 131);
            this.CLabel19.Name = "CLabel19";
            this.CLabel19.Size = new System.Drawing.Size(38, 13);
            this.CLabel19.TabIndex = 44;
            this.CLabel19.Text = "E-mail:";
            // 
            // tbEmailMae
            // 
            this.tbEmailMae.Location = new System.Drawing.Point(287, 128);
            this.tbEmailMae.Name = "tbEmailMae";
            this.tbEmailMae.OnlyNumbers = false;
            this.tbEmailMae.Size = new System.Drawing.Size(161, 20);
            this.tbEmailMae.TabIndex = 7;
            // 
            // CLabel25
            // 
            this.CLabel25.AutoEllipsis = true;
            this.CLabel25.AutoSize = true;
            this.CLabel25.Location = new System.Drawing.Point(4, 131);
            this.CLabel25.Name = "CLabel25";
            this.CLabel25.Size = new System.Drawing.Size(73, 13);
            this.CLabel25.TabIndex = 42;
            this.CLabel25.Text = "Tel. Trabalho:";
            // 
            // tbTrabalhoMae
            // 
            this.tbTrabalhoMae.Location = new System.Drawing.Point(87, 126);
            this.tbTrabalhoMae.MaxLength = 13;
            this.tbTrabalhoMae.Name = "tbTrabalhoMae";
            this.tbTrabalhoMae.OnlyNumbers = false;
            this.tbTrabalhoMae.Size = new System.Drawing.Size(124, 20);
            this.tbTrabalhoMae.TabIndex = 6;
            // 
            // CLabel26
            // 
            this.CLabel26.AutoEllipsis = true;
            this.CLabel26.AutoSize = true;
            this.CLabel26.Location = new System.Drawing.Point(4, 76);
            this.CLabel26.Name = "CLabel26";
            this.CLabel26.Size = new System.Drawing.Size(75, 13);
            this.CLabel26.TabIndex = 40;
            this.CLabel26.Text = "Código Postal:";
            // 
            // tbPostalMae
            // 
            this.tbPostalMae.Location = new System.Drawing.Point(87, 73);
            this.tbPostalMae.Name = "tbPostalMae";
            this.tbPostalMae.OnlyNumbers = false;
            this.tbPostalMae.Size = new System.Drawing.Size(124, 20);
            this.tbPostalMae.TabIndex = 2;
            // 
            // CLabel27
            // 
            this.CLabel27.AutoEllipsis = true;
            this.CLabel27.AutoSize = true;
            this.CLabel27.Location = new System.Drawing.Point(33, 50);
            this.CLabel27.Name = "CLabel27";
            this.CLabel27.Size = new System.Drawing.Size(46, 13);
            this.CLabel27.TabIndex = 38;
            this.CLabel27.Text = "Morada:";
            // 
            // tbMoradaMae
            // 
            this.tbMoradaMae.Location = new System.Drawing.Point(87, 47);
            this.tbMoradaMae.Name = "tbMoradaMae";
            this.tbMoradaMae.OnlyNumbers = false;
            this.tbMoradaMae.Size = new System.Drawing.Size(361, 20);
            this.tbMoradaMae.TabIndex = 1;
            // 
            // CLabel28
            // 
            this.CLabel28.AutoEllipsis = true;
            this.CLabel28.AutoSize = true;
            this.CLabel28.Location = new System.Drawing.Point(219, 76);
            this.CLabel28.Name = "CLabel28";
            this.CLabel28.Size = new System.Drawing.Size(62, 13);
            this.CLabel28.TabIndex = 36;
            this.CLabel28.Text = "Localidade:";
            // 
            // tbLocalidadeMae
            // 
            this.tbLocalidadeMae.Location = new System.Drawing.Point(287, 73);
            this.tbLocalidadeMae.Name = "tbLocalidadeMae";
            this.tbLocalidadeMae.OnlyNumbers = false;
            this.tbLocalidadeMae.Size = new System.Drawing.Size(161, 20);
            this.tbLocalidadeMae.TabIndex = 3;
            // 
            // tbMae
            // 
            this.tbMae.Location = new System.Drawing.Point(88, 19);
            this.tbMae.Name = "tbMae";
            this.tbMae.OnlyNumbers = false;
            this.tbMae.Size = new System.Drawing.Size(360, 20);
            this.tbMae.TabIndex = 0;
            // 
            // tbTelemovelMae
            // 
            this.tbTelemovelMae.Location = new System.Drawing.Point(287, 99);
            this.tbTelemovelMae.MaxLength = 13;
            this.tbTelemovelMae.Name = "tbTelemovelMae";
            this.tbTelemovelMae.OnlyNumbers = false;
            this.tbTelemovelMae.Size = new System.Drawing.Size(161, 20);
            this.tbTelemovelMae.TabIndex = 5;
            // 
            // CLabel18
            // 
            this.CLabel18.AutoEllipsis = true;
            this.CLabel18.AutoSize = true;
            this.CLabel18.Location = new System.Drawing.Point(15, 102);
            this.CLabel18.Name = "CLabel18";
            this.CLabel18.Size = new System.Drawing.Size(52, 13);
            this.CLabel18.TabIndex = 22;
            this.CLabel18.Text = "Telefone:";
            // 
            // CLabel17
            // 
            this.CLabel17.AutoEllipsis = true;
            this.CLabel17.AutoSize = true;
            this.CLabel17.Location = new System.Drawing.Point(217, 102);
            this.CLabel17.Name = "CLabel17";
            this.CLabel17.Size = new System.Drawing.Size(59, 13);
            this.CLabel17.TabIndex = 24;
            this.CLabel17.Text = "Telemóvel:";
            // 
            // tbTelefoneMae
            // 
            this.tbTelefoneMae.Location = new System.Drawing.Point(87, 100);
            this.tbTelefoneMae.MaxLength = 13;
            this.tbTelefoneMae.Name = "tbTelefoneMae";
            this.tbTelefoneMae.OnlyNumbers = false;
            this.tbTelefoneMae.Size = new System.Drawing.Size(124, 20);
            this.tbTelefoneMae.TabIndex = 4;
            // 
            // CLabel8
            // 
            this.CLabel8.AutoEllipsis = true;
            this.CLabel8.AutoSize = true;
            this.CLabel8.Location = new System.Drawing.Point(36, 22);
            this.CLabel8.Name = "CLabel8";
            this.CLabel8.Size = new System.Drawing.Size(31, 13);
            this.CLabel8.TabIndex = 2;
            this.CLabel8.Text = "Mae:";
            // 
            // CRadioGroup1
            // 
            this.CRadioGroup1.Controls.Add(this.cLabel46);
            this.CRadioGroup1.Controls.Add(this.txtNIFPai);
            this.CRadioGroup1.Controls.Add(this.CLabel5);
            this.CRadioGroup1.Controls.Add(this.tbEmailPai);
            this.CRadioGroup1.Controls.Add(this.CLabel24);
            this.CRadioGroup1.Controls.Add(this.tbTrabalhoPai);
            this.CRadioGroup1.Controls.Add(this.CLabel4);
            this.CRadioGroup1.Controls.Add(this.tbPostalPAi);
            this.CRadioGroup1.Controls.Add(this.CLabel3);
            this.CRadioGroup1.Controls.Add(this.tbMoradaPai);
            this.CRadioGroup1.Controls.Add(this.CLabel6);
            this.CRadioGroup1.Controls.Add(this.tbLocalidadePai);
            this.CRadioGroup1.Controls.Add(this.CLabel16);
            this.CRadioGroup1.Controls.Add(this.tbTelemovelPai);
            this.CRadioGroup1.Controls.Add(this.CLabel15);
            this.CRadioGroup1.Controls.Add(this.tbTelefonePai);
            this.CRadioGroup1.Controls.Add(this.CLabel1);
            this.CRadioGroup1.Controls.Add(this.tbPai);
            this.CRadioGroup1.Location = new System.Drawing.Point(7, 6);
            this.CRadioGroup1.Name = "CRadioGroup1";
            this.CRadioGroup1.Size = new System.Drawing.Size(458, 185);
            this.CRadioGroup1.TabIndex = 1;
            this.CRadioGroup1.TabStop = false;
            this.CRadioGroup1.Text = "Pai";
            // 
            // cLabel46
            // 
            this.cLabel46.AutoEllipsis = true;
            this.cLabel46.AutoSize = true;
            this.cLabel46.Location = new System.Drawing.Point(6, 149);
            this.cLabel46.Name = "cLabel46";
            this.cLabel46.Size = new System.Drawing.Size(27, 13);
            this.cLabel46.TabIndex = 36;
            this.cLabel46.Text = "NIF:";
            // 
            // txtNIFPai
            // 
            this.txtNIFPai.Location = new System.Drawing.Point(87, 146);
            this.txtNIFPai.MaxLength = 13;
            this.txtNIFPai.Name = "txtNIFPai";
            this.txtNIFPai.OnlyNumbers = false;
            this.txtNIFPai.Size = new System.Drawing.Size(175, 20);
            this.txtNIFPai.TabIndex = 35;
            // 
            // CLabel5
            // 
            this.CLabel5.AutoEllipsis = true;
            this.CLabel5.AutoSize = true;
            this.CLabel5.Location = new System.Drawing.Point(224, 123);
            this.CLabel5.Name = "CLabel5";
            this.CLabel5.Size = new System.Drawing.Size(38, 13);
            this.CLabel5.TabIndex = 34;
            this.CLabel5.Text = "E-mail:";
            // 
            // tbEmailPai
            // 
            this.tbEmailPai.Location = new System.Drawing.Point(289, 120);
            this.tbEmailPai.Name = "tbEmailPai";
            this.tbEmailPai.OnlyNumbers = false;
            this.tbEmailPai.Size = new System.Drawing.Size(161, 20);
            this.tbEmailPai.TabIndex = 7;
            // 
            // CLabel24
            // 
            this.CLabel24.AutoEllipsis = true;
            this.CLabel24.AutoSize = true;
            this.CLabel24.Location = new System.Drawing.Point(6, 123);
            this.CLabel24.Name = "CLabel24";
            this.CLabel24.Size = new System.Drawing.Size(73, 13);
            this.CLabel24.TabIndex = 32;
            this.CLabel24.Text = "Tel. Trabalho:";
            // 
            // tbTrabalhoPai
            // 
            this.tbTrabalhoPai.Location = new System.Drawing.Point(89, 120);
            this.tbTrabalhoPai.MaxLength = 13;
            this.tbTrabalhoPai.Name = "tbTrabalhoPai";
            this.tbTrabalhoPai.OnlyNumbers = false;
            this.tbTrabalhoPai.Size = new System.Drawing.Size(124, 20);
            this.tbTrabalhoPai.TabIndex = 6;
            // 
            // CLabel4
            // 
            this.CLabel4.AutoEllipsis = true;
            this.CLabel4.AutoSize = true;
            this.CLabel4.Location = new System.Drawing.Point(6, 68);
            this.CLabel4.Name = "CLabel4";
            this.CLabel4.Size = new System.Drawing.Size(75, 13);
            this.CLabel4.TabIndex = 30;
            this.CLabel4.Text = "Código Postal:";
            // 
            // tbPostalPAi
            // 
            this.tbPostalPAi.Location = new System.Drawing.Point(89, 65);
            this.tbPostalPAi.Name = "tbPostalPAi";
            this.tbPostalPAi.OnlyNumbers = false;
            this.tbPostalPAi.Size = new System.Drawing.Size(124, 20);
            this.tbPostalPAi.TabIndex = 2;
            // 
            // CLabel3
            // 
            this.CLabel3.AutoEllipsis = true;
            this.CLabel3.AutoSize = true;
            this.CLabel3.Location = new System.Drawing.Point(35, 42);
            this.CLabel3.Name = "CLabel3";
            this.CLabel3.Size = new System.Drawing.Size(46, 13);
            this.CLabel3.TabIndex = 28;
            this.CLabel3.Text = "Morada:";
            // 
            // tbMoradaPai
            // 
            this.tbMoradaPai.Location = new System.Drawing.Point(89, 39);
            this.tbMoradaPai.Name = "tbMoradaPai";
            this.tbMoradaPai.OnlyNumbers = false;
            this.tbMoradaPai.Size = new System.Drawing.Size(361, 20);
            this.tbMoradaPai.TabIndex = 1;
            // 
            // CLabel6
            // 
            this.CLabel6.AutoEllipsis = true;
            this.CLabel6.AutoSize = true;
            this.CLabel6.Location = new System.Drawing.Point(221, 68);
            this.CLabel6.Name = "CLabel6";
            this.CLabel6.Size = new System.Drawing.Size(62, 13);
            this.CLabel6.TabIndex = 26;
            this.CLabel6.Text = "Localidade:";
            // 
            // tbLocalidadePai
            // 
            this.tbLocalidadePai.Location = new System.Drawing.Point(289, 65);
            this.tbLocalidadePai.Name = "tbLocalidadePai";
            this.tbLocalidadePai.OnlyNumbers = false;
            this.tbLocalidadePai.Size = new System.Drawing.Size(161, 20);
            this.tbLocalidadePai.TabIndex = 3;
            // 
            // CLabel16
            // 
            this.CLabel16.AutoEllipsis = true;
            this.CLabel16.AutoSize = true;
            this.CLabel16.Location = new System.Drawing.Point(224, 97);
            this.CLabel16.Name = "CLabel16";
            this.CLabel16.Size = new System.Drawing.Size(59, 13);
            this.CLabel16.TabIndex = 20;
            this.CLabel16.Text = "Telemóvel:";
            // 
            // tbTelemovelPai
            // 
            this.tbTelemovelPai.Location = new System.Drawing.Point(289, 94);
            this.tbTelemovelPai.MaxLength = 13;
            this.tbTelemovelPai.Name = "tbTelemovelPai";
            this.tbTelemovelPai.OnlyNumbers = false;
            this.tbTelemovelPai.Size = new System.Drawing.Size(161, 20);
            this.tbTelemovelPai.TabIndex = 5;
            // 
            // CLabel15
            // 
            this.CLabel15.AutoEllipsis = true;
            this.CLabel15.AutoSize = true;
            this.CLabel15.Location = new System.Drawing.Point(29, 97);
            this.CLabel15.Name = "CLabel15";
            this.CLabel15.Size = new System.Drawing.Size(52, 13);
            this.CLabel15.TabIndex = 18;
            this.CLabel15.Text = "Telefone:";
            // 
            // tbTelefonePai
            // 
            this.tbTelefonePai.Location = new System.Drawing.Point(89, 94);
            this.tbTelefonePai.MaxLength = 13;
            this.tbTelefonePai.Name = "tbTelefonePai";
            this.tbTelefonePai.OnlyNumbers = false;
            this.tbTelefonePai.Size = new System.Drawing.Size(124, 20);
            this.tbTelefonePai.TabIndex = 4;
            // 
            // CLabel1
            // 
            this.CLabel1.AutoEllipsis = true;
            this.CLabel1.AutoSize = true;
            this.CLabel1.Location = new System.Drawing.Point(43, 16);
            this.CLabel1.Name = "CLabel1";
            this.CLabel1.Size = new System.Drawing.Size(38, 13);
            this.CLabel1.TabIndex = 0;
            this.CLabel1.Text = "Nome:";
            // 
            // tbPai
            // 
            this.tbPai.Location = new System.Drawing.Point(89, 13);
            this.tbPai.Name = "tbPai";
            this.tbPai.OnlyNumbers = false;
            this.tbPai.Size = new System.Drawing.Size(361, 20);
            this.tbPai.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox2);
            this.tabPage4.Controls.Add(this.CRadioGroup4);
            this.tabPage4.Controls.Add(this.CRadioGroup3);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(471, 384);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Outros";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAdicionarPreIncrito);
            this.groupBox2.Controls.Add(this.btnRemoverPreIncrito);
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(6, 227);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(458, 165);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Irmão pré inscrito";
            // 
            // btnAdicionarPreIncrito
            // 
            this.btnAdicionarPreIncrito.CheckPermission = true;
            this.btnAdicionarPreIncrito.CommandID = ((long)(0));
            this.btnAdicionarPreIncrito.CommandKey = "";
            this.btnAdicionarPreIncrito.DefaultButton = false;
            this.btnAdicionarPreIncrito.Enabled2 = true;
            this.btnAdicionarPreIncrito.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Image;
            this.btnAdicionarPreIncrito.Hash = null;
            this.btnAdicionarPreIncrito.Icone = null;
            this.btnAdicionarPreIncrito.IconKey = null;
            this.btnAdicionarPreIncrito.Image = null;
            this.btnAdicionarPreIncrito.IsTranslated = false;
            this.btnAdicionarPreIncrito.Location = new System.Drawing.Point(269, 124);
            this.btnAdicionarPreIncrito.Name = "btnAdicionarPreIncrito";
            this.btnAdicionarPreIncrito.ShortcutText = "";
            this.btnAdicionarPreIncrito.ShowShortcut = false;
            this.btnAdicionarPreIncrito.Size = new System.Drawing.Size(91, 27);
            this.btnAdicionarPreIncrito.TabIndex = 0;
            this.btnAdicionarPreIncrito.Text = "Adicionar";
            this.btnAdicionarPreIncrito.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdicionarPreIncrito.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Normal;
            this.btnAdicionarPreIncrito.UseVisualStyleBackColor = true;
            this.btnAdicionarPreIncrito.Click += new System.EventHandler(this.btnAdicionarPreIncrito_Click);
            // 
            // btnRemoverPreIncrito
            // 
            this.btnRemoverPreIncrito.CheckPermission = true;
            this.btnRemoverPreIncrito.CommandID = ((long)(0));
            this.btnRemoverPreIncrito.CommandKey = "";
            this.btnRemoverPreIncrito.DefaultButton = false;
            this.btnRemoverPreIncrito.Enabled2 = true;
            this.btnRemoverPreIncrito.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Image;
            this.btnRemoverPreIncrito.Hash = null;
            this.btnRemoverPreIncrito.Icone = null;
            this.btnRemoverPreIncrito.IconKey = null;
            this.btnRemoverPreIncrito.Image = null;
            this.btnRemoverPreIncrito.IsTranslated = false;
            this.btnRemoverPreIncrito.Location = new System.Drawing.Point(367, 124);
            this.btnRemoverPreIncrito.Name = "btnRemoverPreIncrito";
            this.btnRemoverPreIncrito.ShortcutText = "";
            this.btnRemoverPreIncrito.ShowShortcut = false;
            this.btnRemoverPreIncrito.Size = new System.Drawing.Size(91, 27);
            this.btnRemoverPreIncrito.TabIndex = 1;
            this.btnRemoverPreIncrito.Text = "Remover";
            this.btnRemoverPreIncrito.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRemoverPreIncrito.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Normal;
            this.btnRemoverPreIncrito.UseVisualStyleBackColor = true;
            this.btnRemoverPreIncrito.Click += new System.EventHandler(this.btnRemoverPreIncrito_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridIrmaosPreIncritos);
            this.panel2.Location = new System.Drawing.Point(1, 19);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(457, 99);
            this.panel2.TabIndex = 0;
            // 
            // gridIrmaosPreIncritos
            // 
            this.gridIrmaosPreIncritos.AllowUserToAddRows = false;
            this.gridIrmaosPreIncritos.AllowUserToDeleteRows = false;
            this.gridIrmaosPreIncritos.AllowUserToOrderColumns = true;
            this.gridIrmaosPreIncritos.AllowUserToResizeRows = false;
            this.gridIrmaosPreIncritos.BackgroundColor = System.Drawing.Color.White;
            this.gridIrmaosPreIncritos.ColumnHeadersHeight = 25;
            this.gridIrmaosPreIncritos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridIrmaosPreIncritos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cProcesso,
            this.cNome});
            this.gridIrmaosPreIncritos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIrmaosPreIncritos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridIrmaosPreIncritos.List = null;
            this.gridIrmaosPreIncritos.Location = new System.Drawing.Point(0, 0);
            this.gridIrmaosPreIncritos.Name = "gridIrmaosPreIncritos";
            this.gridIrmaosPreIncritos.ReadOnly = true;
            this.gridIrmaosPreIncritos.RowHeadersVisible = false;
            this.gridIrmaosPreIncritos.RowHeadersWidth = 51;
            this.gridIrmaosPreIncritos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridIrmaosPreIncritos.SearchDisplay = null;
            this.gridIrmaosPreIncritos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIrmaosPreIncritos.Size = new System.Drawing.Size(457, 99);
            this.gridIrmaosPreIncritos.TabIndex = 0;
            // 
            // cProcesso
            // 
            this.cProcesso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cProcesso.DataPropertyName = "ProcessoIrmao";
            this.cProcesso.FillWeight = 20F;
            this.cProcesso.HeaderText = "Processo";
            this.cProcesso.MinimumWidth = 6;
            this.cProcesso.Name = "cProcesso";
            this.cProcesso.ReadOnly = true;
            // 
            // cNome
            // 
            this.cNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cNome.DataPropertyName = "NomeIrmao";
            this.cNome.FillWeight = 80F;
            this.cNome.HeaderText = "Nome";
            this.cNome.MinimumWidth = 6;
            this.cNome.Name = "cNome";
            this.cNome.ReadOnly = true;
            // 
            // CRadioGroup4
            // 
            this.CRadioGroup4.Controls.Add(this.btAddIrmao);
            this.CRadioGroup4.Controls.Add(this.btRemoveIrmao);
            this.CRadioGroup4.Controls.Add(this.CPanel2);
            this.CRadioGroup4.Location = new System.Drawing.Point(6, 81);
            this.CRadioGroup4.Name = "CRadioGroup4";
            this.CRadioGroup4.Size = new System.Drawing.Size(458, 144);
            this.CRadioGroup4.TabIndex = 24;
            this.CRadioGroup4.TabStop = false;
            this.CRadioGroup4.Text = "Irmão a frequentar o colégio";
            // 
            // btAddIrmao
            // 
            this.btAddIrmao.CheckPermission = true;
            this.btAddIrmao.CommandID = ((long)(0));
            this.btAddIrmao.CommandKey = "";
            this.btAddIrmao.DefaultButton = false;
            this.btAddIrmao.Enabled2 = true;
            this.btAddIrmao.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Image;
            this.btAddIrmao.Hash = null;
            this.btAddIrmao.Icone = null;
            this.btAddIrmao.IconKey = null;
            this.btAddIrmao.Image = null;
            this.btAddIrmao.IsTranslated = false;
            this.btAddIrmao.Location = new System.Drawing.Point(270, 113);
            this.btAddIrmao.Name = "btAddIrmao";
            this.btAddIrmao.ShortcutText = "";
            this.btAddIrmao.ShowShortcut = false;
            this.btAddIrmao.Size = new System.Drawing.Size(91, 27);
            this.btAddIrmao.TabIndex = 0;
            this.btAddIrmao.Text = "Adicionar";
            this.btAddIrmao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btAddIrmao.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Normal;
            this.btAddIrmao.UseVisualStyleBackColor = true;
            this.btAddIrmao.Click += new System.EventHandler(this.btAddIrmao_Click);
            // 
            // btRemoveIrmao
            // 
            this.btRemoveIrmao.CheckPermission = true;
            this.btRemoveIrmao.CommandID = ((long)(0));
            this.btRemoveIrmao.CommandKey = "";
            this.btRemoveIrmao.DefaultButton = false;
            this.btRemoveIrmao.Enabled2 = true;
            this.btRemoveIrmao.Formato = QuabeLor.Forms.Common.CalteviaBotao.Formatos.Image;
            this.btRemoveIrmao.Hash = null;
            this.btRemoveIrmao.Icone = null;
            this.btRemoveIrmao.IconKey = null;
            this.btRemoveIrmao.Image = null;
            this.btRemoveIrmao.IsTranslated = false;
            this.btRemoveIrmao.Location = new System.Drawing.Point(368, 113);
            this.btRemoveIrmao.Name = "btRemoveIrmao";
            this.btRemoveIrmao.ShortcutText = "";
            this.btRemoveIrmao.ShowShortcut = false;
            this.btRemoveIrmao.Size = new System.Drawing.Size(91, 27);
            this.btRemoveIrmao.TabIndex = 1;
            this.btRemoveIrmao.Text = "Remover";
            this.btRemoveIrmao.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRemoveIrmao.Tipo = QuabeLor.Forms.Common.CalteviaBotao.Tipos.Normal;
            this.btRemoveIrmao.UseVisualStyleBackColor = true;
            this.btRemoveIrmao.Click += new System.EventHandler(this.btRemoveIrmao_Click);
            // 
            // CPanel2
            // 
            this.CPanel2.Controls.Add(this.gridIrmaos);
            this.CPanel2.Location = new System.Drawing.Point(1, 19);
            this.CPanel2.Name = "CPanel2";
            this.CPanel2.Size = new System.Drawing.Size(457, 88);
            this.CPanel2.TabIndex = 0;
            // 
            // gridIrmaos
            // 
            this.gridIrmaos.AllowUserToAddRows = false;
            this.gridIrmaos.AllowUserToDeleteRows = false;
            this.gridIrmaos.AllowUserToOrderColumns = true;
            this.gridIrmaos.AllowUserToResizeRows = false;
            this.gridIrmaos.BackgroundColor = System.Drawing.Color.White;
            this.gridIrmaos.ColumnHeadersHeight = 25;
            this.gridIrmaos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridIrmaos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.Nome});
            this.gridIrmaos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIrmaos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridIrmaos.List = null;
            this.gridIrmaos.Location = new System.Drawing.Point(0, 0);
            this.gridIrmaos.Name = "gridIrmaos";
            this.gridIrmaos.ReadOnly = true;
            this.gridIrmaos.RowHeadersVisible = false;
            this.gridIrmaos.RowHeadersWidth = 51;
            this.gridIrmaos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.gridIrmaos.SearchDisplay = null;
            this.gridIrmaos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridIrmaos.Size = new System.Drawing.Size(457, 88);
            this.gridIrmaos.TabIndex = 0;
            // 
            // Processo
            // 
            this.Processo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Processo.DataPropertyName = "ProcessoIrmao";
            this.Processo.FillWeight = 20F;
            this.Processo.HeaderText = "Processo";
            this.Processo.MinimumWidth = 6;
            this.Processo.Name = "Processo";
            this.Processo.ReadOnly = true;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "NomeIrmao";
            this.Nome.FillWeight = 80F;
            this.Nome.HeaderText = "Nome";
            this.Nome.MinimumWidth = 6;
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // CRadioGroup3
            // 
            this.CRadioGroup3.Controls.Add(this.ckFIrmaoPreInscrito);
            this.CRadioGroup3.Controls.Add(this.ckIrmaocolegio);
            this.CRadioGroup3.Controls.Add(this.ckFilhoAluno);
            this.CRadioGroup3.Controls.Add(this.ckFilhofuncionario);
            this.CRadioGroup3.Location = new System.Drawing.Point(7, 6);
            this.CRadioGroup3.Name = "CRadioGroup3";
            this.CRadioGroup3.Size = new System.Drawing.Size(457, 69);
            this.CRadioGroup3.TabIndex = 23;
            this.CRadioGroup3.TabStop = false;
            this.CRadioGroup3.Text = "Outras Informações";
            // 
            // ckFIrmaoPreInscrito
            // 
            this.ckFIrmaoPreInscrito.AutoSize = true;
            this.ckFIrmaoPreInscrito.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckFIrmaoPreInscrito.Location = new System.Drawing.Point(229, 42);
            this.ckFIrmaoPreInscrito.Name = "ckFIrmaoPreInscrito";
            this.ckFIrmaoPreInscrito.Size = new System.Drawing.Size(121, 17);
            this.ckFIrmaoPreInscrito.TabIndex = 3;
            this.ckFIrmaoPreInscrito.Text = "Irmão de pré-inscrito";
            this.ckFIrmaoPreInscrito.UseVisualStyleBackColor = true;
            this.ckFIrmaoPreInscrito.CheckedChanged += new System.EventHandler(this.ckFIrmaoPreInscrito_CheckedChanged);
            // 
            // ckIrmaocolegio
            // 
            this.ckIrmaocolegio.AutoSize = true;
            this.ckIrmaocolegio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckIrmaocolegio.Location = new System.Drawing.Point(192, 19);
            this.ckIrmaocolegio.Name = "ckIrmaocolegio";
            this.ckIrmaocolegio.Size = new System.Drawing.Size(158, 17);
            this.ckIrmaocolegio.TabIndex = 1;
            this.ckIrmaocolegio.Text = "Irmão a frequentar o colégio";
            this.ckIrmaocolegio.UseVisualStyleBackColor = true;
            this.ckIrmaocolegio.CheckedChanged += new System.EventHandler(this.ckIrmaocolegio_CheckedChanged);
            // 
            // ckFilhoAluno
            // 
            this.ckFilhoAluno.AutoSize = true;
            this.ckFilhoAluno.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckFilhoAluno.Location = new System.Drawing.Point(39, 42);
            this.ckFilhoAluno.Name = "ckFilhoAluno";
            this.ckFilhoAluno.Size = new System.Drawing.Size(106, 17);
            this.ckFilhoAluno.TabIndex = 2;
            this.ckFilhoAluno.Text = "Filho de ex-aluno";
            this.ckFilhoAluno.UseVisualStyleBackColor = true;
            // 
            // ckFilhofuncionario
            // 
            this.ckFilhofuncionario.AutoSize = true;
            this.ckFilhofuncionario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckFilhofuncionario.Location = new System.Drawing.Point(24, 19);
            this.ckFilhofuncionario.Name = "ckFilhofuncionario";
            this.ckFilhofuncionario.Size = new System.Drawing.Size(121, 17);
            this.ckFilhofuncionario.TabIndex = 0;
            this.ckFilhofuncionario.Text = "Filho de Funcionário";
            this.ckFilhofuncionario.UseVisualStyleBackColor = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.CLabel40);
            this.tabPage5.Controls.Add(this.cbParentesco2);
            this.tabPage5.Controls.Add(this.CLabel41);
            this.tabPage5.Controls.Add(this.tbContactooutros2);
            this.tabPage5.Controls.Add(this.CLabel38);
            this.tabPage5.Controls.Add(this.cbParentesco3);
            this.tabPage5.Controls.Add(this.CLabel39);
            this.tabPage5.Controls.Add(this.tbContactooutros3);
            this.tabPage5.Controls.Add(this.CLabel36);
            this.tabPage5.Controls.Add(this.cbParentesco4);
            this.tabPage5.Controls.Add(this.CLabel37);
            this.tabPage5.Controls.Add(this.tbContactooutros4);
            this.tabPage5.Controls.Add(this.CLabel35);
            this.tabPage5.Controls.Add(this.cbParentesco1);
            this.tabPage5.Controls.Add(this.CLabel34);
            this.tabPage5.Controls.Add(this.tbContactooutros1);
            this.tabPage5.Controls.Add(this.CLabel33);
            this.tabPage5.Controls.Add(this.tbNomeoutros2);
            this.tabPage5.Controls.Add(this.CLabel32);
            this.tabPage5.Controls.Add(this.tbNomeoutros1);
            this.tabPage5.Controls.Add(this.CLabel31);
            this.tabPage5.Controls.Add(this.tbNomeoutros4);
            this.tabPage5.Controls.Add(this.CLabel30);
            this.tabPage5.Controls.Add(this.tbNomeoutros3);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(471, 384);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Outros contactos";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // CLabel40
            // 
            this.CLabel40.AutoEllipsis = true;
            this.CLabel40.AutoSize = true;
            this.CLabel40.Location = new System.Drawing.Point(13, 140);
            this.CLabel40.Name = "CLabel40";
            this.CLabel40.Size = new System.Drawing.Size(64, 13);
            this.CLabel40.TabIndex = 40;
            this.CLabel40.Text = "Parentesco:";
            // 
            // cbParentesco2
            // 
            this.cbParentesco2.AutoSort = true;
            this.cbParentesco2.CanHaveNull = false;
            this.cbParentesco2.ConstrutorVazio = false;
            this.cbParentesco2.DisableSearch = false;
            this.cbParentesco2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbParentesco2.FormattingEnabled = true;
            this.cbParentesco2.InListRefresh = false;
            this.cbParentesco2.Location = new System.Drawing.Point(100, 136);
            this.cbParentesco2.Name = "cbParentesco2";
            this.cbParentesco2.NullName = null;
            this.cbParentesco2.Size = new System.Drawing.Size(125, 21);
            this.cbParentesco2.TabIndex = 4;
            // 
            // CLabel41
            // 
            this.CLabel41.AutoEllipsis = true;
            this.CLabel41.AutoSize = true;
            this.CLabel41.Location = new System.Drawing.Point(237, 140);
            this.CLabel41.Name = "CLabel41";
            this.CLabel41.Size = new System.Drawing.Size(53, 13);
            this.CLabel41.TabIndex = 38;
            this.CLabel41.Text = "Contacto:";
            // 
            // tbContactooutros2
            // 
            this.tbContactooutros2.Location = new System.Drawing.Point(296, 137);
            this.tbContactooutros2.Name = "tbContactooutros2";
            this.tbContactooutros2.OnlyNumbers = false;
            this.tbContactooutros2.Size = new System.Drawing.Size(161, 20);
            this.tbContactooutros2.TabIndex = 5;
            // 
            // CLabel38
            // 
            this.CLabel38.AutoEllipsis = true;
            this.CLabel38.AutoSize = true;
            this.CLabel38.Location = new System.Drawing.Point(13, 229);
            this.CLabel38.Name = "CLabel38";
            this.CLabel38.Size = new System.Drawing.Size(64, 13);
            this.CLabel38.TabIndex = 36;
            this.CLabel38.Text = "Parentesco:";
            // 
            // cbParentesco3
            // 
            this.cbParentesco3.AutoSort = true;
            this.cbParentesco3.CanHaveNull = false;
            this.cbParentesco3.ConstrutorVazio = false;
            this.cbParentesco3.DisableSearch = false;
            this.cbParentesco3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbParentesco3.FormattingEnabled = true;
            this.cbParentesco3.InListRefresh = false;
            this.cbParentesco3.Location = new System.Drawing.Point(100, 225);
            this.cbParentesco3.Name = "cbParentesco3";
            this.cbParentesco3.NullName = null;
            this.cbParentesco3.Size = new System.Drawing.Size(125, 21);
            this.cbParentesco3.TabIndex = 7;
            // 
            // CLabel39
            // 
            this.CLabel39.AutoEllipsis = true;
            this.CLabel39.AutoSize = true;
            this.CLabel39.Location = new System.Drawing.Point(237, 229);
            this.CLabel39.Name = "CLabel39";
            this.CLabel39.Size = new System.Drawing.Size(53, 13);
            this.CLabel39.TabIndex = 34;
            this.CLabel39.Text = "Contacto:";
            // 
            // tbContactooutros3
            // 
            this.tbContactooutros3.Location = new System.Drawing.Point(296, 226);
            this.tbContactooutros3.Name = "tbContactooutros3";
            this.tbContactooutros3.OnlyNumbers = false;
            this.tbContactooutros3.Size = new System.Drawing.Size(161, 20);
            this.tbContactooutros3.TabIndex = 8;
            // 
            // CLabel36
            // 
            this.CLabel36.AutoEllipsis = true;
            this.CLabel36.AutoSize = true;
            this.CLabel36.Location = new System.Drawing.Point(13, 324);
            this.CLabel36.Name = "CLabel36";
            this.CLabel36.Size = new System.Drawing.Size(64, 13);
            this.CLabel36.TabIndex = 32;
            this.CLabel36.Text = "Parentesco:";
            // 
            // cbParentesco4
            // 
            this.cbParentesco4.AutoSort = true;
            this.cbParentesco4.CanHaveNull = false;
            this.cbParentesco4.ConstrutorVazio = false;
            this.cbParentesco4.DisableSearch = false;
            this.cbParentesco4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbParentesco4.FormattingEnabled = true;
            this.cbParentesco4.InListRefresh = false;
            this.cbParentesco4.Location = new System.Drawing.Point(100, 320);
            this.cbParentesco4.Name = "cbParentesco4";
            this.cbParentesco4.NullName = null;
            this.cbParentesco4.Size = new System.Drawing.Size(125, 21);
            this.cbParentesco4.TabIndex = 10;
            // 
            // CLabel37
            // 
            this.CLabel37.AutoEllipsis = true;
            this.CLabel37.AutoSize = true;
            this.CLabel37.Location = new System.Drawing.Point(237, 324);
            this.CLabel37.Name = "CLabel37";
            this.CLabel37.Size = new System.Drawing.Size(53, 13);
            this.CLabel37.TabIndex = 30;
            this.CLabel37.Text = "Contacto:";
            // 
            // tbContactooutros4
            // 
            this.tbContactooutros4.Location = new System.Drawing.Point(296, 321);
            this.tbContactooutros4.Name = "tbContactooutros4";
            this.tbContactooutros4.OnlyNumbers = false;
            this.tbContactooutros4.Size = new System.Drawing.Size(161, 20);
            this.tbContactooutros4.TabIndex = 11;
            // 
            // CLabel35
            // 
            this.CLabel35.AutoEllipsis = true;
            this.CLabel35.AutoSize = true;
            this.CLabel35.Location = new System.Drawing.Point(13, 60);
            this.CLabel35.Name = "CLabel35";
            this.CLabel35.Size = new System.Drawing.Size(64, 13);
            this.CLabel35.TabIndex = 28;
            this.CLabel35.Text = "Parentesco:";
            // 
            // cbParentesco1
            // 
            this.cbParentesco1.AutoSort = true;
            this.cbParentesco1.CanHaveNull = false;
            this.cbParentesco1.ConstrutorVazio = false;
            this.cbParentesco1.DisableSearch = false;
            this.cbParentesco1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbParentesco1.FormattingEnabled = true;
            this.cbParentesco1.InListRefresh = false;
            this.cbParentesco1.Location = new System.Drawing.Point(100, 56);
            this.cbParentesco1.Name = "cbParentesco1";
            this.cbParentesco1.NullName = null;
            this.cbParentesco1.Size = new System.Drawing.Size(125, 21);
            this.cbParentesco1.TabIndex = 1;
            // 
            // CLabel34
            // 
            this.CLabel34.AutoEllipsis = true;
            this.CLabel34.AutoSize = true;
            this.CLabel34.Location = new System.Drawing.Point(237, 60);
            this.CLabel34.Name = "CLabel34";
            this.CLabel34.Size = new System.Drawing.Size(53, 13);
            this.CLabel34.TabIndex = 26;
            this.CLabel34.Text = "Contacto:";
            // 
            // tbContactooutros1
            // 
            this.tbContactooutros1.Location = new System.Drawing.Point(296, 57);
            this.tbContactooutros1.Name = "tbContactooutros1";
            this.tbContactooutros1.OnlyNumbers = false;
            this.tbContactooutros1.Size = new System.Drawing.Size(161, 20);
            this.tbContactooutros1.TabIndex = 2;
            // 
            // CLabel33
            // 
            this.CLabel33.AutoEllipsis = true;
            this.CLabel33.AutoSize = true;
            this.CLabel33.Location = new System.Drawing.Point(13, 110);
            this.CLabel33.Name = "CLabel33";
            this.CLabel33.Size = new System.Drawing.Size(38, 13);
            this.CLabel33.TabIndex = 24;
            this.CLabel33.Text = "Nome:";
            // 
            // tbNomeoutros2
            // 
            this.tbNomeoutros2.Location = new System.Drawing.Point(100, 103);
            this.tbNomeoutros2.Name = "tbNomeoutros2";
            this.tbNomeoutros2.OnlyNumbers = false;
            this.tbNomeoutros2.Size = new System.Drawing.Size(357, 20);
            this.tbNomeoutros2.TabIndex = 3;
            // 
            // CLabel32
            // 
            this.CLabel32.AutoEllipsis = true;
            this.CLabel32.AutoSize = true;
            this.CLabel32.Location = new System.Drawing.Point(13, 23);
            this.CLabel32.Name = "CLabel32";
            this.CLabel32.Size = new System.Drawing.Size(38, 13);
            this.CLabel32.TabIndex = 22;
            this.CLabel32.Text = "Nome:";
            // 
            // tbNomeoutros1
            // 
            this.tbNomeoutros1.Location = new System.Drawing.Point(100, 20);
            this.tbNomeoutros1.Name = "tbNomeoutros1";
            this.tbNomeoutros1.OnlyNumbers = false;
            this.tbNomeoutros1.Size = new System.Drawing.Size(357, 20);
            this.tbNomeoutros1.TabIndex = 0;
            // 
            // CLabel31
            // 
            this.CLabel31.AutoEllipsis = true;
            this.CLabel31.AutoSize = true;
            this.CLabel31.Location = new System.Drawing.Point(13, 284);
            this.CLabel31.Name = "CLabel31";
            this.CLabel31.Size = new System.Drawing.Size(38, 13);
            this.CLabel31.TabIndex = 20;
            this.CLabel31.Text = "Nome:";
            // 
            // tbNomeoutros4
            // 
            this.tbNomeoutros4.Location = new System.Drawing.Point(100, 281);
            this.tbNomeoutros4.Name = "tbNomeoutros4";
            this.tbNomeoutros4.OnlyNumbers = false;
            this.tbNomeoutros4.Size = new System.Drawing.Size(357, 20);
            this.tbNomeoutros4.TabIndex = 9;
            // 
            // CLabel30
            // 
            this.CLabel30.AutoEllipsis = true;
            this.CLabel30.AutoSize = true;
            this.CLabel30.Location = new System.Drawing.Point(13, 191);
            this.CLabel30.Name = "CLabel30";
            this.CLabel30.Size = new System.Drawing.Size(38, 13);
            this.CLabel30.TabIndex = 18;
            this.CLabel30.Text = "Nome:";
            // 
            // tbNomeoutros3
            // 
            this.tbNomeoutros3.Location = new System.Drawing.Point(100, 188);
            this.tbNomeoutros3.Name = "tbNomeoutros3";
            this.tbNomeoutros3.OnlyNumbers = false;
            this.tbNomeoutros3.Size = new System.Drawing.Size(357, 20);
            this.tbNomeoutros3.TabIndex = 6;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbObs);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(471, 384);
            this.tabPage3.TabIndex = 5;
            this.tabPage3.Text = "Observações";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbObs
            // 
            this.tbObs.AcceptsReturn = true;
            this.tbObs.BackColor = System.Drawing.Color.White;
            this.tbObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbObs.Location = new System.Drawing.Point(3, 3);
            this.tbObs.Multiline = true;
            this.tbObs.Name = "tbObs";
            this.tbObs.OnlyNumbers = false;
            this.tbObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbObs.Size = new System.Drawing.Size(465, 378);
            this.tbObs.TabIndex = 24;
            // 
            // CLabel9
            // 
            this.CLabel9.AutoEllipsis = true;
            this.CLabel9.AutoSize = true;
            this.CLabel9.Location = new System.Drawing.Point(20, 15);
            this.CLabel9.Name = "CLabel9";
            this.CLabel9.Size = new System.Drawing.Size(81, 13);
            this.CLabel9.TabIndex = 16;
            this.CLabel9.Text = "Nome completo";
            // 
            // tbNomeCompleto
            // 
            this.tbNomeCompleto.Location = new System.Drawing.Point(107, 12);
            this.tbNomeCompleto.Name = "tbNomeCompleto";
            this.tbNomeCompleto.OnlyNumbers = false;
            this.tbNomeCompleto.Size = new System.Drawing.Size(357, 20);
            this.tbNomeCompleto.TabIndex = 0;
            // 
            // CLabel7
            // 
            this.CLabel7.AutoEllipsis = true;
            this.CLabel7.AutoSize = true;
            this.CLabel7.Location = new System.Drawing.Point(20, 49);
            this.CLabel7.Name = "CLabel7";
            this.CLabel7.Size = new System.Drawing.Size(105, 13);
            this.CLabel7.TabIndex = 17;
            this.CLabel7.Text = "Data de nascimento:";
            // 
            // tbDtNascimento
            // 
            this.tbDtNascimento.CustomFormat = "dd-MM-yyyy";
            this.tbDtNascimento.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDtNascimento.Location = new System.Drawing.Point(128, 45);
            this.tbDtNascimento.Name = "tbDtNascimento";
            this.tbDtNascimento.NullToToday = true;
            this.tbDtNascimento.Size = new System.Drawing.Size(99, 20);
            this.tbDtNascimento.TabIndex = 1;
            // 
            // CLabel21
            // 
            this.CLabel21.AutoEllipsis = true;
            this.CLabel21.AutoSize = true;
            this.CLabel21.Location = new System.Drawing.Point(237, 51);
            this.CLabel21.Name = "CLabel21";
            this.CLabel21.Size = new System.Drawing.Size(37, 13);
            this.CLabel21.TabIndex = 20;
            this.CLabel21.Text = "Idade:";
            // 
            // tbIdade
            // 
            this.tbIdade.Location = new System.Drawing.Point(280, 48);
            this.tbIdade.MaxLength = 9;
            this.tbIdade.Name = "tbIdade";
            this.tbIdade.OnlyNumbers = false;
            this.tbIdade.ReadOnly = true;
            this.tbIdade.Size = new System.Drawing.Size(44, 20);
            this.tbIdade.TabIndex = 2;
            this.tbIdade.Text = "0";
            this.tbIdade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cLabel45
            // 
            this.cLabel45.AutoEllipsis = true;
            this.cLabel45.AutoSize = true;
            this.cLabel45.Location = new System.Drawing.Point(339, 52);
            this.cLabel45.Name = "cLabel45";
            this.cLabel45.Size = new System.Drawing.Size(43, 13);
            this.cLabel45.TabIndex = 22;
            this.cLabel45.Text = "Estado:";
            // 
            // txtEstado
            // 
            this.txtEstado.Location = new System.Drawing.Point(383, 46);
            this.txtEstado.MaxLength = 9;
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.OnlyNumbers = false;
            this.txtEstado.ReadOnly = true;
            this.txtEstado.Size = new System.Drawing.Size(81, 20);
            this.txtEstado.TabIndex = 2;
            this.txtEstado.Text = "0";
            this.txtEstado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Processo";
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Processo";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ProcessoIrmao";
            this.dataGridViewTextBoxColumn3.FillWeight = 20F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Número";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "NomeIrmao";
            this.dataGridViewTextBoxColumn4.FillWeight = 80F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // ivFichaPreInscricao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Name = "ivFichaPreInscricao";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(497, 570);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.CTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.rbBI.ResumeLayout(false);
            this.rbBI.PerformLayout();
            this.rbmorada.ResumeLayout(false);
            this.rbmorada.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.CRadioGroup2.ResumeLayout(false);
            this.CRadioGroup2.PerformLayout();
            this.CRadioGroup1.ResumeLayout(false);
            this.CRadioGroup1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIrmaosPreIncritos)).EndInit();
            this.CRadioGroup4.ResumeLayout(false);
            this.CPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIrmaos)).EndInit();
            this.CRadioGroup3.ResumeLayout(false);
            this.CRadioGroup3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TabControl CTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox rbBI;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAnoEscolaridade;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAnoLectivo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel43;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel42;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel20;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEscola;
        private System.Windows.Forms.GroupBox rbmorada;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel23;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDistrito;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel22;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel12;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel11;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMorada;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLocalidade;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbBI;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbConcelho;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel14;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCP1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel13;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel10;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCP2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbFreguesia;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNaturalidade;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox CRadioGroup2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel19;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEmailMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel25;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTrabalhoMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel26;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPostalMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel27;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMoradaMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel28;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLocalidadeMae;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMae;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelemovelMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel18;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel17;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelefoneMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel8;
        private System.Windows.Forms.GroupBox CRadioGroup1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEmailPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel24;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTrabalhoPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPostalPAi;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMoradaPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLocalidadePai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel16;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelemovelPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel15;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelefonePai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPai;
        private System.Windows.Forms.TabPage tabPage3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbObs;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox CRadioGroup3;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckFIrmaoPreInscrito;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckIrmaocolegio;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckFilhoAluno;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckFilhofuncionario;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridIrmaos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox CRadioGroup4;
        private QuabeLor.Forms.Common.CalteviaBotao btRemoveIrmao;
        private System.Windows.Forms.Panel CPanel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridIrmaosPreIncritos;
        private QuabeLor.Forms.Common.CalteviaBotao btAddIrmao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel35;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbParentesco1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel34;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbContactooutros1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel33;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNomeoutros2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel32;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNomeoutros1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel31;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNomeoutros4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel30;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNomeoutros3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel40;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbParentesco2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel41;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbContactooutros2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel38;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbParentesco3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel39;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbContactooutros3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel36;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbParentesco4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel37;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbContactooutros4;
        private System.Windows.Forms.TabPage tabPage5;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel9;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNomeCompleto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime tbDtNascimento;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel21;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbIdade;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAnoIncri;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNumeroOrdem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel29;
        private System.Windows.Forms.DataGridViewTextBoxColumn cProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtEstado;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel45;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel44;
        private QuabeLor.Forms.Common.CalteviaBotao btnAdicionarPreIncrito;
        private QuabeLor.Forms.Common.CalteviaBotao btnRemoverPreIncrito;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNIFPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel46;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel47;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNIFMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel48;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNIF;
    }
}
