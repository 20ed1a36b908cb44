/*
 * Holds the editor for one UtilizadorAvenca item: product, price, quantity, discount, type,
 * billing period, week days and client. DataBind fills the product selector with active products
 * sorted by display name and binds each input to a property of Item. It also decides whether the
 * client picker is shown. The event handlers then keep dependent controls in step: a product
 * change refreshes the description and price label, a group change filters the products, a type
 * change enables the week days, and the end and own-price checkboxes enable their inputs. DataBind
 * and every handler read Item, so Item must be set before the form is bound or touched.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SecurityNS;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Business.Terceiros;
using QuabeLor.Security;
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    public class ivAvencas : Forms.NewForms.ItemViewer
    {
        private Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private Forms.NewForms.CommonControls.CGroupBox gpbDiasSemana;
        private Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private Forms.NewForms.CommonControls.CLabel cLabel4;
        private Forms.NewForms.CommonControls.CLabel cLabel3;
        private Forms.NewForms.CommonControls.CLabel cLabel2;
        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CTextBox txtDescricao;
        private Forms.NewForms.CommonControls.CLabel lblPreco;
        private Forms.NewForms.CommonControls.CNumericUpAndDown nudQuantidade;
        private Forms.NewForms.CommonControls.CLabel cLabel5;
        private Forms.NewForms.CommonControls.CNumericUpAndDown nudDesconto;
        private Forms.NewForms.CommonControls.CLabel cLabel6;
        private Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private Forms.NewForms.CommonControls.CLabel cLabel7;
        private Forms.NewForms.CommonControls.CDateTime cdtInicio;
        private Forms.NewForms.CommonControls.CDateTime cdtFim;
        private Forms.NewForms.CommonControls.CCheckBox chkFim;
        private Forms.NewForms.CommonControls.CLabel cLabel8;
        private Forms.NewForms.CommonControls.CComboBox cmbPeriodicidade;
        private Forms.Common.MioBotao btnPeriodicidade;
        private Forms.NewForms.CommonControls.CCheckBox chkDom;
        private Forms.NewForms.CommonControls.CCheckBox chkSex;
        private Forms.NewForms.CommonControls.CCheckBox chkTer;
        private Forms.NewForms.CommonControls.CCheckBox chkQua;
        private Forms.NewForms.CommonControls.CCheckBox chkSab;
        private Forms.NewForms.CommonControls.CCheckBox chkQui;
        private Forms.NewForms.CommonControls.CCheckBox chkSeg;
        private Forms.NewForms.CommonControls.CComboBox cmbGrupo;
        private Forms.NewForms.CommonControls.CLabel cLabel9;
        /// <summary>
        /// Owns the designer-created components, which are disposed together in Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private Forms.NewForms.CommonControls.CCheckBox cPrecoProprio;
        private Forms.NewForms.CommonControls.CNumericUpAndDown cnPrecoProprio;
        private Forms.NewForms.CommonControls.CCheckBox cDescontoIrmaos;
        private Forms.NewForms.CommonControls.CComboBox cbCliente;
        private Forms.NewForms.CommonControls.CLabel lbCliente;
        /// <summary>
        /// Its product list is replaced in DataBind and again on every group change.
        /// </summary>
        private SIGE3.Gestor.Produtos.ucProdutoSelector ucProdutoSelector1;

        public ivAvencas()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // The designer captions are overwritten with resource strings here, so the texts set
            // in InitializeComponent are only defaults.
            this.Action = Securities.ComprasVendasCarregamentos.Avencas;
            this.Title = MioResources.ProdutoFacturar;
            cGroupBox1.Text = MioResources.Produto;
            cLabel6.Text = MioResources.Tipo;
            cLabel5.Text = MioResources.Desconto;
            cLabel4.Text = MioResources.Quantidade;
            cLabel3.Text = MioResources.Preco;
            cLabel2.Text = MioResources.Descricao;
            cLabel1.Text = MioResources.Produto;
            cGroupBox2.Text = MioResources.PeriodoFacturacao;
            cLabel8.Text = MioResources.Periodicidade;
            chkFim.Text = MioResources.Fim;
            cLabel7.Text = MioResources.Inicio;
            gpbDiasSemana.Text = MioResources.DiasDaSemana;
            chkSab.Text = MioResources.AbrvSab;
            chkSex.Text = MioResources.AbrvSex;
            chkQui.Text = MioResources.AbrvQui;
            chkQua.Text = MioResources.AbrvQua;
            chkTer.Text = MioResources.AbrvTer;
            chkSeg.Text = MioResources.AbrvSeg;
            chkDom.Text = MioResources.AbrvDom;
            lbCliente.Text = MioResources.Cliente;
            cDescontoIrmaos.Text = MioResources.DescontoIrmaos;
            cPrecoProprio.Text = MioResources.PrecoProprio;

            // Together with the designer's Maximum of 9999999 and 2 decimal places, this lets an
            // own price range from -999999 to 9999999, negative values included.
            cnPrecoProprio.Minimum = -999999;
            // Attached here instead of in the designer. The handler writes to Item, so the
            // checkbox must not change before Item is assigned.
            cPrecoProprio.CheckedChanged += new EventHandler(cPrecoProprio_CheckedChanged);
        }

        //MyEvents

        private void cPrecoProprio_CheckedChanged(object sender, EventArgs e)
        {
            // Own price and sibling discount are kept apart. Any toggle clears DescontoIrmaos, and
            // checking also disables its checkbox. For example, turning own price on while
            // DescontoIrmaos is true leaves it false and locked. Turning it off again re-enables
            // the checkbox, but the flag stays false.
            cnPrecoProprio.Enabled = cPrecoProprio.Checked;            
            Item.DescontoIrmaos = false;
            cDescontoIrmaos.Enabled = !cPrecoProprio.Checked;
        }

        //Properties

        public UtilizadorAvenca Item
        {
            get
            {
                // The as cast yields null when the base item is some other type.
                return base.Item as UtilizadorAvenca;
            }

            set
            {
                base.Item = value;
            }
        }

        //Methods

        protected override void DataBind()
        {
            // Base binding runs first, before this form reads Item.
            base.DataBind();

            var list = new Business.Produtos.ProdutoList(Sige3AppBase.Database);
            list.SelectRowActivos();
            list.Sort(p => p.DisplayName);
            ucProdutoSelector1.ProductList = list;
            ucProdutoSelector1.Value = Item.Produto;
            // The handler is attached only after Value is set, so this subscription cannot react
            // to the initial assignment.
            ucProdutoSelector1.ValueChanged += new EventHandler<EventArgs>(ucProdutoSelector1_ValueChanged);

            cmbGrupo.CanHaveNull = true;
            // The null entry stands for no group filter. cmbGrupo_SelectedIndexChanged treats a
            // null selection or ID 0 as unfiltered.
            cmbGrupo.NullName = "Todos";
            cmbGrupo.BindList<ProdutoGrupoList>();

            cmbPeriodicidade.Bind<AvencaPeriodicidadeList>(Item, "refAvencaPeriodicidade");
            // The enum is bound through its integer property, and EnumT.ToString supplies the
            // display text.
            cmbTipo.Bind<AvencaTipos>(Item, "TipoAsInt", EnumT.ToString);

            txtDescricao.Bind(Item, "ProdutoNome");
            // The price is shown as text, not bound, so each product handler refreshes it by hand.
            lblPreco.Text = Item.Preco.MoneyToStr();

            nudQuantidade.Bind(Item, "Quant");
            nudDesconto.Bind(Item, "Desconto");

            cdtInicio.Bind(Item, "Inicio");
            cdtFim.Bind(Item, "Fim");
            // This sets the initial enabled state from the item. Later changes come through
            // chkFim_CheckedChanged.
            cdtFim.Enabled = Item.FimActive;
            chkFim.Bind(Item, "FimActive");

            // Week days apply only to PrePago and PreLiquidado. The same test is repeated in
            // cmbTipo_SelectedIndexChanged.
            gpbDiasSemana.Enabled = Item.Tipo == AvencaTipos.PrePago || Item.Tipo == AvencaTipos.PreLiquidado;

            chkDom.Bind(Item, "Dom");
            chkSeg.Bind(Item, "Seg");
            chkTer.Bind(Item, "Ter");
            chkQua.Bind(Item, "Qua");
            chkQui.Bind(Item, "Qui");
            chkSex.Bind(Item, "Sex");
            chkSab.Bind(Item, "Sab");

            // The picker appears only for a user with more than one client. With no user, or with
            // zero or one client, it is hidden and refTerceiro is forced to 0. For example, two
            // clients give a list of three entries, the first being the unspecified one with ID 0.
            if (Item.Utilizador != null && Item.Utilizador.Clientes.Count > 1)
            {
                cbCliente.Visible = true;
                lbCliente.Visible = true;
                cbCliente.Bind<TerceiroList>(Item, "refTerceiro", GetClientes());
            }
            else
            {
                cbCliente.Visible = false;
                lbCliente.Visible = false;
                Item.refTerceiro = 0;
            }
            cDescontoIrmaos.Bind(Item, "DescontoIrmaos");
            // The stored description is reset to the product name on every bind.
            Item.Descricao = Item.ProdutoNome;

            cPrecoProprio.Bind(Item, "UsaPrecoProprio");
            cnPrecoProprio.Bind(Item, "PrecoProprio");
            // The enabled state is set after binding, from the item's flag, because the
            // CheckedChanged handler only runs on a later change.
            cnPrecoProprio.Enabled = Item.UsaPrecoProprio;

        }

        private void ucProdutoSelector1_ValueChanged(object sender, EventArgs e)
        {
            // The selector's value is pushed into the item first, so ProdutoNome and Preco below
            // reflect the new product.
            Item.Produto = ucProdutoSelector1.Value;
            Item.Descricao = Item.ProdutoNome;
            lblPreco.Text = Item.Preco.MoneyToStr();
        }
        
        /// <summary>
        /// Puts a placeholder Terceiro with ID 0 ahead of the user's clients, matching the
        /// refTerceiro value of 0 used when the picker is hidden. It is only called when Utilizador
        /// is non-null.
        /// </summary>
        private TerceiroList GetClientes()
        {
            //adicionar cliente NaoEspecificado
            var terceiro = new Terceiro(Sige3AppBase.Database) { TerceiroID = 0, Nome = MioResources.Nao_especificado };
            var list = new TerceiroList(Sige3AppBase.Database);
            list.Add(terceiro);
            list.AddRange(Item.Utilizador.Clientes);
            return list;
        }
        
        //Button Events

        private void btnPeriodicidade_Click(object sender, EventArgs e)
        {
            Periodicidade.lvAvencaPeriodicidades.ShowAll();
        }

        //Control Events

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads Item.Tipo rather than the combo, so it relies on the binding having already
            // written the new selection to the item.
            gpbDiasSemana.Enabled = Item.Tipo == AvencaTipos.PrePago || Item.Tipo == AvencaTipos.PreLiquidado;
        }

        private void chkFim_CheckedChanged(object sender, EventArgs e)
        {
            // The date stays bound to Fim whether the picker is enabled or not.
            cdtFim.Enabled = chkFim.Checked;
        }

        private void cmbProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtDescricao.Text = Item.ProdutoNome;
            Item.Descricao = Item.ProdutoNome;
            lblPreco.Text = Item.Preco.MoneyToStr();
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The full active list is reloaded from the database on each group change, so
            // switching between groups never filters an already filtered list.
            var list = new Business.Produtos.ProdutoList(Sige3AppBase.Database);
            list.SelectRowActivos();
            list.Sort(p => p.DisplayName);

            ProdutoGrupo pg = cmbGrupo.GetSelected<ProdutoGrupo>();
            if (pg != null && pg.ID != 0)
            {
                // Keeps only products whose Grupos contain the chosen ID. For example, choosing
                // group 5 drops every product with no group whose ID is 5.
                list.RemoveAll(p => !p.Grupos.Exists(j => j.ID == pg.ID));

            }

            ucProdutoSelector1.ProductList = list;
        }

        private void cGroupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is null until InitializeComponent creates it, hence the check.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cDescontoIrmaos = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cPrecoProprio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cnPrecoProprio = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudDesconto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.lblPreco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ucProdutoSelector1 = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector();
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.btnPeriodicidade = new QuabeLor.Forms.Common.MioBotao();
            this.cmbPeriodicidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkFim = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cdtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gpbDiasSemana = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbCliente = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbCliente = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cnPrecoProprio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).BeginInit();
            this.cGroupBox2.SuspendLayout();
            this.gpbDiasSemana.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbCliente);
            this.panel1.Controls.Add(this.lbCliente);
            this.panel1.Controls.Add(this.gpbDiasSemana);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Location = new System.Drawing.Point(7, 25);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Size = new System.Drawing.Size(430, 374);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.cDescontoIrmaos);
            this.cGroupBox1.Controls.Add(this.cPrecoProprio);
            this.cGroupBox1.Controls.Add(this.cnPrecoProprio);
            this.cGroupBox1.Controls.Add(this.cmbGrupo);
            this.cGroupBox1.Controls.Add(this.cLabel9);
            this.cGroupBox1.Controls.Add(this.cmbTipo);
            this.cGroupBox1.Controls.Add(this.cLabel6);
            this.cGroupBox1.Controls.Add(this.nudDesconto);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.nudQuantidade);
            this.cGroupBox1.Controls.Add(this.lblPreco);
            this.cGroupBox1.Controls.Add(this.txtDescricao);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Controls.Add(this.ucProdutoSelector1);
            this.cGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(420, 187);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Produto";
            this.cGroupBox1.Enter += new System.EventHandler(this.cGroupBox1_Enter);
            // 
            // cDescontoIrmaos
            // 
            this.cDescontoIrmaos.AutoSize = true;
            this.cDescontoIrmaos.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cDescontoIrmaos.Location = new System.Drawing.Point(271, 161);
            this.cDescontoIrmaos.Name = "cDescontoIrmaos";
            this.cDescontoIrmaos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cDescontoIrmaos.Size = new System.Drawing.Size(121, 17);
            this.cDescontoIrmaos.TabIndex = 16;
            this.cDescontoIrmaos.Text = "Desconto de Irmãos";
            this.cDescontoIrmaos.UseVisualStyleBackColor = true;
            // 
            // cPrecoProprio
            // 
            this.cPrecoProprio.AutoSize = true;
            this.cPrecoProprio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cPrecoProprio.Location = new System.Drawing.Point(215, 107);
            this.cPrecoProprio.Name = "cPrecoProprio";
            this.cPrecoProprio.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cPrecoProprio.Size = new System.Drawing.Size(89, 17);
            this.cPrecoProprio.TabIndex = 15;
            this.cPrecoProprio.Text = "Preço prórpio";
            this.cPrecoProprio.UseVisualStyleBackColor = true;
            // 
            // cnPrecoProprio
            // 
            this.cnPrecoProprio.DecimalPlaces = 2;
            this.cnPrecoProprio.Location = new System.Drawing.Point(310, 106);
            this.cnPrecoProprio.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.cnPrecoProprio.Name = "cnPrecoProprio";
            this.cnPrecoProprio.ShowMoney = false;
            this.cnPrecoProprio.Size = new System.Drawing.Size(87, 20);
            this.cnPrecoProprio.TabIndex = 14;
            // 
            // cmbGrupo
            // 
            this.cmbGrupo.AutoSort = true;
            this.cmbGrupo.CanHaveNull = false;
            this.cmbGrupo.ConstrutorVazio = false;
            this.cmbGrupo.DisableSearch = false;
            this.cmbGrupo.FormattingEnabled = true;
            this.cmbGrupo.InListRefresh = false;
            this.cmbGrupo.Location = new System.Drawing.Point(96, 25);
            this.cmbGrupo.Name = "cmbGrupo";
            this.cmbGrupo.NullName = null;
            this.cmbGrupo.Size = new System.Drawing.Size(301, 21);
            this.cmbGrupo.TabIndex = 13;
            this.cmbGrupo.SelectedIndexChanged += new System.EventHandler(this.cmbGrupo_SelectedIndexChanged);
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(18, 28);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(36, 13);
            this.cLabel9.TabIndex = 12;
            this.cLabel9.Text = "Grupo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(271, 132);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(126, 21);
            this.cmbTipo.TabIndex = 11;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(212, 135);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(28, 13);
            this.cLabel6.TabIndex = 10;
            this.cLabel6.Text = "Tipo";
            // 
            // nudDesconto
            // 
            this.nudDesconto.DecimalPlaces = 3;
            this.nudDesconto.Location = new System.Drawing.Point(96, 159);
            this.nudDesconto.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudDesconto.Name = "nudDesconto";
            this.nudDesconto.ShowMoney = false;
            this.nudDesconto.Size = new System.Drawing.Size(102, 20);
            this.nudDesconto.TabIndex = 9;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(18, 161);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(53, 13);
            this.cLabel5.TabIndex = 8;
            this.cLabel5.Text = "Desconto";
            // 
            // nudQuantidade
            // 
            this.nudQuantidade.DecimalPlaces = 2;
            this.nudQuantidade.Location = new System.Drawing.Point(96, 133);
            this.nudQuantidade.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.nudQuantidade.Name = "nudQuantidade";
            this.nudQuantidade.ShowMoney = false;
            this.nudQuantidade.Size = new System.Drawing.Size(102, 20);
            this.nudQuantidade.TabIndex = 7;
            // 
            // lblPreco
            // 
            this.lblPreco.AutoSize = true;
            this.lblPreco.Location = new System.Drawing.Point(93, 103);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(13, 13);
            this.lblPreco.TabIndex = 6;
            this.lblPreco.Text = "_";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(96, 76);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(301, 20);
            this.txtDescricao.TabIndex = 5;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(18, 135);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(62, 13);
            this.cLabel4.TabIndex = 3;
            this.cLabel4.Text = "Quantidade";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(18, 103);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(35, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Preço";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(18, 79);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(55, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Descrição";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 55);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(44, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Produto";
            // 
            // ucProdutoSelector1
            // 
            this.ucProdutoSelector1.Location = new System.Drawing.Point(93, 48);
            this.ucProdutoSelector1.Name = "ucProdutoSelector1";
            this.ucProdutoSelector1.ProductList = null;
            this.ucProdutoSelector1.Size = new System.Drawing.Size(307, 27);
            this.ucProdutoSelector1.TabIndex = 17;
            this.ucProdutoSelector1.Value = null;
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.btnPeriodicidade);
            this.cGroupBox2.Controls.Add(this.cmbPeriodicidade);
            this.cGroupBox2.Controls.Add(this.cLabel8);
            this.cGroupBox2.Controls.Add(this.chkFim);
            this.cGroupBox2.Controls.Add(this.cdtFim);
            this.cGroupBox2.Controls.Add(this.cdtInicio);
            this.cGroupBox2.Controls.Add(this.cLabel7);
            this.cGroupBox2.Location = new System.Drawing.Point(3, 196);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(420, 79);
            this.cGroupBox2.TabIndex = 1;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Período de Faturação";
            // 
            // btnPeriodicidade
            // 
            this.btnPeriodicidade.CheckPermission = true;
            this.btnPeriodicidade.CommandID = ((long)(0));
            this.btnPeriodicidade.CommandKey = "";
            this.btnPeriodicidade.DefaultButton = false;
            this.btnPeriodicidade.Enabled2 = true;
            this.btnPeriodicidade.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Text;
            this.btnPeriodicidade.Hash = null;
            this.btnPeriodicidade.Icone = null;
            this.btnPeriodicidade.IconKey = null;
            this.btnPeriodicidade.Image = null;
            this.btnPeriodicidade.IsTranslated = false;
            this.btnPeriodicidade.Location = new System.Drawing.Point(379, 42);
            this.btnPeriodicidade.Name = "btnPeriodicidade";
            this.btnPeriodicidade.ShortcutText = "";
            this.btnPeriodicidade.ShowShortcut = false;
            this.btnPeriodicidade.Size = new System.Drawing.Size(29, 21);
            this.btnPeriodicidade.TabIndex = 6;
            this.btnPeriodicidade.Text = ">";
            this.btnPeriodicidade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPeriodicidade.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnPeriodicidade.UseVisualStyleBackColor = true;
            this.btnPeriodicidade.Click += new System.EventHandler(this.btnPeriodicidade_Click);
            // 
            // cmbPeriodicidade
            // 
            this.cmbPeriodicidade.AutoSort = true;
            this.cmbPeriodicidade.CanHaveNull = false;
            this.cmbPeriodicidade.ConstrutorVazio = false;
            this.cmbPeriodicidade.DisableSearch = false;
            this.cmbPeriodicidade.FormattingEnabled = true;
            this.cmbPeriodicidade.InListRefresh = false;
            this.cmbPeriodicidade.Location = new System.Drawing.Point(252, 42);
            this.cmbPeriodicidade.Name = "cmbPeriodicidade";
            this.cmbPeriodicidade.NullName = null;
            this.cmbPeriodicidade.Size = new System.Drawing.Size(121, 21);
            this.cmbPeriodicidade.TabIndex = 5;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(249, 27);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(71, 13);
            this.cLabel8.TabIndex = 4;
            this.cLabel8.Text = "Periodicidade";
            // 
            // chkFim
            // 
            this.chkFim.AutoSize = true;
            this.chkFim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFim.Location = new System.Drawing.Point(134, 26);
            this.chkFim.Name = "chkFim";
            this.chkFim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFim.Size = new System.Drawing.Size(42, 17);
            this.chkFim.TabIndex = 3;
            this.chkFim.Text = "Fim";
            this.chkFim.UseVisualStyleBackColor = true;
            this.chkFim.CheckedChanged += new System.EventHandler(this.chkFim_CheckedChanged);
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(134, 43);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(85, 20);
            this.cdtFim.TabIndex = 2;
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(21, 43);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(85, 20);
            this.cdtInicio.TabIndex = 1;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(18, 27);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(34, 13);
            this.cLabel7.TabIndex = 0;
            this.cLabel7.Text = "Início";
            // 
            // gpbDiasSemana
            // 
            this.gpbDiasSemana.Controls.Add(this.chkDom);
            this.gpbDiasSemana.Controls.Add(this.chkSex);
            this.gpbDiasSemana.Controls.Add(this.chkTer);
            this.gpbDiasSemana.Controls.Add(this.chkQua);
            this.gpbDiasSemana.Controls.Add(this.chkSab);
            this.gpbDiasSemana.Controls.Add(this.chkQui);
            this.gpbDiasSemana.Controls.Add(this.chkSeg);
            this.gpbDiasSemana.Location = new System.Drawing.Point(3, 280);
            this.gpbDiasSemana.Name = "gpbDiasSemana";
            this.gpbDiasSemana.Size = new System.Drawing.Size(420, 57);
            this.gpbDiasSemana.TabIndex = 2;
            this.gpbDiasSemana.TabStop = false;
            this.gpbDiasSemana.Text = "Dias Semana";
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDom.Location = new System.Drawing.Point(340, 23);
            this.chkDom.Name = "chkDom";
            this.chkDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 13;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(237, 23);
            this.chkSex.Name = "chkSex";
            this.chkSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 12;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(86, 23);
            this.chkTer.Name = "chkTer";
            this.chkTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 11;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(135, 23);
            this.chkQua.Name = "chkQua";
            this.chkQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 10;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSab.Location = new System.Drawing.Point(288, 23);
            this.chkSab.Name = "chkSab";
            this.chkSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 9;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(188, 23);
            this.chkQui.Name = "chkQui";
            this.chkQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 8;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(34, 23);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 7;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            // 
            // cbCliente
            // 
            this.cbCliente.AutoSort = true;
            this.cbCliente.CanHaveNull = false;
            this.cbCliente.ConstrutorVazio = false;
            this.cbCliente.DisableSearch = false;
            this.cbCliente.FormattingEnabled = true;
            this.cbCliente.InListRefresh = false;
            this.cbCliente.Location = new System.Drawing.Point(89, 343);
            this.cbCliente.Name = "cbCliente";
            this.cbCliente.NullName = null;
            this.cbCliente.Size = new System.Drawing.Size(322, 21);
            this.cbCliente.TabIndex = 13;
            // 
            // lbCliente
            // 
            this.lbCliente.AutoSize = true;
            this.lbCliente.Location = new System.Drawing.Point(16, 346);
            this.lbCliente.Name = "lbCliente";
            this.lbCliente.Size = new System.Drawing.Size(39, 13);
            this.lbCliente.TabIndex = 12;
            this.lbCliente.Text = "Cliente";
            // 
            // ivAvencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "ivAvencas";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
            this.Size = new System.Drawing.Size(444, 465);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cnPrecoProprio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDesconto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantidade)).EndInit();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.gpbDiasSemana.ResumeLayout(false);
            this.gpbDiasSemana.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
