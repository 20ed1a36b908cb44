using QuabeLor.BusinessLayer.Enums;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.IO
{
    public class ivProdutoIO : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private MioLabel lbArmazem;
        private MioLabel mioLabel2;
        private MioLabel mioLabel1;
        private MioLabel mioLabel3;
        private MioLabel mioLabel5;
        private MioLabel mioLabel4;
        private CDateTime dtData;
        private CComboBox cmbTipo;
        private CComboBox cmbArmazem;
        private CTextBox txtDescricao;
        private CNumericUpAndDown nudQuantidade;
        private CNumericUpAndDown nudCusto;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private CLabel lbProduto;
        private CLabel lbGrupo;
        private CComboBox cmbProduto;
        private CComboBox cmbGrupo;
        private Moeda moeda2;

        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Construtor.
        /// </summary>
        public ivProdutoIO()
        {
            InitializeComponent();
            Title = MioResources.Produto + " - " + MioResources.Movimento;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Movimentos;
            cGroupBox2.Text = MioResources.Movimento;
            moeda2.Text = QuabeLor.Regional.RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
            lbArmazem.Text = MioResources.Armazem + ":";
            mioLabel2.Text = MioResources.Tipo + ":";
            mioLabel1.Text = MioResources.Data + ":";
            mioLabel3.Text = MioResources.Quantidade + ":";
            mioLabel5.Text = MioResources.CustoUnitario_;
            mioLabel4.Text = MioResources.Descricao + ":";
            cGroupBox1.Text = MioResources.Produto;
            lbProduto.Text = MioResources.NomeProduto;
            lbGrupo.Text = MioResources.Grupo + ":";
            dtData.Value = Sige3AppBase.Now;
        }

        /// <summary>
        /// Grava a informação.
        /// </summary>
        public override QuabeLor.Result Save()
        {
            string msg = Item.Produto.GetStockByArmazem(Item.refArmazem) <= 0 
                ? "O stock do produto " + Item.Produto.Descricao + " é <= 0 para o armazém seleccionado. Pretende continuar?"
                : "O produto " + Item.Produto.Descricao + " irá ficar com stock negativo ao efetuar esta operação, pretende continuar?";
            if ( (Item.Tipo == ProdutoIOTipo.Saida || Item.Tipo == ProdutoIOTipo.Quebra)
                && Item.Produto.GetStockByArmazem(Item.refArmazem) - Item.Quant <= 0
                && !QuabeLor.Forms.MsgBox.AskYesOrNo(msg)) return QuabeLor.Result.Error("Produto sem stock para o armazém seleccionado.");

            var ret =  base.Save();
            if (ret.Ok)
            {
                var pr = Produto.GetByID(Item.refProduto);
                if (pr != null)
                    Item.Produto.PrecoMedioCusto = pr.PrecoMedioCusto;
            }
            return ret;
        }

        /// <summary>
        /// Tipo concreto do item.
        /// </summary>
        public QuabeLor.Business.Produtos.IOs.ProdutoIO Item
        {
            get { return base.Item as QuabeLor.Business.Produtos.IOs.ProdutoIO; }
            set { base.Item = value; }
        }
        /// <summary>
        /// Passa os dados para as componentes visues.
        /// </summary>
        protected override void DataBind()
        {
            if (Item.ID == 0)
            {
                Item.Tipo = ProdutoIOTipo.Entrada;
                if (Item.Produto != null)
                    Item.PrecoUnitario = Item.Produto.Custo;
            }

            base.DataBind();
            if (Item.refArmazem == 0)
                Item.refArmazem = Sige3AppBase.Info.Computer.refArmazem;
            dtData.Bind(Item, "Data");
            txtDescricao.Bind(Item, "Descricao");
            nudCusto.Bind(Item, "PrecoUnitario");
            nudQuantidade.Bind(Item, "PositiveQuant");

            var lista = new System.Collections.Generic.List<ProdutoIOTipo>() { ProdutoIOTipo.Error,
                ProdutoIOTipo.Entrada, ProdutoIOTipo.Saida, ProdutoIOTipo.Quebra };
            cmbTipo.Bind<ProdutoIOTipo>(Item, "Tipo", EnumList.Format, lista);

            cmbArmazem.Bind(Item, "refArmazem", QuabeLor.Business.Armazems.ArmazemList.GetAll());
            ProdutoOrGrupo();
            SetEditable();
        }

        /// <summary>
        /// Coloca os dados como editaveis ou read-only.
        /// </summary>
        private void SetEditable()
        {
            bool canedit = Item.refDocumentoLinha == 0;
            cmbArmazem.Enabled = canedit;
            cmbTipo.Enabled = canedit;
            cmbProduto.Enabled = canedit;
            cmbGrupo.Enabled = canedit;
            nudQuantidade.Enabled = canedit;
            nudCusto.Enabled = canedit || Item.Documento != null && Item.Documento.TipoDocumento.Tipo == QuabeLor.Types.Enums2.TiposDocumento.Stock_inicial; // o inventário inicial tem o precouni nos documentos
            txtDescricao.Enabled = canedit;
            dtData.Enabled = canedit;
        }

        private void ProdutoOrGrupo()
        {
            if (Item.Produto == null)
            {
                // escolher produto e grupo
                var produtos = ProdutoList.SelectAll(Sige3AppBase.Database);
                produtos = ProdutoList.OrderByNome(produtos);
                produtos.RemoveAll(p => p.IsComposto);
                cmbProduto.Bind(Item, "refProduto", produtos, "ProdutoID", "Descricao");

                cmbGrupo.ValueMember = "Nome";
                cmbGrupo.DisplayMember = "Nome";
                cmbGrupo.DataSource = ProdutoGrupoList.SelectAll(Sige3AppBase.Database).AsGeneric;
                cmbProduto.Visible = true;
                lbProduto.Visible = false;
                lbGrupo.Visible = true;
                cmbGrupo.Visible = true;
            }
            else
            {
                // fixo
                Item.refProduto = Item.Produto.ProdutoID;
                lbProduto.Text = Item.Produto.Descricao;
                cmbProduto.Visible = false;
                lbProduto.Visible = true;
                lbGrupo.Visible = false;
                cmbGrupo.Visible = false;
            }
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            var grupo = (ProdutoGrupo)cmbGrupo.SelectedItem;
            if (grupo != null)
            {
                var produtos = ProdutoList.OrderByNome(ProdutoList.GetByGrupo(grupo));
                produtos.RemoveAll(p => p.IsComposto);
                cmbProduto.Bind(Item, "refProduto", produtos, "ProdutoID", "Descricao");
            }
        }

        /// <summary>
        /// Substitui o ponto pela vírgula.
        /// </summary>
        private void nud_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(components);
            moeda2 = new QuabeLor.Forms.NewForms.Moeda(components);
            nudCusto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(components);
            nudQuantidade = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(components);
            txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(components);
            cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            cmbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            dtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(components);
            lbArmazem = new QuabeLor.Forms.Common.MioLabel();
            mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(components);
            cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            cmbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(components);
            lbProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            lbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(components);
            panel1.SuspendLayout();
            cGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudCusto).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudQuantidade).BeginInit();
            cGroupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(cGroupBox2);
            panel1.Controls.Add(cGroupBox1);
            panel1.Size = new System.Drawing.Size(384, 287);
            // 
            // cGroupBox2
            // 
            cGroupBox2.Controls.Add(moeda2);
            cGroupBox2.Controls.Add(nudCusto);
            cGroupBox2.Controls.Add(nudQuantidade);
            cGroupBox2.Controls.Add(txtDescricao);
            cGroupBox2.Controls.Add(cmbTipo);
            cGroupBox2.Controls.Add(cmbArmazem);
            cGroupBox2.Controls.Add(dtData);
            cGroupBox2.Controls.Add(lbArmazem);
            cGroupBox2.Controls.Add(mioLabel2);
            cGroupBox2.Controls.Add(mioLabel1);
            cGroupBox2.Controls.Add(mioLabel3);
            cGroupBox2.Controls.Add(mioLabel5);
            cGroupBox2.Controls.Add(mioLabel4);
            cGroupBox2.Location = new System.Drawing.Point(4, 94);
            cGroupBox2.Name = "cGroupBox2";
            cGroupBox2.Size = new System.Drawing.Size(377, 196);
            cGroupBox2.TabIndex = 1;
            cGroupBox2.TabStop = false;
            cGroupBox2.Text = "Movimento";
            // 
            // moeda2
            // 
            moeda2.AutoSize = true;
            moeda2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            moeda2.Location = new System.Drawing.Point(317, 166);
            moeda2.Name = "moeda2";
            moeda2.Size = new System.Drawing.Size(16, 17);
            moeda2.TabIndex = 30;
            moeda2.Text = "€";
            // 
            // nudCusto
            // 
            nudCusto.DecimalPlaces = 2;
            nudCusto.Location = new System.Drawing.Point(133, 164);
            nudCusto.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            nudCusto.Name = "nudCusto";
            nudCusto.ShowMoney = false;
            nudCusto.Size = new System.Drawing.Size(178, 20);
            nudCusto.TabIndex = 28;
            nudCusto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudCusto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // nudQuantidade
            // 
            nudQuantidade.DecimalPlaces = 4;
            nudQuantidade.Location = new System.Drawing.Point(133, 76);
            nudQuantidade.Maximum = new decimal(new int[] { 1316134911, 2328, 0, 0 });
            nudQuantidade.Minimum = new decimal(new int[] { 1316134911, 2328, 0, -2147483648 });
            nudQuantidade.Name = "nudQuantidade";
            nudQuantidade.ShowMoney = false;
            nudQuantidade.Size = new System.Drawing.Size(200, 20);
            nudQuantidade.TabIndex = 27;
            nudQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudQuantidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nud_KeyPress);
            // 
            // txtDescricao
            // 
            txtDescricao.Location = new System.Drawing.Point(133, 135);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.OnlyNumbers = false;
            txtDescricao.Size = new System.Drawing.Size(200, 20);
            txtDescricao.TabIndex = 26;
            // 
            // cmbTipo
            // 
            cmbTipo.AutoSort = true;
            cmbTipo.CanHaveNull = false;
            cmbTipo.ConstrutorVazio = false;
            cmbTipo.DisableSearch = false;
            cmbTipo.FormattingEnabled = true;
            cmbTipo.InListRefresh = false;
            cmbTipo.Location = new System.Drawing.Point(133, 105);
            cmbTipo.Name = "cmbTipo";
            cmbTipo.NullName = null;
            cmbTipo.Size = new System.Drawing.Size(200, 21);
            cmbTipo.TabIndex = 25;
            // 
            // cmbArmazem
            // 
            cmbArmazem.AutoSort = true;
            cmbArmazem.CanHaveNull = false;
            cmbArmazem.ConstrutorVazio = false;
            cmbArmazem.DisableSearch = false;
            cmbArmazem.FormattingEnabled = true;
            cmbArmazem.InListRefresh = false;
            cmbArmazem.Location = new System.Drawing.Point(133, 46);
            cmbArmazem.Name = "cmbArmazem";
            cmbArmazem.NullName = null;
            cmbArmazem.Size = new System.Drawing.Size(200, 21);
            cmbArmazem.TabIndex = 24;
            // 
            // dtData
            // 
            dtData.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            dtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtData.Location = new System.Drawing.Point(133, 17);
            dtData.Name = "dtData";
            dtData.NullToToday = true;
            dtData.Size = new System.Drawing.Size(200, 20);
            dtData.TabIndex = 23;
            // 
            // lbArmazem
            // 
            lbArmazem.AutoEllipsis = true;
            lbArmazem.DoNotTranslate = false;
            lbArmazem.IsTranslated = false;
            lbArmazem.Location = new System.Drawing.Point(72, 47);
            lbArmazem.Name = "lbArmazem";
            lbArmazem.Size = new System.Drawing.Size(55, 22);
            lbArmazem.TabIndex = 22;
            lbArmazem.Text = "Armazém:";
            lbArmazem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel2
            // 
            mioLabel2.AutoEllipsis = true;
            mioLabel2.DoNotTranslate = false;
            mioLabel2.IsTranslated = false;
            mioLabel2.Location = new System.Drawing.Point(93, 107);
            mioLabel2.Name = "mioLabel2";
            mioLabel2.Size = new System.Drawing.Size(34, 19);
            mioLabel2.TabIndex = 21;
            mioLabel2.Text = "Tipo:";
            mioLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel1
            // 
            mioLabel1.AutoEllipsis = true;
            mioLabel1.DoNotTranslate = false;
            mioLabel1.IsTranslated = false;
            mioLabel1.Location = new System.Drawing.Point(90, 17);
            mioLabel1.Name = "mioLabel1";
            mioLabel1.Size = new System.Drawing.Size(37, 22);
            mioLabel1.TabIndex = 16;
            mioLabel1.Text = "Data:";
            mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel3
            // 
            mioLabel3.AutoEllipsis = true;
            mioLabel3.DoNotTranslate = false;
            mioLabel3.IsTranslated = false;
            mioLabel3.Location = new System.Drawing.Point(53, 76);
            mioLabel3.Name = "mioLabel3";
            mioLabel3.Size = new System.Drawing.Size(74, 22);
            mioLabel3.TabIndex = 17;
            mioLabel3.Text = "Quantidade:";
            mioLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel5
            // 
            mioLabel5.AutoEllipsis = true;
            mioLabel5.DoNotTranslate = false;
            mioLabel5.IsTranslated = false;
            mioLabel5.Location = new System.Drawing.Point(43, 164);
            mioLabel5.Name = "mioLabel5";
            mioLabel5.Size = new System.Drawing.Size(84, 20);
            mioLabel5.TabIndex = 19;
            mioLabel5.Text = "Custo Unitário:";
            mioLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel4
            // 
            mioLabel4.AutoEllipsis = true;
            mioLabel4.DoNotTranslate = false;
            mioLabel4.IsTranslated = false;
            mioLabel4.Location = new System.Drawing.Point(66, 136);
            mioLabel4.Name = "mioLabel4";
            mioLabel4.Size = new System.Drawing.Size(61, 21);
            mioLabel4.TabIndex = 18;
            mioLabel4.Text = "Descrição:";
            mioLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cGroupBox1
            // 
            cGroupBox1.Controls.Add(cmbProduto);
            cGroupBox1.Controls.Add(cmbGrupo);
            cGroupBox1.Controls.Add(lbProduto);
            cGroupBox1.Controls.Add(lbGrupo);
            cGroupBox1.Location = new System.Drawing.Point(3, 3);
            cGroupBox1.Name = "cGroupBox1";
            cGroupBox1.Size = new System.Drawing.Size(378, 73);
            cGroupBox1.TabIndex = 0;
            cGroupBox1.TabStop = false;
            cGroupBox1.Text = "Produto";
            // 
            // cmbProduto
            // 
            cmbProduto.AutoSort = true;
            cmbProduto.CanHaveNull = false;
            cmbProduto.ConstrutorVazio = false;
            cmbProduto.DisableSearch = false;
            cmbProduto.FormattingEnabled = true;
            cmbProduto.InListRefresh = false;
            cmbProduto.Location = new System.Drawing.Point(22, 43);
            cmbProduto.Name = "cmbProduto";
            cmbProduto.NullName = null;
            cmbProduto.Size = new System.Drawing.Size(339, 21);
            cmbProduto.TabIndex = 3;
            // 
            // cmbGrupo
            // 
            cmbGrupo.AutoSort = true;
            cmbGrupo.CanHaveNull = false;
            cmbGrupo.ConstrutorVazio = false;
            cmbGrupo.DisableSearch = false;
            cmbGrupo.FormattingEnabled = true;
            cmbGrupo.InListRefresh = false;
            cmbGrupo.Location = new System.Drawing.Point(64, 11);
            cmbGrupo.Name = "cmbGrupo";
            cmbGrupo.NullName = null;
            cmbGrupo.Size = new System.Drawing.Size(297, 21);
            cmbGrupo.TabIndex = 2;
            cmbGrupo.SelectedIndexChanged += new System.EventHandler(cmbGrupo_SelectedIndexChanged);
            // 
            // lbProduto
            // 
            lbProduto.AutoSize = true;
            lbProduto.Location = new System.Drawing.Point(19, 27);
            lbProduto.Name = "lbProduto";
            lbProduto.Size = new System.Drawing.Size(90, 13);
            lbProduto.TabIndex = 1;
            lbProduto.Text = "Nome do Produto";
            // 
            // lbGrupo
            // 
            lbGrupo.AutoSize = true;
            lbGrupo.Location = new System.Drawing.Point(19, 14);
            lbGrupo.Name = "lbGrupo";
            lbGrupo.Size = new System.Drawing.Size(39, 13);
            lbGrupo.TabIndex = 0;
            lbGrupo.Text = "Grupo:";
            // 
            // ivProdutoIO
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ivProdutoIO";
            Size = new System.Drawing.Size(394, 377);
            panel1.ResumeLayout(false);
            cGroupBox2.ResumeLayout(false);
            cGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudCusto).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudQuantidade).EndInit();
            cGroupBox1.ResumeLayout(false);
            cGroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
