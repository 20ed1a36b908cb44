/*
 * Takes the grid rows the caller selected and lets the user fill in one UtilizadorAvenca record.
 * On OK, it inserts a separate copy of that record for the user behind each row. The constructor
 * translates the captions and hooks Load, which runs DataBind to bind every control to the single
 * shared Item. The change handlers then keep the control enablement, description and price label
 * in step with Item, and botOK_Click walks the rows with a progress bar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Grupos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Entidades
{
    public partial class frmUsersAvencas : Form
    {
        /// <summary>
        /// Each row must be bound to an UtilizadorInfo, since botOK_Click casts DataBoundItem to
        /// that type and reads its Utilizador.
        /// </summary>
        protected DataGridViewSelectedRowCollection Selecionados;

        /// <summary>
        /// A template record that all controls bind to; only its clones are inserted.
        /// </summary>
        private UtilizadorAvenca Item;

        /// <summary>
        /// Set on the first OK click and never cleared, so a later or re-entrant click returns at
        /// once instead of inserting a second time.
        /// </summary>
        private bool aInserir;

        public frmUsersAvencas(DataGridViewSelectedRowCollection Selecteds)
        {
            InitializeComponent();

            Selecionados = Selecteds;

            Text = MioResources.Avencas;

            Item = new UtilizadorAvenca(Sige3AppBase.Database);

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

            cDescontoIrmaos.Text = MioResources.DescontoIrmaos;
            cPrecoProprio.Text = MioResources.PrecoProprio;
            // Allows an own price as low as -999999, while the designer keeps the maximum at
            // 9999999.
            cnPrecoProprio.Minimum = -999999;

            cPrecoProprio.CheckedChanged += cPrecoProprio_CheckedChanged;

            // Binding waits for Load, so the captions above are already set when DataBind runs.
            Load += frmUsersAvencas_Load;
        }

        private void frmUsersAvencas_Load(object sender, EventArgs e)
        {
            DataBind();
        }

        private void cPrecoProprio_CheckedChanged(object sender, EventArgs e)
        {
            cnPrecoProprio.Enabled = cPrecoProprio.Checked;
        }

        private void mioGroupBox4_Enter(object sender, EventArgs e)
        {

        }

        protected void DataBind()
        {
            ProdutoList lstProdutos = new ProdutoList(Sige3AppBase.Database);
            lstProdutos.SelectRowActivos();
            lstProdutos.Sort(p => p.DisplayName);

            cmbProduto.Bind(Item, "refProduto", lstProdutos);
            cmbProduto.DropDownStyle = ComboBoxStyle.DropDownList;

            // Grupos dos Produtos
            cmbGrupo.CanHaveNull = true;
            // The null entry stands for no group filter; cmbGrupo_SelectedIndexChanged treats a
            // null selection or ID 0 as showing every active product.
            cmbGrupo.NullName = "Todos";
            cmbGrupo.BindList<ProdutoGrupoList>();


            cmbPeriodicidade.Bind<AvencaPeriodicidadeList>(Item, "refAvencaPeriodicidade");

            cmbTipo.Bind<AvencaTipos>(Item, "TipoAsInt", EnumT.ToString);
            txtDescricao.Bind(Item, "Descricao");

            lblPreco.Text = MioConv.MoneyToStr(Item.Preco);

            nudQuantidade.Bind(Item, "Quant");
            nudDesconto.Bind(Item, "Desconto");

            cdtInicio.Bind(Item, "Inicio");
            cdtFim.Bind(Item, "Fim");

            cdtFim.Enabled = Item.FimActive;
            chkFim.Bind(Item, "FimActive");

            // Week days only apply to Periodica or Mensal; cmbTipo_SelectedIndexChanged repeats
            // this test whenever the type changes.
            gpbDiasSemana.Enabled = Item.Tipo == AvencaTipos.Periodica || Item.Tipo == AvencaTipos.Mensal;
            chkDom.Bind(Item, "Dom");
            chkSeg.Bind(Item, "Seg");
            chkTer.Bind(Item, "Ter");
            chkQua.Bind(Item, "Qua");
            chkQui.Bind(Item, "Qui");
            chkSex.Bind(Item, "Sex");
            chkSab.Bind(Item, "Sab");

            cDescontoIrmaos.Bind(Item, "DescontoIrmaos");

            // Overwrites the bound description with the product name once binding is done.
            Item.Descricao = Item.ProdutoNome;

            cPrecoProprio.Bind(Item, "UsaPrecoProprio");
            cnPrecoProprio.Bind(Item, "PrecoProprio");
            cnPrecoProprio.Enabled = Item.UsaPrecoProprio;
        }

        private void btnPeriodicidade_Click(object sender, EventArgs e)
        {
            lvAvencaPeriodicidades.ShowAll();
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads Item.Tipo rather than the combo, so it relies on the binding having already
            // pushed the new selection into Item.
            gpbDiasSemana.Enabled = Item.Tipo == AvencaTipos.Periodica || Item.Tipo == AvencaTipos.Mensal;
        }

        private void chkFim_CheckedChanged(object sender, EventArgs e)
        {
            cdtFim.Enabled = chkFim.Checked;
        }

        private void cmbProduto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both the text box and Item are set, so the description follows the product even if
            // the binding has not yet copied the text back.
            txtDescricao.Text = Item.ProdutoNome;
            Item.Descricao = Item.ProdutoNome;
            lblPreco.Text = MioConv.MoneyToStr(Item.Preco);
        }

        private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ProdutoList lstProdutos = new ProdutoList(Sige3AppBase.Database);
            lstProdutos.SelectRowActivos();
            lstProdutos.Sort(p => p.DisplayName);

            ProdutoGrupo pg = cmbGrupo.GetSelected<ProdutoGrupo>();

            // For example, with group 5 selected, a product whose groups are {2, 5} stays and one
            // with {3} is removed.
            if (pg != null && pg.ID != 0)
                lstProdutos.RemoveAll(p => !p.Grupos.Exists(j => j.ID == pg.ID));

            // Rebinds to the filtered list, so the product choice is limited to the chosen group.
            cmbProduto.Bind(Item, "refProduto", lstProdutos);
        }

        private void botOK_Click(object sender, EventArgs e)
        {
            if (aInserir)
                return;
            aInserir = true;

            // Value goes up by one per inserted row, so with 3 rows the bar reaches 3 of 3 at the
            // end.
            Progress.Maximum = Selecionados.Count;

            foreach (DataGridViewRow rows in Selecionados)
            {
                Utilizador user = (rows.DataBoundItem as QuabeLor.Business.UtilizadorInfos.UtilizadorInfo).Utilizador;

                // Each user gets its own copy with only refUtilizador changed, leaving the
                // template untouched for the next row.
                UtilizadorAvenca _Item = Item.Clone();

                _Item.refUtilizador = user.UtilizadorID;

                _Item.Insert();

                Progress.Value++;
                lblEntityName.Text = user.Nome;

                // Lets the bar and name label repaint during the loop; it also lets clicks
                // through, which the aInserir flag guards against.
                Application.DoEvents();
            }

            // The form is not closed here; botOK's DialogResult of OK closes a modal dialog after
            // this handler returns.
            MsgBox.Go(MsgTipo.Atencao, MioResources.AlteracaoConcluida, MsgBots.Ok);
        }
    }
}
