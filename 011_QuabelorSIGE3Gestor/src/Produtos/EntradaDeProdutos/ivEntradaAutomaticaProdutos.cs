/*
 * Edits one automatic product-entry record, an EntradaAutomatica. The record holds a supplier, a
 * document type series, a destination warehouse and an optional origin warehouse, weekday flags, a
 * processing hour and a grid of lines. The constructor builds the controls, sets the security
 * action and the localized captions, and hooks the supplier combo. DataBind then binds each
 * control to a property of the item and filters the grid. The grid's product choices are limited
 * to the chosen supplier only while cCheckBox1 is ticked. Ticking that box or committing a
 * supplier choice re-runs the filter, and Save refuses to continue until a supplier and a series
 * are set.
 */
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor.Terceiros;
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Business.Armazems;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos
{
    public class ivEntradaAutomaticaProdutos : ItemViewer
    {
        private CGroupBox cGroupBox1;
        private CLabel cLabel1;
        private CComboBox cmbFornecedor;
        private CTextBox txtNome;
        private CComboBox cmbTipoDocumento;
        private CLabel cLabel4;
        private CLabel cLabel3;
        private QuabeLor.Forms.SIGE3.EntradasAuto.EntradasAutoGrid Linhas;
        private CCheckBox cCheckBox1;
        private CComboBox cmbArmazem;
        private CLabel cLabel7;
        private CCheckBox ckDom;
        private CCheckBox ckSab;
        private CCheckBox ckSex;
        private CCheckBox ckQui;
        private CCheckBox ckQua;
        private CCheckBox ckTer;
        private CCheckBox ckSeg;
        private CComboBox cbArmazemOrigem;
        private CLabel cLabel2;
        private CTextBox txtHora;
        private CLabel cLabel5;
        private System.ComponentModel.IContainer components = null;


        public ivEntradaAutomaticaProdutos()
        {
            InitializeComponent();

            Action = global::SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.EntradaProdutosAutomatica;

            Title = MioResources.EntradaAutomaticaProdutos;
            // With column generation off, the grid shows only the columns EntradasAutoGrid defines
            // itself, not one per property of the bound item.
            Linhas.AutoGenerateColumns = false;
            Linhas.AllowUserToAddRows = true;
            Linhas.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            // SelectionChangeCommitted fires on user picks, not on programmatic changes, so the
            // binding in DataBind does not trigger a reload and DataBind calls LoadProdutos
            // itself.
            cmbFornecedor.SelectionChangeCommitted += new EventHandler(cmbFornecedor_SelectionChangeCommitted);

            cGroupBox1.Text = MioResources.DadosDoDocumento;
            cLabel2.Text = MioResources.Armazem_Origem;
            ckDom.Text = MioResources.Domingo;
            ckSab.Text = MioResources.Sabado;
            ckSex.Text = MioResources.Sexta;
            ckQui.Text = MioResources.Quinta;
            ckQua.Text = MioResources.Quarta;
            ckTer.Text = MioResources.Terca;
            ckSeg.Text = MioResources.Segunda;
            cLabel7.Text = MioResources.Armazem_Destino;
            cLabel4.Text = MioResources.Nome;
            cLabel3.Text = MioResources.TipoDeDocumento;
            cCheckBox1.Text = MioResources.MostrarApenasProdutosFornecedorEscolhido;
            cLabel1.Text = MioResources.Fornecedor;
            // The resource text gets a literal "(h)" suffix to show the field is an hour.
            cLabel5.Text = $"{MioResources.HoraProcessamento}(h)";
        }

        private void cmbFornecedor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cCheckBox1.Checked) LoadProdutos();
        }

        /// <summary>
        /// The getter returns null when the base item is not an EntradaAutomatica, and the setter
        /// also points the grid at the new item.
        /// </summary>
        public EntradaAutomatica Item
        {
            get { return base.Item as EntradaAutomatica; }
            set
            {
                base.Item = value;
                this.Linhas.DataSource = value;
            }
        }

        /// <summary>
        /// The supplier combo must be bound before LoadProdutos runs, because LoadProdutos reads
        /// its current selection; the grid is then re-pointed at the item.
        /// </summary>
        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");
            this.cmbFornecedor.Bind<TerceiroList>(this.Item, "refFornecedor", TerceiroList.GetFornecedores());
            this.cmbTipoDocumento.Bind<EntradaProdutoTipoDocumentoList>(this.Item, "refTipoDocumentoSerie");
            this.cmbArmazem.Bind<ArmazemList>(this.Item, "refArmazem", ArmazemList.GetAll());
            this.cbArmazemOrigem.Bind<ArmazemList>(this.Item, "refArmazemOrigem", GetArmazensOrigem());
            this.ckSeg.Bind(this.Item, "Seg");
            this.ckTer.Bind(this.Item, "Ter");
            this.ckQua.Bind(this.Item, "Qua");
            this.ckQui.Bind(this.Item, "Qui");
            this.ckSex.Bind(this.Item, "Sex");
            this.ckSab.Bind(this.Item, "Sab");
            this.ckDom.Bind(this.Item, "Dom");
            this.txtHora.Bind(this.Item, "Hora");

            LoadProdutos();
            Linhas.DataSource = Item;
        }

        /// <summary>
        /// Puts an unsaved Armazem at index 0, named with the "no origin warehouse" text, so the
        /// origin combo offers an empty choice alongside the real warehouses.
        /// </summary>
        private ArmazemList GetArmazensOrigem()
        {
            ArmazemList list = ArmazemList.GetAll();
            Armazem armazem = new Armazem(Sige3AppBase.Database);
            armazem.Nome = MioResources.SemArmazemOrigem;
            list.Insert(0, armazem);
            return list;
        }

        private void cCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            LoadProdutos();
        }

        /// <summary>
        /// A reference of 0 means nothing was chosen; the supplier is checked first, so only the
        /// first missing field is reported.
        /// </summary>
        public override Result Save()
        {
            if (Item.refFornecedor == 0)
                return QuabeLor.Result.Error(MioResources.ÉNecessarioIdentificarFornecedor);

            if (Item.refTipoDocumentoSerie == 0)
                return QuabeLor.Result.Error(MioResources.ÉNecessárioIdentificarTipoDocumento);

            return base.Save();
        }

        /// <summary>
        /// After the supplier list viewer runs, the combo is rebound with a freshly fetched
        /// supplier list so it shows the current suppliers; the result is always true.
        /// </summary>
        public bool ShowFornecedores()
        {
            lvTerceiro.ShowByTipo(TerceiroTipos.Fornecedor);
            this.cmbFornecedor.Bind<TerceiroList>(this.Item, "refFornecedor", TerceiroList.GetFornecedores());
            this.Refresh();
            return true;
        }

        public bool ShowProdutos()
        {
            lvProdutos.ShowAll();
            LoadProdutos();
            return true;
        }

        /// <summary>
        /// Passing null clears the supplier filter, so the grid offers every product.
        /// </summary>
        private void LoadProdutos()
        {
            if (cCheckBox1.Checked)
                Linhas.FilterProdutosByFornecedor(cmbFornecedor.GetSelected<Terceiro>());
            else
                Linhas.FilterProdutosByFornecedor(null);
        }

        /// <summary>
        /// Finds or creates the product-entry document type and returns its first series. On a
        /// database with neither, this makes two inserts: the type with code "EP", then a series
        /// "EPS" linked to it.
        /// </summary>
        private static TipoDocumentoSerie GetSerieEntrada()
        {
            TipoDocumento doc;
            TipoDocumentoList TipoDoca = new TipoDocumentoList(Sige3AppBase.Database);
            TipoDoca.SelectAll();
            doc = TipoDoca.Find(p => p.Tipo == TiposDocumento.EntradaProdutos);

            if (doc == null)
            {
                doc = new TipoDocumento(Sige3AppBase.Database);
                doc.Tipo = TiposDocumento.EntradaProdutos;
                doc.TerceiroTipo = TerceiroTipos.Fornecedor;
                doc.Nome = MioResources.EntradaDeProdutos;
                doc.Codigo = "EP";
                doc.Insert();
            }

            TipoDocumentoSerie serie = doc.Series.FirstOrDefault();
            if (serie == null)
            {
                serie = new TipoDocumentoSerie(Sige3AppBase.Database);
                serie.TipoDocumento = doc;
                serie.Sigla = "EPS";
                serie.Codigo = "EPS";
                serie.Insert();
            }
            return serie;
        }

        /// <summary>
        /// Disposing the designer container also releases the controls that were constructed with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the group box docks to the top and the grid fills the rest of panel1.
        /// The captions set here are replaced by the resource strings in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.txtHora = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbArmazemOrigem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ckDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cmbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cmbTipoDocumento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbFornecedor = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cCheckBox1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.Linhas = new QuabeLor.Forms.SIGE3.EntradasAuto.EntradasAutoGrid();
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Linhas);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(848, 564);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.txtHora);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.cbArmazemOrigem);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Controls.Add(this.ckDom);
            this.cGroupBox1.Controls.Add(this.ckSab);
            this.cGroupBox1.Controls.Add(this.ckSex);
            this.cGroupBox1.Controls.Add(this.ckQui);
            this.cGroupBox1.Controls.Add(this.ckQua);
            this.cGroupBox1.Controls.Add(this.ckTer);
            this.cGroupBox1.Controls.Add(this.ckSeg);
            this.cGroupBox1.Controls.Add(this.cmbArmazem);
            this.cGroupBox1.Controls.Add(this.cLabel7);
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Controls.Add(this.cmbTipoDocumento);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cmbFornecedor);
            this.cGroupBox1.Controls.Add(this.cCheckBox1);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.cGroupBox1.Location = new System.Drawing.Point(5, 5);
            this.cGroupBox1.Margin = new System.Windows.Forms.Padding(10);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(838, 137);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Dados do documento";
            // 
            // txtHora
            // 
            this.txtHora.Location = new System.Drawing.Point(770, 107);
            this.txtHora.Name = "txtHora";
            this.txtHora.OnlyNumbers = false;
            this.txtHora.Size = new System.Drawing.Size(42, 20);
            this.txtHora.TabIndex = 25;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(634, 111);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(121, 13);
            this.cLabel5.TabIndex = 24;
            this.cLabel5.Text = "Hora Processamento (h)";
            // 
            // cbArmazemOrigem
            // 
            this.cbArmazemOrigem.AutoSort = true;
            this.cbArmazemOrigem.CanHaveNull = false;
            this.cbArmazemOrigem.ConstrutorVazio = false;
            this.cbArmazemOrigem.DisableSearch = false;
            this.cbArmazemOrigem.FormattingEnabled = true;
            this.cbArmazemOrigem.InListRefresh = false;
            this.cbArmazemOrigem.Location = new System.Drawing.Point(465, 47);
            this.cbArmazemOrigem.Name = "cbArmazemOrigem";
            this.cbArmazemOrigem.NullName = null;
            this.cbArmazemOrigem.Size = new System.Drawing.Size(347, 21);
            this.cbArmazemOrigem.TabIndex = 23;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(369, 51);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(86, 13);
            this.cLabel2.TabIndex = 22;
            this.cLabel2.Text = "Armazém Origem";
            // 
            // ckDom
            // 
            this.ckDom.AutoSize = true;
            this.ckDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckDom.Location = new System.Drawing.Point(526, 110);
            this.ckDom.Name = "ckDom";
            this.ckDom.Size = new System.Drawing.Size(68, 17);
            this.ckDom.TabIndex = 21;
            this.ckDom.Text = "Domingo";
            this.ckDom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckDom.UseVisualStyleBackColor = true;
            // 
            // ckSab
            // 
            this.ckSab.AutoSize = true;
            this.ckSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckSab.Location = new System.Drawing.Point(433, 110);
            this.ckSab.Name = "ckSab";
            this.ckSab.Size = new System.Drawing.Size(63, 17);
            this.ckSab.TabIndex = 20;
            this.ckSab.Text = "Sabado";
            this.ckSab.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckSab.UseVisualStyleBackColor = true;
            // 
            // ckSex
            // 
            this.ckSex.AutoSize = true;
            this.ckSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckSex.Location = new System.Drawing.Point(351, 110);
            this.ckSex.Name = "ckSex";
            this.ckSex.Size = new System.Drawing.Size(53, 17);
            this.ckSex.TabIndex = 19;
            this.ckSex.Text = "Sexta";
            this.ckSex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckSex.UseVisualStyleBackColor = true;
            // 
            // ckQui
            // 
            this.ckQui.AutoSize = true;
            this.ckQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckQui.Location = new System.Drawing.Point(264, 111);
            this.ckQui.Name = "ckQui";
            this.ckQui.Size = new System.Drawing.Size(57, 17);
            this.ckQui.TabIndex = 18;
            this.ckQui.Text = "Quinta";
            this.ckQui.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckQui.UseVisualStyleBackColor = true;
            // 
            // ckQua
            // 
            this.ckQua.AutoSize = true;
            this.ckQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckQua.Location = new System.Drawing.Point(181, 111);
            this.ckQua.Name = "ckQua";
            this.ckQua.Size = new System.Drawing.Size(58, 17);
            this.ckQua.TabIndex = 17;
            this.ckQua.Text = "Quarta";
            this.ckQua.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckQua.UseVisualStyleBackColor = true;
            // 
            // ckTer
            // 
            this.ckTer.AutoSize = true;
            this.ckTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckTer.Location = new System.Drawing.Point(105, 110);
            this.ckTer.Name = "ckTer";
            this.ckTer.Size = new System.Drawing.Size(54, 17);
            this.ckTer.TabIndex = 16;
            this.ckTer.Text = "Terça";
            this.ckTer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckTer.UseVisualStyleBackColor = true;
            // 
            // ckSeg
            // 
            this.ckSeg.AutoSize = true;
            this.ckSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckSeg.Location = new System.Drawing.Point(18, 110);
            this.ckSeg.Name = "ckSeg";
            this.ckSeg.Size = new System.Drawing.Size(69, 17);
            this.ckSeg.TabIndex = 15;
            this.ckSeg.Text = "Segunda";
            this.ckSeg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckSeg.UseVisualStyleBackColor = true;
            // 
            // cmbArmazem
            // 
            this.cmbArmazem.AutoSort = true;
            this.cmbArmazem.CanHaveNull = false;
            this.cmbArmazem.ConstrutorVazio = false;
            this.cmbArmazem.DisableSearch = false;
            this.cmbArmazem.FormattingEnabled = true;
            this.cmbArmazem.InListRefresh = false;
            this.cmbArmazem.Location = new System.Drawing.Point(465, 74);
            this.cmbArmazem.Name = "cmbArmazem";
            this.cmbArmazem.NullName = null;
            this.cmbArmazem.Size = new System.Drawing.Size(347, 21);
            this.cmbArmazem.TabIndex = 14;
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(369, 78);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(89, 13);
            this.cLabel7.TabIndex = 13;
            this.cLabel7.Text = "Armazém Destino";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(418, 18);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(394, 20);
            this.txtNome.TabIndex = 7;
            // 
            // cmbTipoDocumento
            // 
            this.cmbTipoDocumento.AutoSort = true;
            this.cmbTipoDocumento.CanHaveNull = false;
            this.cmbTipoDocumento.ConstrutorVazio = false;
            this.cmbTipoDocumento.DisableSearch = false;
            this.cmbTipoDocumento.FormattingEnabled = true;
            this.cmbTipoDocumento.InListRefresh = false;
            this.cmbTipoDocumento.Location = new System.Drawing.Point(120, 75);
            this.cmbTipoDocumento.Name = "cmbTipoDocumento";
            this.cmbTipoDocumento.NullName = null;
            this.cmbTipoDocumento.Size = new System.Drawing.Size(211, 21);
            this.cmbTipoDocumento.TabIndex = 6;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(369, 22);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(35, 13);
            this.cLabel4.TabIndex = 5;
            this.cLabel4.Text = "Nome";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 79);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(99, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Tipo de documento";
            // 
            // cmbFornecedor
            // 
            this.cmbFornecedor.AutoSort = true;
            this.cmbFornecedor.CanHaveNull = false;
            this.cmbFornecedor.ConstrutorVazio = false;
            this.cmbFornecedor.DisableSearch = false;
            this.cmbFornecedor.FormattingEnabled = true;
            this.cmbFornecedor.InListRefresh = false;
            this.cmbFornecedor.Location = new System.Drawing.Point(83, 21);
            this.cmbFornecedor.Name = "cmbFornecedor";
            this.cmbFornecedor.NullName = null;
            this.cmbFornecedor.Size = new System.Drawing.Size(249, 21);
            this.cmbFornecedor.TabIndex = 1;
            // 
            // cCheckBox1
            // 
            this.cCheckBox1.AutoSize = true;
            this.cCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cCheckBox1.Location = new System.Drawing.Point(18, 51);
            this.cCheckBox1.Name = "cCheckBox1";
            this.cCheckBox1.Size = new System.Drawing.Size(260, 17);
            this.cCheckBox1.TabIndex = 12;
            this.cCheckBox1.Text = "Mostrar produtos apenas do fornecedor escolhido";
            this.cCheckBox1.UseVisualStyleBackColor = true;
            this.cCheckBox1.CheckedChanged += new System.EventHandler(this.cCheckBox1_CheckedChanged);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(16, 25);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(61, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Fornecedor";
            // 
            // Linhas
            // 
            this.Linhas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Linhas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Linhas.Location = new System.Drawing.Point(5, 142);
            this.Linhas.Name = "Linhas";
            this.Linhas.Size = new System.Drawing.Size(838, 417);
            this.Linhas.TabIndex = 11;
            // 
            // ivEntradaAutomaticaProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivEntradaAutomaticaProdutos";
            this.Size = new System.Drawing.Size(858, 654);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Linhas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
