namespace QuabeLor.SIGE3.Gestor.Menus
{
    partial class ivMenuAgendas
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivMenuAgendas));
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cTabControl1 = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mioPanel2 = new QuabeLor.Forms.Containers.MioPanel();
            this.gPrato = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.Seleccao = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Designacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mioPanel3 = new QuabeLor.Forms.Containers.MioPanel();
            this.gSopa = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.mioPanel5 = new QuabeLor.Forms.Containers.MioPanel();
            this.gBebida = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.mioPanel7 = new QuabeLor.Forms.Containers.MioPanel();
            this.gsobremesa = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.mioPanel9 = new QuabeLor.Forms.Containers.MioPanel();
            this.goutro = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lblDias = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudLimiteMarcacoes = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.mioCheckBox1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.lblLimite = new QuabeLor.Forms.Common.MioLabel();
            this.lblRegra = new QuabeLor.Forms.Common.MioLabel();
            this.cmbRegra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lDatas = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.bAddData = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.CData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.lbData = new QuabeLor.Forms.Common.MioLabel();
            this.lbPeriodo = new QuabeLor.Forms.Common.MioLabel();
            this.cbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbMenu = new QuabeLor.Forms.Common.MioLabel();
            this.cbMenu = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.ckRefeitorios = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gRefeitorios = new QuabeLor.Forms.Containers.MioGroupBox();
            this.gridRefeitorios = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbFiltro = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.bPesquisa = new QuabeLor.Forms.Common.MioBotao();
            this.panel1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mioPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPrato)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.mioPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSopa)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.mioPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBebida)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.mioPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsobremesa)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.mioPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.goutro)).BeginInit();
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteMarcacoes)).BeginInit();
            this.gRefeitorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRefeitorios)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.bPesquisa);
            this.panel1.Controls.Add(this.tbFiltro);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.gRefeitorios);
            this.panel1.Controls.Add(this.ckRefeitorios);
            this.panel1.Controls.Add(this.mioGroupBox2);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Size = new System.Drawing.Size(691, 471);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.cTabControl1);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(13, 143);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(490, 290);
            this.mioGroupBox2.TabIndex = 19;
            this.mioGroupBox2.TabStop = false;
            // 
            // cTabControl1
            // 
            this.cTabControl1.Controls.Add(this.tabPage1);
            this.cTabControl1.Controls.Add(this.tabPage2);
            this.cTabControl1.Controls.Add(this.tabPage3);
            this.cTabControl1.Controls.Add(this.tabPage4);
            this.cTabControl1.Controls.Add(this.tabPage5);
            this.cTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTabControl1.Location = new System.Drawing.Point(3, 16);
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.Size = new System.Drawing.Size(484, 271);
            this.cTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mioPanel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(476, 244);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Prato";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // mioPanel2
            // 
            this.mioPanel2.Controls.Add(this.gPrato);
            this.mioPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel2.Location = new System.Drawing.Point(3, 3);
            this.mioPanel2.Name = "mioPanel2";
            this.mioPanel2.Size = new System.Drawing.Size(470, 238);
            this.mioPanel2.TabIndex = 1;
            // 
            // gPrato
            // 
            this.gPrato.AllowUserToAddRows = false;
            this.gPrato.AllowUserToDeleteRows = false;
            this.gPrato.AllowUserToOrderColumns = true;
            this.gPrato.AllowUserToResizeRows = false;
            this.gPrato.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gPrato.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gPrato.ColumnHeadersHeight = 30;
            this.gPrato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gPrato.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Seleccao,
            this.Codigo,
            this.Designacao});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gPrato.DefaultCellStyle = dataGridViewCellStyle2;
            this.gPrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPrato.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gPrato.List = null;
            this.gPrato.Location = new System.Drawing.Point(0, 0);
            this.gPrato.MultiSelect = false;
            this.gPrato.Name = "gPrato";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gPrato.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gPrato.RowHeadersVisible = false;
            this.gPrato.SearchDisplay = null;
            this.gPrato.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gPrato.Size = new System.Drawing.Size(470, 238);
            this.gPrato.TabIndex = 0;
            // 
            // Seleccao
            // 
            this.Seleccao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Seleccao.DataPropertyName = "Seleccionado";
            this.Seleccao.FillWeight = 10F;
            this.Seleccao.HeaderText = "";
            this.Seleccao.Name = "Seleccao";
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Codigo.DataPropertyName = "ProdutoCodigo";
            this.Codigo.FillWeight = 30F;
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            // 
            // Designacao
            // 
            this.Designacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Designacao.DataPropertyName = "ProdutoNome";
            this.Designacao.FillWeight = 60F;
            this.Designacao.HeaderText = "Designação";
            this.Designacao.Name = "Designacao";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mioPanel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(476, 244);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Sopa";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mioPanel3
            // 
            this.mioPanel3.Controls.Add(this.gSopa);
            this.mioPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel3.Location = new System.Drawing.Point(3, 3);
            this.mioPanel3.Name = "mioPanel3";
            this.mioPanel3.Size = new System.Drawing.Size(470, 238);
            this.mioPanel3.TabIndex = 3;
            // 
            // gSopa
            // 
            this.gSopa.AllowUserToAddRows = false;
            this.gSopa.AllowUserToDeleteRows = false;
            this.gSopa.AllowUserToOrderColumns = true;
            this.gSopa.AllowUserToResizeRows = false;
            this.gSopa.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gSopa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gSopa.ColumnHeadersHeight = 30;
            this.gSopa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gSopa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gSopa.DefaultCellStyle = dataGridViewCellStyle5;
            this.gSopa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSopa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gSopa.List = null;
            this.gSopa.Location = new System.Drawing.Point(0, 0);
            this.gSopa.MultiSelect = false;
            this.gSopa.Name = "gSopa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gSopa.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gSopa.RowHeadersVisible = false;
            this.gSopa.SearchDisplay = null;
            this.gSopa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gSopa.Size = new System.Drawing.Size(470, 238);
            this.gSopa.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn1.FillWeight = 10F;
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn2.FillWeight = 60F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.mioPanel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(476, 244);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Bebida";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // mioPanel5
            // 
            this.mioPanel5.Controls.Add(this.gBebida);
            this.mioPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel5.Location = new System.Drawing.Point(3, 3);
            this.mioPanel5.Name = "mioPanel5";
            this.mioPanel5.Size = new System.Drawing.Size(470, 238);
            this.mioPanel5.TabIndex = 3;
            // 
            // gBebida
            // 
            this.gBebida.AllowUserToAddRows = false;
            this.gBebida.AllowUserToDeleteRows = false;
            this.gBebida.AllowUserToOrderColumns = true;
            this.gBebida.AllowUserToResizeRows = false;
            this.gBebida.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gBebida.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gBebida.ColumnHeadersHeight = 30;
            this.gBebida.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gBebida.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gBebida.DefaultCellStyle = dataGridViewCellStyle8;
            this.gBebida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBebida.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gBebida.List = null;
            this.gBebida.Location = new System.Drawing.Point(0, 0);
            this.gBebida.MultiSelect = false;
            this.gBebida.Name = "gBebida";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gBebida.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.gBebida.RowHeadersVisible = false;
            this.gBebida.SearchDisplay = null;
            this.gBebida.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gBebida.Size = new System.Drawing.Size(470, 238);
            this.gBebida.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn2.FillWeight = 10F;
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn3.FillWeight = 30F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Código";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn4.FillWeight = 60F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.mioPanel7);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(476, 244);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Sobremesa";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // mioPanel7
            // 
            this.mioPanel7.Controls.Add(this.gsobremesa);
            this.mioPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel7.Location = new System.Drawing.Point(3, 3);
            this.mioPanel7.Name = "mioPanel7";
            this.mioPanel7.Size = new System.Drawing.Size(470, 238);
            this.mioPanel7.TabIndex = 3;
            // 
            // gsobremesa
            // 
            this.gsobremesa.AllowUserToAddRows = false;
            this.gsobremesa.AllowUserToDeleteRows = false;
            this.gsobremesa.AllowUserToOrderColumns = true;
            this.gsobremesa.AllowUserToResizeRows = false;
            this.gsobremesa.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gsobremesa.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gsobremesa.ColumnHeadersHeight = 30;
            this.gsobremesa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gsobremesa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gsobremesa.DefaultCellStyle = dataGridViewCellStyle11;
            this.gsobremesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gsobremesa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gsobremesa.List = null;
            this.gsobremesa.Location = new System.Drawing.Point(0, 0);
            this.gsobremesa.MultiSelect = false;
            this.gsobremesa.Name = "gsobremesa";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gsobremesa.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.gsobremesa.RowHeadersVisible = false;
            this.gsobremesa.SearchDisplay = null;
            this.gsobremesa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gsobremesa.Size = new System.Drawing.Size(470, 238);
            this.gsobremesa.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn3.FillWeight = 10F;
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn5.FillWeight = 30F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn6.FillWeight = 60F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.mioPanel9);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(476, 244);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Outro";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // mioPanel9
            // 
            this.mioPanel9.Controls.Add(this.goutro);
            this.mioPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel9.Location = new System.Drawing.Point(3, 3);
            this.mioPanel9.Name = "mioPanel9";
            this.mioPanel9.Size = new System.Drawing.Size(470, 238);
            this.mioPanel9.TabIndex = 3;
            // 
            // goutro
            // 
            this.goutro.AllowUserToAddRows = false;
            this.goutro.AllowUserToDeleteRows = false;
            this.goutro.AllowUserToOrderColumns = true;
            this.goutro.AllowUserToResizeRows = false;
            this.goutro.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.goutro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.goutro.ColumnHeadersHeight = 30;
            this.goutro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.goutro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.goutro.DefaultCellStyle = dataGridViewCellStyle14;
            this.goutro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goutro.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.goutro.List = null;
            this.goutro.Location = new System.Drawing.Point(0, 0);
            this.goutro.MultiSelect = false;
            this.goutro.Name = "goutro";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.goutro.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.goutro.RowHeadersVisible = false;
            this.goutro.SearchDisplay = null;
            this.goutro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.goutro.Size = new System.Drawing.Size(470, 238);
            this.goutro.TabIndex = 0;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn4.FillWeight = 10F;
            this.dataGridViewCheckBoxColumn4.HeaderText = "";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn7.FillWeight = 30F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Código";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn8.FillWeight = 60F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lblDias);
            this.mioGroupBox1.Controls.Add(this.nudLimiteMarcacoes);
            this.mioGroupBox1.Controls.Add(this.mioCheckBox1);
            this.mioGroupBox1.Controls.Add(this.lblLimite);
            this.mioGroupBox1.Controls.Add(this.lblRegra);
            this.mioGroupBox1.Controls.Add(this.cmbRegra);
            this.mioGroupBox1.Controls.Add(this.lDatas);
            this.mioGroupBox1.Controls.Add(this.bAddData);
            this.mioGroupBox1.Controls.Add(this.CData);
            this.mioGroupBox1.Controls.Add(this.lbData);
            this.mioGroupBox1.Controls.Add(this.lbPeriodo);
            this.mioGroupBox1.Controls.Add(this.cbPeriodo);
            this.mioGroupBox1.Controls.Add(this.lbMenu);
            this.mioGroupBox1.Controls.Add(this.cbMenu);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(14, 17);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(490, 120);
            this.mioGroupBox1.TabIndex = 18;
            this.mioGroupBox1.TabStop = false;
            // 
            // lblDias
            // 
            this.lblDias.AutoSize = true;
            this.lblDias.Location = new System.Drawing.Point(62, 38);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(59, 13);
            this.lblDias.TabIndex = 19;
            this.lblDias.Text = "mais 0 dias";
            // 
            // nudLimiteMarcacoes
            // 
            this.nudLimiteMarcacoes.Location = new System.Drawing.Point(359, 91);
            this.nudLimiteMarcacoes.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudLimiteMarcacoes.Name = "nudLimiteMarcacoes";
            this.nudLimiteMarcacoes.ShowMoney = false;
            this.nudLimiteMarcacoes.Size = new System.Drawing.Size(120, 20);
            this.nudLimiteMarcacoes.TabIndex = 18;
            // 
            // mioCheckBox1
            // 
            this.mioCheckBox1.AutoSize = true;
            this.mioCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mioCheckBox1.Location = new System.Drawing.Point(65, 92);
            this.mioCheckBox1.Name = "mioCheckBox1";
            this.mioCheckBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mioCheckBox1.Size = new System.Drawing.Size(149, 17);
            this.mioCheckBox1.TabIndex = 17;
            this.mioCheckBox1.Text = "Limite de marcações ativo";
            this.mioCheckBox1.UseVisualStyleBackColor = true;
            // 
            // lblLimite
            // 
            this.lblLimite.AutoEllipsis = true;
            this.lblLimite.AutoSize = true;
            this.lblLimite.DoNotTranslate = false;
            this.lblLimite.IsTranslated = false;
            this.lblLimite.Location = new System.Drawing.Point(244, 91);
            this.lblLimite.Name = "lblLimite";
            this.lblLimite.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblLimite.Size = new System.Drawing.Size(104, 13);
            this.lblLimite.TabIndex = 16;
            this.lblLimite.Text = "Limite de marcações";
            this.lblLimite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRegra
            // 
            this.lblRegra.AutoEllipsis = true;
            this.lblRegra.AutoSize = true;
            this.lblRegra.DoNotTranslate = false;
            this.lblRegra.IsTranslated = false;
            this.lblRegra.Location = new System.Drawing.Point(244, 54);
            this.lblRegra.Name = "lblRegra";
            this.lblRegra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRegra.Size = new System.Drawing.Size(36, 13);
            this.lblRegra.TabIndex = 13;
            this.lblRegra.Text = "Regra";
            this.lblRegra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRegra
            // 
            this.cmbRegra.AutoSort = true;
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.ConstrutorVazio = false;
            this.cmbRegra.DisableSearch = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.InListRefresh = false;
            this.cmbRegra.Location = new System.Drawing.Point(294, 52);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = "Nenhum";
            this.cmbRegra.Size = new System.Drawing.Size(185, 21);
            this.cmbRegra.TabIndex = 12;
            // 
            // lDatas
            // 
            this.lDatas.AutoSize = true;
            this.lDatas.Location = new System.Drawing.Point(192, 20);
            this.lDatas.Name = "lDatas";
            this.lDatas.Size = new System.Drawing.Size(0, 13);
            this.lDatas.TabIndex = 11;
            // 
            // bAddData
            // 
            this.bAddData.AutoDisable = true;
            this.bAddData.Hash = null;
            this.bAddData.Icone = null;
            this.bAddData.iconeSize = 16;
            this.bAddData.Location = new System.Drawing.Point(155, 14);
            this.bAddData.Name = "bAddData";
            this.bAddData.Size = new System.Drawing.Size(22, 23);
            this.bAddData.TabIndex = 8;
            this.bAddData.Text = "+";
            this.bAddData.UseVisualStyleBackColor = true;
            this.bAddData.Click += new System.EventHandler(this.bAddData_Click);
            // 
            // CData
            // 
            this.CData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.CData.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.CData.Location = new System.Drawing.Point(65, 15);
            this.CData.Name = "CData";
            this.CData.NullToToday = true;
            this.CData.Size = new System.Drawing.Size(83, 20);
            this.CData.TabIndex = 7;
            // 
            // lbData
            // 
            this.lbData.AutoEllipsis = true;
            this.lbData.AutoSize = true;
            this.lbData.DoNotTranslate = false;
            this.lbData.IsTranslated = false;
            this.lbData.Location = new System.Drawing.Point(16, 16);
            this.lbData.Name = "lbData";
            this.lbData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbData.Size = new System.Drawing.Size(30, 13);
            this.lbData.TabIndex = 6;
            this.lbData.Text = "Data";
            this.lbData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoEllipsis = true;
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.DoNotTranslate = false;
            this.lbPeriodo.IsTranslated = false;
            this.lbPeriodo.Location = new System.Drawing.Point(15, 66);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbPeriodo.Size = new System.Drawing.Size(43, 13);
            this.lbPeriodo.TabIndex = 5;
            this.lbPeriodo.Text = "Periodo";
            this.lbPeriodo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPeriodo
            // 
            this.cbPeriodo.AutoSort = true;
            this.cbPeriodo.CanHaveNull = false;
            this.cbPeriodo.ConstrutorVazio = false;
            this.cbPeriodo.DisableSearch = false;
            this.cbPeriodo.FormattingEnabled = true;
            this.cbPeriodo.InListRefresh = false;
            this.cbPeriodo.Location = new System.Drawing.Point(65, 64);
            this.cbPeriodo.Name = "cbPeriodo";
            this.cbPeriodo.NullName = "Nenhum";
            this.cbPeriodo.Size = new System.Drawing.Size(158, 21);
            this.cbPeriodo.TabIndex = 4;
            // 
            // lbMenu
            // 
            this.lbMenu.AutoEllipsis = true;
            this.lbMenu.AutoSize = true;
            this.lbMenu.DoNotTranslate = false;
            this.lbMenu.IsTranslated = false;
            this.lbMenu.Location = new System.Drawing.Point(244, 22);
            this.lbMenu.Name = "lbMenu";
            this.lbMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbMenu.Size = new System.Drawing.Size(34, 13);
            this.lbMenu.TabIndex = 3;
            this.lbMenu.Text = "Menu";
            this.lbMenu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMenu
            // 
            this.cbMenu.AutoSort = true;
            this.cbMenu.CanHaveNull = false;
            this.cbMenu.ConstrutorVazio = false;
            this.cbMenu.DisableSearch = false;
            this.cbMenu.FormattingEnabled = true;
            this.cbMenu.InListRefresh = false;
            this.cbMenu.Location = new System.Drawing.Point(294, 15);
            this.cbMenu.Name = "cbMenu";
            this.cbMenu.NullName = "Nenhum";
            this.cbMenu.Size = new System.Drawing.Size(185, 21);
            this.cbMenu.TabIndex = 2;
            // 
            // ckRefeitorios
            // 
            this.ckRefeitorios.AutoSize = true;
            this.ckRefeitorios.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckRefeitorios.Location = new System.Drawing.Point(513, 31);
            this.ckRefeitorios.Name = "ckRefeitorios";
            this.ckRefeitorios.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckRefeitorios.Size = new System.Drawing.Size(123, 17);
            this.ckRefeitorios.TabIndex = 10;
            this.ckRefeitorios.Text = "Todos os Refeitorios";
            this.ckRefeitorios.UseVisualStyleBackColor = true;
            // 
            // gRefeitorios
            // 
            this.gRefeitorios.Controls.Add(this.gridRefeitorios);
            this.gRefeitorios.DoNotTranslate = false;
            this.gRefeitorios.Location = new System.Drawing.Point(510, 54);
            this.gRefeitorios.Name = "gRefeitorios";
            this.gRefeitorios.Size = new System.Drawing.Size(170, 414);
            this.gRefeitorios.TabIndex = 20;
            this.gRefeitorios.TabStop = false;
            this.gRefeitorios.Visible = false;
            // 
            // gridRefeitorios
            // 
            this.gridRefeitorios.AllowUserToAddRows = false;
            this.gridRefeitorios.AllowUserToDeleteRows = false;
            this.gridRefeitorios.AllowUserToOrderColumns = true;
            this.gridRefeitorios.AllowUserToResizeRows = false;
            this.gridRefeitorios.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRefeitorios.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gridRefeitorios.ColumnHeadersHeight = 30;
            this.gridRefeitorios.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridRefeitorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewTextBoxColumn10});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridRefeitorios.DefaultCellStyle = dataGridViewCellStyle17;
            this.gridRefeitorios.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridRefeitorios.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridRefeitorios.List = null;
            this.gridRefeitorios.Location = new System.Drawing.Point(3, 16);
            this.gridRefeitorios.MultiSelect = false;
            this.gridRefeitorios.Name = "gridRefeitorios";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridRefeitorios.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridRefeitorios.RowHeadersVisible = false;
            this.gridRefeitorios.SearchDisplay = null;
            this.gridRefeitorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridRefeitorios.Size = new System.Drawing.Size(164, 395);
            this.gridRefeitorios.TabIndex = 1;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewCheckBoxColumn5.DataPropertyName = "Seleccionado";
            this.dataGridViewCheckBoxColumn5.FillWeight = 20F;
            this.dataGridViewCheckBoxColumn5.HeaderText = "";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn10.FillWeight = 80F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 442);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mioLabel1.Size = new System.Drawing.Size(29, 13);
            this.mioLabel1.TabIndex = 21;
            this.mioLabel1.Text = "Filtro";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFiltro
            // 
            this.tbFiltro.Location = new System.Drawing.Point(50, 439);
            this.tbFiltro.Name = "tbFiltro";
            this.tbFiltro.OnlyNumbers = false;
            this.tbFiltro.Size = new System.Drawing.Size(196, 20);
            this.tbFiltro.TabIndex = 34;
            // 
            // bPesquisa
            // 
            this.bPesquisa.CheckPermission = true;
            this.bPesquisa.CommandID = ((long)(0));
            this.bPesquisa.CommandKey = "";
            this.bPesquisa.DefaultButton = false;
            this.bPesquisa.Enabled2 = true;
            this.bPesquisa.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Compacto;
            this.bPesquisa.Hash = null;
            this.bPesquisa.Icone = ((System.Drawing.Icon)(resources.GetObject("bPesquisa.Icone")));
            this.bPesquisa.IconKey = null;
            this.bPesquisa.Image = ((System.Drawing.Image)(resources.GetObject("bPesquisa.Image")));
            this.bPesquisa.IsTranslated = false;
            this.bPesquisa.Location = new System.Drawing.Point(252, 433);
            this.bPesquisa.Name = "bPesquisa";
            this.bPesquisa.ShortcutText = "";
            this.bPesquisa.ShowShortcut = false;
            this.bPesquisa.Size = new System.Drawing.Size(33, 30);
            this.bPesquisa.TabIndex = 35;
            this.bPesquisa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bPesquisa.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.bPesquisa.UseVisualStyleBackColor = true;
            this.bPesquisa.Click += new System.EventHandler(this.bPesquisa_Click);
            // 
            // ivMenuAgendas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMenuAgendas";
            this.Size = new System.Drawing.Size(701, 561);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.cTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.mioPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPrato)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.mioPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gSopa)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.mioPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gBebida)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.mioPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsobremesa)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.mioPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.goutro)).EndInit();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLimiteMarcacoes)).EndInit();
            this.gRefeitorios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRefeitorios)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CTabControl cTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private QuabeLor.Forms.Containers.MioPanel mioPanel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gPrato;
        private System.Windows.Forms.TabPage tabPage2;
        private QuabeLor.Forms.Containers.MioPanel mioPanel3;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gSopa;
        private System.Windows.Forms.TabPage tabPage3;
        private QuabeLor.Forms.Containers.MioPanel mioPanel5;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gBebida;
        private System.Windows.Forms.TabPage tabPage4;
        private QuabeLor.Forms.Containers.MioPanel mioPanel7;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gsobremesa;
        private System.Windows.Forms.TabPage tabPage5;
        private QuabeLor.Forms.Containers.MioPanel mioPanel9;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid goutro;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel lbPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPeriodo;
        private QuabeLor.Forms.Common.MioLabel lbMenu;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbMenu;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime CData;
        private QuabeLor.Forms.Common.MioLabel lbData;
        private QuabeLor.Forms.NewForms.CommonControls.CButton bAddData;
        private QuabeLor.Forms.Containers.MioGroupBox gRefeitorios;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridRefeitorios;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckRefeitorios;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Seleccao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Designacao;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lDatas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private QuabeLor.Forms.Common.MioLabel lblRegra;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRegra;
        private QuabeLor.Forms.Common.MioLabel lblLimite;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox mioCheckBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudLimiteMarcacoes;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblDias;

        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbFiltro;
        private QuabeLor.Forms.Common.MioBotao bPesquisa;
    }
}
