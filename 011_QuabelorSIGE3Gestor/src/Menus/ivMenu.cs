/*
 * An item editor for a Menu, laid out as nested tabs. It has a product selector, five component
 * tabs (each a grid of forced products, a mandatory flag and a change button), a pre-sale
 * restrictions tab and a pre-sale discounts tab. DataBind binds the check boxes and combo box to
 * Menu properties and fills each grid from its Forced list. It also points both embedded list
 * views at the menu's ID, inserting a temporary record first when the ID is 0. Each change button
 * runs a separate editor for one component type and then rebinds that grid. Save delegates to the
 * base class and, only on success, hands the menu ID to the discount list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Menus;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using Menu = QuabeLor.Business.Menus.Menu;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    public class ivMenu : QuabeLor.Forms.NewForms.ItemViewer
    {
        /// <summary>
        /// Holds the five component tabs and sits inside tabPage6 of cTabControl2, which adds the
        /// restrictions and discounts tabs.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CTabControl cTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private QuabeLor.Forms.Common.MioLabel lbProduto;
        private QuabeLor.Forms.Containers.MioPanel mioPanel1;
        private CButton bAlterarPrato;
        private QuabeLor.Forms.Containers.MioPanel mioPanel4;
        private CButton btAlterarSopa;
        private QuabeLor.Forms.Containers.MioPanel mioPanel6;
        private CButton btalterarBebida;
        private QuabeLor.Forms.Containers.MioPanel mioPanel8;
        private CButton bAlterarSubremesa;
        private QuabeLor.Forms.Containers.MioPanel mioPanel10;
        private CButton btAlterarOutro;
        private QuabeLor.Forms.Containers.MioPanel mioPanel2;
        /// <summary>
        /// Read-only grid; its two columns read ProdutoCodigo and ProdutoNome from each row of the
        /// bound Forced list, and the other four component grids repeat this layout.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gPrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Designacao;
        private QuabeLor.Forms.Containers.MioPanel mioPanel11;
        private CCheckBox ckPObrigatorio;
        private QuabeLor.Forms.Containers.MioPanel mioPanel3;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gSopa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private QuabeLor.Forms.Containers.MioPanel mioPanel12;
        private CCheckBox ckSObrigatorio;
        private QuabeLor.Forms.Containers.MioPanel mioPanel5;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gBebida;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private QuabeLor.Forms.Containers.MioPanel mioPanel13;
        private CCheckBox ckBObrigatorio;
        private QuabeLor.Forms.Containers.MioPanel mioPanel7;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gsobremesa;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private QuabeLor.Forms.Containers.MioPanel mioPanel14;
        private CCheckBox ckSobObrigatorio;
        private QuabeLor.Forms.Containers.MioPanel mioPanel9;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid goutro;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private QuabeLor.Forms.Containers.MioPanel mioPanel15;
        private CCheckBox ckOObrigatorio;
        /// <summary>
        /// Bound to refProduto and offered only products of type Prolongamento; CanHaveNull is
        /// false in the designer.
        /// </summary>
        private CComboBox cmbProduto;
        private CTabControl cTabControl2;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private CCheckBox chkRestricoes;
        /// <summary>
        /// Its visibility follows the RetricoesAtivas flag on bind and chkRestricoes afterwards.
        /// </summary>
        private lvMenuRestricoes lvMenuRestricoes1;
        private TabPage tabPage8;
        private lvMenuDescontoPreVenda lvMenuDescontoPreVenda1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private CLabel cLabel1;
        /// <summary>
        /// Container for designer components created with it; disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        public ivMenu()
        {
            // Must run first, because every line below sets properties on controls it creates.
            InitializeComponent();
            this.Title = MioResources.Menu;
            lbProduto.Text = MioResources.Produto;
            // With AutoGenerateColumns off, the grids show only their two designer columns instead
            // of one column per property of the bound items.
            gBebida.AutoGenerateColumns = false;
            goutro.AutoGenerateColumns = false;
            gsobremesa.AutoGenerateColumns = false;
            gSopa.AutoGenerateColumns = false;
            gPrato.AutoGenerateColumns = false;

            // Icons are set here at runtime; the designer leaves Icone null on all five buttons.
            bAlterarPrato.Icone = QuabeLor.Resources.Resources.GetIcon("icon_retry");
            bAlterarPrato.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            bAlterarPrato.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            btAlterarSopa.Icone = QuabeLor.Resources.Resources.GetIcon("icon_retry");
            btAlterarSopa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btAlterarSopa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            bAlterarSubremesa.Icone = QuabeLor.Resources.Resources.GetIcon("icon_retry");
            bAlterarSubremesa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            bAlterarSubremesa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            btalterarBebida.Icone = QuabeLor.Resources.Resources.GetIcon("icon_retry");
            btalterarBebida.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btalterarBebida.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;

            btAlterarOutro.Icone = QuabeLor.Resources.Resources.GetIcon("icon_retry");
            btAlterarOutro.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btAlterarOutro.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            chkRestricoes.Text = MioResources.RestricoesPreVendaAtivas;
        }

        /// <summary>
        /// Typed view of the base item; the getter uses as, so it yields null when the base item is
        /// not a Menu.
        /// </summary>
        public Menu Item
        {
            get { return base.Item as Menu; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Sets the initial visibility from the stored flag; cLabel1 is only toggled in
            // chkRestricoes_CheckedChanged.
            lvMenuRestricoes1.Visible = Item.RetricoesAtivas;

            // An ID of 0 means the menu has no record yet, so InsertTemp runs before the two
            // MenuID assignments. The list views then get the ID the menu has after the call
            // rather than 0.
            if (Item.ID == 0) Item.InsertTemp();
            lvMenuRestricoes1.MenuID = Item.ID;
            lvMenuDescontoPreVenda1.MenuID = Item.ID;

            // Property names are passed as strings, so they must match the Menu property names
            // exactly or the binding will not find them.
            ckPObrigatorio.Bind(Item, "PObrigatorio");
            ckSObrigatorio.Bind(Item, "SObrigatorio");
            ckBObrigatorio.Bind(Item, "BObrigatorio");
            ckSobObrigatorio.Bind(Item, "SobObrigatorio");
            ckOObrigatorio.Bind(Item, "OObrigatorio");

            gPrato.DataSource = Item.ForcedPratos;
            gBebida.DataSource = Item.ForcedBebidas;
            goutro.DataSource = Item.ForcedOutros;
            gsobremesa.DataSource = Item.ForcedSobremesas;
            gSopa.DataSource = Item.ForcedSopas;
            // The product list is queried from the database on every DataBind call.
            cmbProduto.Bind(Item, "refProduto", ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Prolongamento));
            chkRestricoes.Bind(Item, "RetricoesAtivas");

            // The lambdas read Item.ID each time the list is refreshed, not when the method is
            // set.
            lvMenuDescontoPreVenda1.SetListMethod(() => MenuDescontoPreVendaList.GetDesconto(Item.ID));
            lvMenuRestricoes1.SetListMethod(() => MenuRestricoesList.GetByMenu(Item.ID));
            // Refresh must follow SetListMethod so the first load uses the list methods just
            // assigned.
            lvMenuDescontoPreVenda1.Refresh(null);
            lvMenuRestricoes1.Refresh(null);
        }

        public override QuabeLor.Result Save()
        {
            var result = base.Save();
            // UpdateMenu runs only when the base save reports Ok; the result is returned unchanged
            // in both cases.
            if (result.Ok) lvMenuDescontoPreVenda1.UpdateMenu(Item.ID);
            return result;
        }

        /// <summary>
        /// The editor is run first, and then the DataSource is reassigned so the grid re-reads
        /// ForcedPratos after any change. The four handlers below follow the same pattern for their
        /// own type and grid.
        /// </summary>
        private void bAlterarPrato_Click(object sender, EventArgs e)
        {
            AlterarComponentes(Item, MenuComponenteTipos.Prato);
            gPrato.DataSource = Item.ForcedPratos;
        }

        private void btAlterarSopa_Click(object sender, EventArgs e)
        {
            AlterarComponentes(Item, MenuComponenteTipos.Sopa);
            gSopa.DataSource = Item.ForcedSopas;
        }

        private void btalterarBebida_Click(object sender, EventArgs e)
        {
            AlterarComponentes(Item, MenuComponenteTipos.Bebida);
            gBebida.DataSource = Item.ForcedBebidas;
        }

        private void bAlterarSubremesa_Click(object sender, EventArgs e)
        {
            AlterarComponentes(Item, MenuComponenteTipos.Sobremesa);
            gsobremesa.DataSource = Item.ForcedSobremesas;
        }

        private void btAlterarOutro_Click(object sender, EventArgs e)
        {
            AlterarComponentes(Item, MenuComponenteTipos.Outro);
            goutro.DataSource = Item.ForcedOutros;
        }

        /// <summary>
        /// Passes the edited menu and the chosen component type straight to frmMEnuComponentes.Run.
        /// </summary>
        void AlterarComponentes(Menu p, MenuComponenteTipos tipo)
        {
            frmMEnuComponentes.Run(p, tipo);
        }

        private void cbGrupo_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides both the restrictions list and its caption together; the Menu flag itself
        /// is bound separately in DataBind.
        /// </summary>
        private void chkRestricoes_CheckedChanged(object sender, EventArgs e)
        {
            lvMenuRestricoes1.Visible = chkRestricoes.Checked;
            cLabel1.Visible = chkRestricoes.Checked; 
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components registered with the components container are disposed here; controls
            // added to Controls are left to base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbProduto = new QuabeLor.Forms.Common.MioLabel();
            this.cTabControl1 = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.mioPanel2 = new QuabeLor.Forms.Containers.MioPanel();
            this.gPrato = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Designacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPanel11 = new QuabeLor.Forms.Containers.MioPanel();
            this.ckPObrigatorio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioPanel1 = new QuabeLor.Forms.Containers.MioPanel();
            this.bAlterarPrato = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mioPanel3 = new QuabeLor.Forms.Containers.MioPanel();
            this.gSopa = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPanel12 = new QuabeLor.Forms.Containers.MioPanel();
            this.ckSObrigatorio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioPanel4 = new QuabeLor.Forms.Containers.MioPanel();
            this.btAlterarSopa = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.mioPanel5 = new QuabeLor.Forms.Containers.MioPanel();
            this.gBebida = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPanel13 = new QuabeLor.Forms.Containers.MioPanel();
            this.ckBObrigatorio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioPanel6 = new QuabeLor.Forms.Containers.MioPanel();
            this.btalterarBebida = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.mioPanel7 = new QuabeLor.Forms.Containers.MioPanel();
            this.gsobremesa = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPanel14 = new QuabeLor.Forms.Containers.MioPanel();
            this.ckSobObrigatorio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioPanel8 = new QuabeLor.Forms.Containers.MioPanel();
            this.bAlterarSubremesa = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.mioPanel9 = new QuabeLor.Forms.Containers.MioPanel();
            this.goutro = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPanel15 = new QuabeLor.Forms.Containers.MioPanel();
            this.ckOObrigatorio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.mioPanel10 = new QuabeLor.Forms.Containers.MioPanel();
            this.btAlterarOutro = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cTabControl2 = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lvMenuRestricoes1 = new QuabeLor.SIGE3.Gestor.Menus.lvMenuRestricoes();
            this.chkRestricoes = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.lvMenuDescontoPreVenda1 = new QuabeLor.SIGE3.Gestor.Menus.lvMenuDescontoPreVenda();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mioPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gPrato)).BeginInit();
            this.mioPanel11.SuspendLayout();
            this.mioPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.mioPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gSopa)).BeginInit();
            this.mioPanel12.SuspendLayout();
            this.mioPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.mioPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gBebida)).BeginInit();
            this.mioPanel13.SuspendLayout();
            this.mioPanel6.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.mioPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gsobremesa)).BeginInit();
            this.mioPanel14.SuspendLayout();
            this.mioPanel8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.mioPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.goutro)).BeginInit();
            this.mioPanel15.SuspendLayout();
            this.mioPanel10.SuspendLayout();
            this.cTabControl2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.lbProduto);
            this.panel1.Controls.Add(this.cTabControl2);
            this.panel1.Size = new System.Drawing.Size(591, 484);
            // 
            // lbProduto
            // 
            this.lbProduto.AutoEllipsis = true;
            this.lbProduto.AutoSize = true;
            this.lbProduto.DoNotTranslate = false;
            this.lbProduto.IsTranslated = false;
            this.lbProduto.Location = new System.Drawing.Point(17, 19);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbProduto.Size = new System.Drawing.Size(44, 13);
            this.lbProduto.TabIndex = 5;
            this.lbProduto.Text = "Produto";
            this.lbProduto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cTabControl1
            // 
            this.cTabControl1.Controls.Add(this.tabPage1);
            this.cTabControl1.Controls.Add(this.tabPage2);
            this.cTabControl1.Controls.Add(this.tabPage3);
            this.cTabControl1.Controls.Add(this.tabPage4);
            this.cTabControl1.Controls.Add(this.tabPage5);
            this.cTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTabControl1.Location = new System.Drawing.Point(3, 3);
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.Size = new System.Drawing.Size(577, 408);
            this.cTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.mioPanel2);
            this.tabPage1.Controls.Add(this.mioPanel11);
            this.tabPage1.Controls.Add(this.mioPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(569, 381);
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
            this.mioPanel2.Size = new System.Drawing.Size(563, 299);
            this.mioPanel2.TabIndex = 3;
            // 
            // gPrato
            // 
            this.gPrato.AllowUserToAddRows = false;
            this.gPrato.AllowUserToDeleteRows = false;
            this.gPrato.AllowUserToOrderColumns = true;
            this.gPrato.AllowUserToResizeRows = false;
            this.gPrato.BackgroundColor = System.Drawing.Color.White;
            this.gPrato.ColumnHeadersHeight = 30;
            this.gPrato.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gPrato.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Designacao});
            this.gPrato.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gPrato.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gPrato.List = null;
            this.gPrato.Location = new System.Drawing.Point(0, 0);
            this.gPrato.MultiSelect = false;
            this.gPrato.Name = "gPrato";
            this.gPrato.ReadOnly = true;
            this.gPrato.RowHeadersVisible = false;
            this.gPrato.SearchDisplay = null;
            this.gPrato.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gPrato.Size = new System.Drawing.Size(563, 299);
            this.gPrato.TabIndex = 0;
            // 
            // Codigo
            // 
            this.Codigo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Codigo.DataPropertyName = "ProdutoCodigo";
            this.Codigo.FillWeight = 30F;
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            // 
            // Designacao
            // 
            this.Designacao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Designacao.DataPropertyName = "ProdutoNome";
            this.Designacao.FillWeight = 70F;
            this.Designacao.HeaderText = "Designação";
            this.Designacao.Name = "Designacao";
            this.Designacao.ReadOnly = true;
            // 
            // mioPanel11
            // 
            this.mioPanel11.Controls.Add(this.ckPObrigatorio);
            this.mioPanel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel11.Location = new System.Drawing.Point(3, 302);
            this.mioPanel11.Name = "mioPanel11";
            this.mioPanel11.Size = new System.Drawing.Size(563, 24);
            this.mioPanel11.TabIndex = 2;
            // 
            // ckPObrigatorio
            // 
            this.ckPObrigatorio.AutoSize = true;
            this.ckPObrigatorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckPObrigatorio.Location = new System.Drawing.Point(26, 6);
            this.ckPObrigatorio.Name = "ckPObrigatorio";
            this.ckPObrigatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckPObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.ckPObrigatorio.TabIndex = 0;
            this.ckPObrigatorio.Text = "Obrigatório";
            this.ckPObrigatorio.UseVisualStyleBackColor = true;
            // 
            // mioPanel1
            // 
            this.mioPanel1.Controls.Add(this.bAlterarPrato);
            this.mioPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel1.Location = new System.Drawing.Point(3, 326);
            this.mioPanel1.Name = "mioPanel1";
            this.mioPanel1.Size = new System.Drawing.Size(563, 52);
            this.mioPanel1.TabIndex = 0;
            // 
            // bAlterarPrato
            // 
            this.bAlterarPrato.AutoDisable = true;
            this.bAlterarPrato.Hash = null;
            this.bAlterarPrato.Icone = null;
            this.bAlterarPrato.iconeSize = 16;
            this.bAlterarPrato.Location = new System.Drawing.Point(452, 16);
            this.bAlterarPrato.Name = "bAlterarPrato";
            this.bAlterarPrato.Size = new System.Drawing.Size(75, 23);
            this.bAlterarPrato.TabIndex = 0;
            this.bAlterarPrato.Text = "Alterar";
            this.bAlterarPrato.UseVisualStyleBackColor = true;
            this.bAlterarPrato.Click += new System.EventHandler(this.bAlterarPrato_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.mioPanel3);
            this.tabPage2.Controls.Add(this.mioPanel12);
            this.tabPage2.Controls.Add(this.mioPanel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(569, 381);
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
            this.mioPanel3.Size = new System.Drawing.Size(563, 299);
            this.mioPanel3.TabIndex = 5;
            // 
            // gSopa
            // 
            this.gSopa.AllowUserToAddRows = false;
            this.gSopa.AllowUserToDeleteRows = false;
            this.gSopa.AllowUserToOrderColumns = true;
            this.gSopa.AllowUserToResizeRows = false;
            this.gSopa.BackgroundColor = System.Drawing.Color.White;
            this.gSopa.ColumnHeadersHeight = 30;
            this.gSopa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gSopa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.gSopa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gSopa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gSopa.List = null;
            this.gSopa.Location = new System.Drawing.Point(0, 0);
            this.gSopa.MultiSelect = false;
            this.gSopa.Name = "gSopa";
            this.gSopa.ReadOnly = true;
            this.gSopa.RowHeadersVisible = false;
            this.gSopa.SearchDisplay = null;
            this.gSopa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gSopa.Size = new System.Drawing.Size(563, 299);
            this.gSopa.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn1.FillWeight = 30F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Código";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn2.FillWeight = 70F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // mioPanel12
            // 
            this.mioPanel12.Controls.Add(this.ckSObrigatorio);
            this.mioPanel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel12.Location = new System.Drawing.Point(3, 302);
            this.mioPanel12.Name = "mioPanel12";
            this.mioPanel12.Size = new System.Drawing.Size(563, 24);
            this.mioPanel12.TabIndex = 4;
            // 
            // ckSObrigatorio
            // 
            this.ckSObrigatorio.AutoSize = true;
            this.ckSObrigatorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckSObrigatorio.Location = new System.Drawing.Point(26, 6);
            this.ckSObrigatorio.Name = "ckSObrigatorio";
            this.ckSObrigatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckSObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.ckSObrigatorio.TabIndex = 0;
            this.ckSObrigatorio.Text = "Obrigatório";
            this.ckSObrigatorio.UseVisualStyleBackColor = true;
            // 
            // mioPanel4
            // 
            this.mioPanel4.Controls.Add(this.btAlterarSopa);
            this.mioPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel4.Location = new System.Drawing.Point(3, 326);
            this.mioPanel4.Name = "mioPanel4";
            this.mioPanel4.Size = new System.Drawing.Size(563, 52);
            this.mioPanel4.TabIndex = 2;
            // 
            // btAlterarSopa
            // 
            this.btAlterarSopa.AutoDisable = true;
            this.btAlterarSopa.Hash = null;
            this.btAlterarSopa.Icone = null;
            this.btAlterarSopa.iconeSize = 16;
            this.btAlterarSopa.Location = new System.Drawing.Point(452, 15);
            this.btAlterarSopa.Name = "btAlterarSopa";
            this.btAlterarSopa.Size = new System.Drawing.Size(75, 23);
            this.btAlterarSopa.TabIndex = 0;
            this.btAlterarSopa.Text = "Alterar";
            this.btAlterarSopa.UseVisualStyleBackColor = true;
            this.btAlterarSopa.Click += new System.EventHandler(this.btAlterarSopa_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.mioPanel5);
            this.tabPage3.Controls.Add(this.mioPanel13);
            this.tabPage3.Controls.Add(this.mioPanel6);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(569, 381);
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
            this.mioPanel5.Size = new System.Drawing.Size(563, 299);
            this.mioPanel5.TabIndex = 6;
            // 
            // gBebida
            // 
            this.gBebida.AllowUserToAddRows = false;
            this.gBebida.AllowUserToDeleteRows = false;
            this.gBebida.AllowUserToOrderColumns = true;
            this.gBebida.AllowUserToResizeRows = false;
            this.gBebida.BackgroundColor = System.Drawing.Color.White;
            this.gBebida.ColumnHeadersHeight = 30;
            this.gBebida.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gBebida.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.gBebida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBebida.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gBebida.List = null;
            this.gBebida.Location = new System.Drawing.Point(0, 0);
            this.gBebida.MultiSelect = false;
            this.gBebida.Name = "gBebida";
            this.gBebida.ReadOnly = true;
            this.gBebida.RowHeadersVisible = false;
            this.gBebida.SearchDisplay = null;
            this.gBebida.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gBebida.Size = new System.Drawing.Size(563, 299);
            this.gBebida.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn3.FillWeight = 30F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Código";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn4.FillWeight = 70F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // mioPanel13
            // 
            this.mioPanel13.Controls.Add(this.ckBObrigatorio);
            this.mioPanel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel13.Location = new System.Drawing.Point(3, 302);
            this.mioPanel13.Name = "mioPanel13";
            this.mioPanel13.Size = new System.Drawing.Size(563, 24);
            this.mioPanel13.TabIndex = 5;
            // 
            // ckBObrigatorio
            // 
            this.ckBObrigatorio.AutoSize = true;
            this.ckBObrigatorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckBObrigatorio.Location = new System.Drawing.Point(26, 6);
            this.ckBObrigatorio.Name = "ckBObrigatorio";
            this.ckBObrigatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckBObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.ckBObrigatorio.TabIndex = 0;
            this.ckBObrigatorio.Text = "Obrigatório";
            this.ckBObrigatorio.UseVisualStyleBackColor = true;
            // 
            // mioPanel6
            // 
            this.mioPanel6.Controls.Add(this.btalterarBebida);
            this.mioPanel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel6.Location = new System.Drawing.Point(3, 326);
            this.mioPanel6.Name = "mioPanel6";
            this.mioPanel6.Size = new System.Drawing.Size(563, 52);
            this.mioPanel6.TabIndex = 2;
            // 
            // btalterarBebida
            // 
            this.btalterarBebida.AutoDisable = true;
            this.btalterarBebida.Hash = null;
            this.btalterarBebida.Icone = null;
            this.btalterarBebida.iconeSize = 16;
            this.btalterarBebida.Location = new System.Drawing.Point(453, 17);
            this.btalterarBebida.Name = "btalterarBebida";
            this.btalterarBebida.Size = new System.Drawing.Size(75, 23);
            this.btalterarBebida.TabIndex = 0;
            this.btalterarBebida.Text = "Alterar";
            this.btalterarBebida.UseVisualStyleBackColor = true;
            this.btalterarBebida.Click += new System.EventHandler(this.btalterarBebida_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.mioPanel7);
            this.tabPage4.Controls.Add(this.mioPanel14);
            this.tabPage4.Controls.Add(this.mioPanel8);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(569, 381);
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
            this.mioPanel7.Size = new System.Drawing.Size(563, 299);
            this.mioPanel7.TabIndex = 7;
            // 
            // gsobremesa
            // 
            this.gsobremesa.AllowUserToAddRows = false;
            this.gsobremesa.AllowUserToDeleteRows = false;
            this.gsobremesa.AllowUserToOrderColumns = true;
            this.gsobremesa.AllowUserToResizeRows = false;
            this.gsobremesa.BackgroundColor = System.Drawing.Color.White;
            this.gsobremesa.ColumnHeadersHeight = 30;
            this.gsobremesa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gsobremesa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.gsobremesa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gsobremesa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gsobremesa.List = null;
            this.gsobremesa.Location = new System.Drawing.Point(0, 0);
            this.gsobremesa.MultiSelect = false;
            this.gsobremesa.Name = "gsobremesa";
            this.gsobremesa.ReadOnly = true;
            this.gsobremesa.RowHeadersVisible = false;
            this.gsobremesa.SearchDisplay = null;
            this.gsobremesa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gsobremesa.Size = new System.Drawing.Size(563, 299);
            this.gsobremesa.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn5.FillWeight = 30F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Código";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn6.FillWeight = 70F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // mioPanel14
            // 
            this.mioPanel14.Controls.Add(this.ckSobObrigatorio);
            this.mioPanel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel14.Location = new System.Drawing.Point(3, 302);
            this.mioPanel14.Name = "mioPanel14";
            this.mioPanel14.Size = new System.Drawing.Size(563, 24);
            this.mioPanel14.TabIndex = 6;
            // 
            // ckSobObrigatorio
            // 
            this.ckSobObrigatorio.AutoSize = true;
            this.ckSobObrigatorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckSobObrigatorio.Location = new System.Drawing.Point(26, 6);
            this.ckSobObrigatorio.Name = "ckSobObrigatorio";
            this.ckSobObrigatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckSobObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.ckSobObrigatorio.TabIndex = 0;
            this.ckSobObrigatorio.Text = "Obrigatório";
            this.ckSobObrigatorio.UseVisualStyleBackColor = true;
            // 
            // mioPanel8
            // 
            this.mioPanel8.Controls.Add(this.bAlterarSubremesa);
            this.mioPanel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel8.Location = new System.Drawing.Point(3, 326);
            this.mioPanel8.Name = "mioPanel8";
            this.mioPanel8.Size = new System.Drawing.Size(563, 52);
            this.mioPanel8.TabIndex = 2;
            // 
            // bAlterarSubremesa
            // 
            this.bAlterarSubremesa.AutoDisable = true;
            this.bAlterarSubremesa.Hash = null;
            this.bAlterarSubremesa.Icone = null;
            this.bAlterarSubremesa.iconeSize = 16;
            this.bAlterarSubremesa.Location = new System.Drawing.Point(453, 16);
            this.bAlterarSubremesa.Name = "bAlterarSubremesa";
            this.bAlterarSubremesa.Size = new System.Drawing.Size(75, 23);
            this.bAlterarSubremesa.TabIndex = 0;
            this.bAlterarSubremesa.Text = "Alterar";
            this.bAlterarSubremesa.UseVisualStyleBackColor = true;
            this.bAlterarSubremesa.Click += new System.EventHandler(this.bAlterarSubremesa_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.mioPanel9);
            this.tabPage5.Controls.Add(this.mioPanel15);
            this.tabPage5.Controls.Add(this.mioPanel10);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(569, 381);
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
            this.mioPanel9.Size = new System.Drawing.Size(563, 299);
            this.mioPanel9.TabIndex = 8;
            // 
            // goutro
            // 
            this.goutro.AllowUserToAddRows = false;
            this.goutro.AllowUserToDeleteRows = false;
            this.goutro.AllowUserToOrderColumns = true;
            this.goutro.AllowUserToResizeRows = false;
            this.goutro.BackgroundColor = System.Drawing.Color.White;
            this.goutro.ColumnHeadersHeight = 30;
            this.goutro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.goutro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.goutro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.goutro.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.goutro.List = null;
            this.goutro.Location = new System.Drawing.Point(0, 0);
            this.goutro.MultiSelect = false;
            this.goutro.Name = "goutro";
            this.goutro.ReadOnly = true;
            this.goutro.RowHeadersVisible = false;
            this.goutro.SearchDisplay = null;
            this.goutro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.goutro.Size = new System.Drawing.Size(563, 299);
            this.goutro.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn7.FillWeight = 30F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Código";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn8.FillWeight = 70F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // mioPanel15
            // 
            this.mioPanel15.Controls.Add(this.ckOObrigatorio);
            this.mioPanel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel15.Location = new System.Drawing.Point(3, 302);
            this.mioPanel15.Name = "mioPanel15";
            this.mioPanel15.Size = new System.Drawing.Size(563, 24);
            this.mioPanel15.TabIndex = 7;
            // 
            // ckOObrigatorio
            // 
            this.ckOObrigatorio.AutoSize = true;
            this.ckOObrigatorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckOObrigatorio.Location = new System.Drawing.Point(26, 6);
            this.ckOObrigatorio.Name = "ckOObrigatorio";
            this.ckOObrigatorio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ckOObrigatorio.Size = new System.Drawing.Size(77, 17);
            this.ckOObrigatorio.TabIndex = 0;
            this.ckOObrigatorio.Text = "Obrigatório";
            this.ckOObrigatorio.UseVisualStyleBackColor = true;
            // 
            // mioPanel10
            // 
            this.mioPanel10.Controls.Add(this.btAlterarOutro);
            this.mioPanel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel10.Location = new System.Drawing.Point(3, 326);
            this.mioPanel10.Name = "mioPanel10";
            this.mioPanel10.Size = new System.Drawing.Size(563, 52);
            this.mioPanel10.TabIndex = 2;
            // 
            // btAlterarOutro
            // 
            this.btAlterarOutro.AutoDisable = true;
            this.btAlterarOutro.Hash = null;
            this.btAlterarOutro.Icone = null;
            this.btAlterarOutro.iconeSize = 16;
            this.btAlterarOutro.Location = new System.Drawing.Point(452, 15);
            this.btAlterarOutro.Name = "btAlterarOutro";
            this.btAlterarOutro.Size = new System.Drawing.Size(75, 23);
            this.btAlterarOutro.TabIndex = 0;
            this.btAlterarOutro.Text = "Alterar";
            this.btAlterarOutro.UseVisualStyleBackColor = true;
            this.btAlterarOutro.Click += new System.EventHandler(this.btAlterarOutro_Click);
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(84, 16);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = "Nenhum";
            this.cmbProduto.Size = new System.Drawing.Size(477, 21);
            this.cmbProduto.TabIndex = 6;
            // 
            // cTabControl2
            // 
            this.cTabControl2.Controls.Add(this.tabPage6);
            this.cTabControl2.Controls.Add(this.tabPage7);
            this.cTabControl2.Controls.Add(this.tabPage8);
            this.cTabControl2.Location = new System.Drawing.Point(0, 43);
            this.cTabControl2.Name = "cTabControl2";
            this.cTabControl2.SelectedIndex = 0;
            this.cTabControl2.Size = new System.Drawing.Size(591, 441);
            this.cTabControl2.TabIndex = 9;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.cTabControl1);
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(583, 414);
            this.tabPage6.TabIndex = 0;
            this.tabPage6.Text = "Componentes";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.cLabel1);
            this.tabPage7.Controls.Add(this.lvMenuRestricoes1);
            this.tabPage7.Controls.Add(this.chkRestricoes);
            this.tabPage7.Location = new System.Drawing.Point(4, 23);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(583, 414);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "Restrições de pré-venda";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 46);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(54, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Exceções";
            // 
            // lvMenuRestricoes1
            // 
            this.lvMenuRestricoes1.AutoLoadRelatoriosContexto = false;
            this.lvMenuRestricoes1.CanClose = true;
            this.lvMenuRestricoes1.CanDelete = true;
            this.lvMenuRestricoes1.CanEdit = true;
            this.lvMenuRestricoes1.CanNew = true;
            this.lvMenuRestricoes1.HideApagar = false;
            this.lvMenuRestricoes1.HideEdit = false;
            this.lvMenuRestricoes1.HideFechar = true;
            this.lvMenuRestricoes1.HideNew = false;
            this.lvMenuRestricoes1.Icon = null;
            this.lvMenuRestricoes1.Location = new System.Drawing.Point(7, 62);
            this.lvMenuRestricoes1.MenuID = 0;
            this.lvMenuRestricoes1.Name = "lvMenuRestricoes1";
            this.lvMenuRestricoes1.NodeObject = null;
            this.lvMenuRestricoes1.Padding = new System.Windows.Forms.Padding(5);
            this.lvMenuRestricoes1.ParentObject = null;
            this.lvMenuRestricoes1.ShowButtons = true;
            this.lvMenuRestricoes1.ShowSearsh = false;
            this.lvMenuRestricoes1.Size = new System.Drawing.Size(570, 346);
            this.lvMenuRestricoes1.TabIndex = 1;
            this.lvMenuRestricoes1.Title = "Restrições pré venda";
            this.lvMenuRestricoes1.ToolStripVisible = false;
            // 
            // chkRestricoes
            // 
            this.chkRestricoes.AutoSize = true;
            this.chkRestricoes.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkRestricoes.Location = new System.Drawing.Point(6, 16);
            this.chkRestricoes.Name = "chkRestricoes";
            this.chkRestricoes.Size = new System.Drawing.Size(97, 17);
            this.chkRestricoes.TabIndex = 0;
            this.chkRestricoes.Text = "Restrição ativa";
            this.chkRestricoes.UseVisualStyleBackColor = true;
            this.chkRestricoes.CheckedChanged += new System.EventHandler(this.chkRestricoes_CheckedChanged);
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.lvMenuDescontoPreVenda1);
            this.tabPage8.Location = new System.Drawing.Point(4, 23);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(583, 414);
            this.tabPage8.TabIndex = 2;
            this.tabPage8.Text = "Descontos pré venda";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // lvMenuDescontoPreVenda1
            // 
            this.lvMenuDescontoPreVenda1.AutoLoadRelatoriosContexto = false;
            this.lvMenuDescontoPreVenda1.CanClose = true;
            this.lvMenuDescontoPreVenda1.CanDelete = true;
            this.lvMenuDescontoPreVenda1.CanEdit = true;
            this.lvMenuDescontoPreVenda1.CanNew = true;
            this.lvMenuDescontoPreVenda1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMenuDescontoPreVenda1.HideApagar = false;
            this.lvMenuDescontoPreVenda1.HideEdit = false;
            this.lvMenuDescontoPreVenda1.HideFechar = false;
            this.lvMenuDescontoPreVenda1.HideNew = false;
            this.lvMenuDescontoPreVenda1.Icon = null;
            this.lvMenuDescontoPreVenda1.Location = new System.Drawing.Point(0, 0);
            this.lvMenuDescontoPreVenda1.MenuID = 0;
            this.lvMenuDescontoPreVenda1.Name = "lvMenuDescontoPreVenda1";
            this.lvMenuDescontoPreVenda1.NodeObject = null;
            this.lvMenuDescontoPreVenda1.Padding = new System.Windows.Forms.Padding(5);
            this.lvMenuDescontoPreVenda1.ParentObject = null;
            this.lvMenuDescontoPreVenda1.ShowButtons = true;
            this.lvMenuDescontoPreVenda1.ShowSearsh = false;
            this.lvMenuDescontoPreVenda1.Size = new System.Drawing.Size(583, 414);
            this.lvMenuDescontoPreVenda1.TabIndex = 0;
            this.lvMenuDescontoPreVenda1.Title = "Menus";
            this.lvMenuDescontoPreVenda1.ToolStripVisible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "ProdutoCodigo";
            this.dataGridViewTextBoxColumn9.FillWeight = 30F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Código";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "ProdutoNome";
            this.dataGridViewTextBoxColumn10.FillWeight = 70F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Designação";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // ivMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivMenu";
            this.Size = new System.Drawing.Size(601, 574);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.mioPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gPrato)).EndInit();
            this.mioPanel11.ResumeLayout(false);
            this.mioPanel11.PerformLayout();
            this.mioPanel1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.mioPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gSopa)).EndInit();
            this.mioPanel12.ResumeLayout(false);
            this.mioPanel12.PerformLayout();
            this.mioPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.mioPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gBebida)).EndInit();
            this.mioPanel13.ResumeLayout(false);
            this.mioPanel13.PerformLayout();
            this.mioPanel6.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.mioPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gsobremesa)).EndInit();
            this.mioPanel14.ResumeLayout(false);
            this.mioPanel14.PerformLayout();
            this.mioPanel8.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.mioPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.goutro)).EndInit();
            this.mioPanel15.ResumeLayout(false);
            this.mioPanel15.PerformLayout();
            this.mioPanel10.ResumeLayout(false);
            this.cTabControl2.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
