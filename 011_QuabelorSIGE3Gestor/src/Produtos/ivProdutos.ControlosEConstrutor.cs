/*
 * Sets up the product editor form. It holds the controls for its tabs, and its constructor builds
 * them, adds two dialog commands and per-tab security, hooks change handlers, and adapts the form
 * to application parameters. The handlers keep the subsidy fields and Item in step with the base
 * price, the subsidy type and the subsidised check box. They also copy the short description into
 * an empty full description when focus leaves it. The Binding flag is shared state: while it is
 * true, the subsidy-type and base-price handlers return without touching Item or the subsidy
 * controls.
 */
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Regional;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.SIGE3.Gestor.Produtos.Compostos;
using QuabeLor.SIGE3.Gestor.Produtos.Desconto;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.SIGE3.Gestor.Produtos.Fornecedores;
using QuabeLor.SIGE3.Gestor.Produtos.Escalões;
using QuabeLor.SIGE3.Gestor.Produtos.Parques;
using QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento;
using QuabeLor.SIGE3.Gestor.Produtos.Restricoes;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Produtos.Agendas;
using ListViewItem = System.Windows.Forms.ListViewItem;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using System.Dynamic;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class ivProdutos : ItemViewer
    {

        #region Controlos
        private CGroupBox cGroupBox1;
        /// <summary>
        /// Each tab page passed to AddSecurity is tied to an action name before CheckSecurity runs.
        /// tabOutroPreco is also removed from it when prices per user class are turned off.
        /// </summary>
        private CTabControl TabControl;
        private System.Windows.Forms.TabPage tabDetalhes;
        private System.Windows.Forms.TabPage tabComposto;
        private CLabel cLabel5;
        private CLabel cLabel4;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CLabel cLabel1;
        /// <summary>
        /// Hidden together with chkIVA and cmbIVA when the document configuration has no IVA.
        /// </summary>
        private CLabel cLabel6;
        private CTextBox txtCodigo;
        private CTextBox txtDescricao;
        /// <summary>
        /// Its Minimum is 0, or -100000000000 when negative product values are allowed, and its
        /// decimal places follow the regional money setting. Its changes drive nudValorSubsidio for
        /// subsidised products whose subsidy type is Total.
        /// </summary>
        private CNumericUpAndDown nudPrecoBase;
        private CComboBox cmbTipo;
        private System.Windows.Forms.TabPage tabFornecedores;
        private System.Windows.Forms.TabPage tabEscaloes;
        private System.Windows.Forms.TabPage tabImagem;
        private System.Windows.Forms.TabPage tabSubsidios;
        private System.Windows.Forms.TabPage tabRestricoes;
        private System.Windows.Forms.TabPage tabGrupos;
        private CCheckBox chkIVA;
        private CGroupBox cGroupBox2;
        private CGroupBox cGroupBox3;
        private CLabel cLabel9;
        private CLabel cLabel8;
        private CLabel cLabel7;
        private CLabel cLabel10;
        private CLabel cLabel11;
        /// <summary>
        /// Filled from txtDescricao when this box is still empty and the short description loses
        /// focus.
        /// </summary>
        private CTextBox txtDescricaoCompleta;
        private CTextBox txtCodBarras1;
        private CTextBox txtCodBarras2;
        private CCheckBox chkContaLimiteDiario;
        private CCheckBox chkIRS;
        private CCheckBox chkNomeLivre;
        private CTextBox txtCusto;
        private CTextBox txtStock;
        private CTextBox txtUnidade;
        private CNumericUpAndDown nudStockMinimo;
        private CNumericUpAndDownInt nudValidade;
        private CCheckBox chkControlaStock;
        private CCheckBox chkPodeVender;
        private CCheckBox chkPrecoLivre;
        private CLabel cLabel14;
        private CLabel cLabel13;
        private CLabel cLabel12;
        private CLabel cLabel15;
        private CLabel cLabel16;
        private lvProdutoComposto lvProdutoComposto1;
        private lvFornecedor lvFornecedor1;
        private lvEscaloes lvEscaloes1;
        private lvProdutoRestricoes lvProdutoRestricoes1;
        private CCheckBox chkAtivar;
        private Forms.Common.MioBotao btnGrupos;
        private Forms.Common.MioListBox lbGrupos;
        private CGroupBox cGroupBox4;
        private CCheckBox chkSubsidiado;
        private CLabel cLabel18;
        /// <summary>
        /// Follows the base price while the subsidy type is Total and the product is subsidised;
        /// otherwise it keeps whatever value was typed.
        /// </summary>
        private CNumericUpAndDown nudValorSubsidio;
        private CLabel cLabel19;
        private CComboBox cmbPFSubsidio;
        private CGroupBox cGroupBox5;
        private CComboBox cmbPFManuais;
        private CLabel cLabel20;
        private CCheckBox chkMEAtivo;
        private CGroupBox cGroupBox6;
        private CComboBox cmbPFArtigosApoio;
        private CLabel cLabel21;
        private CCheckBox chkAAAtivo;
        private CPictureBox imgFoto;
        private CLabel cLabel23;
        private CLabel cLabel22;
        private CColorBox clrCor;
        private System.Windows.Forms.TabPage tabParque;
        private lvParquePre lvParquePre1;
        private lvParquePos lvParquePos1;
        private Forms.Common.MioBotao btnPlanoProfile;
        private CTextBox txtPlanoProfile;
        private CComboBoxSpeed cmbRetencaoFonte;
        private CComboBoxSpeed cmbFamilia;
        private CCheckBox chkProdutoComposto;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbNegarLista;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbAutorizarLista;
        private System.Windows.Forms.TabPage tabDescontos;
        private lvProdutoDesconto lvProdutoDesconto1;
        private CLabel cLabel24;
        private System.Windows.Forms.TabPage tabPrecoEstabelecimento;
        private lvProdutoPrecoEstabelecimento lvProdutoPrecoEstabelecimento1;
        private Panel panel3;
        private Panel panel2;
        private CLabel cLabel17;
        private CTextBox txtPrecoMedio;
        private System.Windows.Forms.TabPage tabOutroPreco;
        private lvProdutoPrecoCategoria lvProdutoPrecoCategoria1;
        private System.Windows.Forms.TabPage tabAgenda;
        private lvProdutoAgenda lvProdutoAgenda1;
        private CButton btnDeleteCor;
        private CButton btnDeleteFoto;
        private CGroupBox cGroupBox7;
        private CComboBox cmbPFSuplementos;
        private CLabel cLabel25;
        private CCheckBox chkSupAtivo;
        private System.Windows.Forms.TabPage tabStockArmazem;
        private CDataGrid gridStockArmazem;
        private System.Windows.Forms.DataGridViewTextBoxColumn armazem;
        private System.Windows.Forms.DataGridViewTextBoxColumn stock;
        private CNumericUpAndDown nudStock;
        private CNumericUpAndDown nudCusto;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbNegarListaTodas;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbAutorizarListaTodas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private CCheckBox ckPreparacao;
        /// <summary>
        /// Enabled only while chkSubsidiado is checked. Its change handler reads the subsidy type
        /// from Item, not from the combo's own selection.
        /// </summary>
        private CComboBox cbTipoSubsidio;
        private CLabel cTipoSubsidio;
        private System.Windows.Forms.TabPage tabPaginas;
        private System.Windows.Forms.Panel panel4;
        private Forms.Common.MioBotao btnPaginas;
        private Forms.Common.MioListBox lbPaginas;
        private System.Windows.Forms.Label labelNotaAvisoTotalidade;

        private CCheckBox chkAlergenicos;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtKCal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel26;
        private TabPage tabAlergenicos;
        /// <summary>
        /// lCat1 to lCat14 get their captions from the Alergenicos_cat1 to Alergenicos_cat14
        /// resources at the end of the constructor.
        /// </summary>
        private CLabel lCat9;
        private CComboBox cCat9;
        private CLabel lCat8;
        private CComboBox cCat8;
        private CLabel lCat7;
        private CComboBox cCat7;
        private CLabel lCat6;
        private CComboBox cCat6;
        private CLabel lCat5;
        private CComboBox cCat5;
        private CLabel lCat4;
        private CComboBox cCat4;
        private CLabel lCat3;
        private CComboBox cCat3;
        private CLabel lCat2;
        private CComboBox cCat2;
        private CLabel lCat1;
        private CComboBox cCat1;
        private CLabel lCat14;
        private CComboBox cCat14;
        private CLabel lCat13;
        private CComboBox cCat13;
        private CLabel lCat12;
        private CComboBox cCat12;
        private CLabel lCat11;
        private CComboBox cCat11;
        private CLabel lCat10;
        private CComboBox cCat10;
        private CGroupBox cGroupBox8;
        private CComboBox cmbPFVisitaEstudo;
        private CLabel cLabel27;
        private CCheckBox ckVisitaActivo;
        private CComboBoxSpeed cmbIVA;
        private CNumericUpAndDownInt nudProlongamentoDuracao;
        private CLabel lProlongamentoDuracao;
        private System.Windows.Forms.TabPage tabPrecosUtilizador;
        private lvUtilizadorProdutoPreco lvUtilizadorProdutoPreco1;
        private CLabel lPrecoUltimaEntrada;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel28;
        private CTextBox tbPrecoUltimaEntrada;
        private CDateTime tbDataUltimaEntrada;

        #endregion

        #region Propertys
        /// <summary>
        /// While true, the subsidy-type and base-price handlers return at once. The subsidised
        /// check box handler has no such guard, so it still enables controls and sets
        /// Item.Sub_Active whenever the box becomes checked.
        /// </summary>
        private Boolean Binding = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtor e Iniciallizes

        /// <summary>
        /// Order matters here: controls must exist before icons, commands and handlers are set, and
        /// every tab must be registered before CheckSecurity runs. The first tab is selected only
        /// after that check.
        /// </summary>
        public ivProdutos()
        {
            // In the designer the constructor stops here, so no controls are created and nothing
            // reads application parameters or security.
            if (MioEnv.InDesignMode) return;

            InitializeComponent();
            this.Action = Securities.ComprasVendasCarregamentos.Produtos.Produto;
            this.Title = MioResources.Produto;

            btnGrupos.Icone = QuabeLor.Resources.Properties.Resources.produto;
            btnPaginas.Icone = QuabeLor.Resources.Properties.Resources.produto;

            // Both commands act on a Produto. Movimentos is passed its security action name, while
            // Activar is passed the ActivarTester delegate instead.
            AddDialogCommand<Produto>(MioResources.Movimentos, QuabeLor.Resources.Properties.Resources.relatorio, Movimentos, Securities.ComprasVendasCarregamentos.Produtos.Movimentos.ActionName);
            AddDialogCommand<Produto>(MioResources.Activar, QuabeLor.Resources.Properties.Resources.confirmar, Activar, ActivarTester);

            //adicionar controlos de seguranca à tab...
            TabControl.AddSecurity(this.tabComposto, Securities.ComprasVendasCarregamentos.Produtos.Composto.ActionName);
            TabControl.AddSecurity(this.tabRestricoes, Securities.ComprasVendasCarregamentos.Produtos.RestricoesProd.ActionName);
            TabControl.AddSecurity(this.tabDescontos, Securities.ComprasVendasCarregamentos.Produtos.ProdutoDesconto.ActionName);
            TabControl.AddSecurity(this.tabSubsidios, Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.TabSubsidios.ActionName);
            TabControl.AddSecurity(this.tabParque, Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.TabParque.ActionName);
            TabControl.AddSecurity(this.tabImagem, Securities.ComprasVendasCarregamentos.Produtos.FotoProd.ActionName);
            TabControl.AddSecurity(this.tabGrupos, Securities.ComprasVendasCarregamentos.Produtos.GrupoProdutos.ActionName);
            TabControl.AddSecurity(this.tabFornecedores, Securities.ComprasVendasCarregamentos.Produtos.ProdutoFornecedor.ActionName);
            TabControl.AddSecurity(this.tabEscaloes, Securities.ComprasVendasCarregamentos.Produtos.EscaloesProd.ActionName);
            TabControl.AddSecurity(this.tabDetalhes, Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.TabDetalhe.ActionName);
            TabControl.AddSecurity(this.tabOutroPreco, Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.tabOutroPreco.ActionName);
            TabControl.AddSecurity(this.tabAgenda, Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.tabAgenda.ActionName);
            TabControl.AddSecurity(this.tabPaginas, Securities.ComprasVendasCarregamentos.Produtos.ProdTabs.tabPaginas.ActionName);


            // Runs after all AddSecurity calls, so every registered tab takes part in the check.
            TabControl.CheckSecurity();

            // Set after the security check, so the form opens on whichever page is first at that
            // point.
            TabControl.SelectedIndex = 0;

            // These handlers are attached after InitializeComponent, so values assigned while the
            // designer code builds the controls do not fire them.
            nudPrecoBase.ValueChanged += nudPrecoBase_ValueChanged;
            cbTipoSubsidio.SelectedIndexChanged += cbTipoSubsidio_SelectedIndexChanged;
            chkSubsidiado.CheckStateChanged += chkSubsidiado_CheckStateChanged;
            AtribuirNomes();
            txtDescricao.LostFocus += txtDescricao_LostFocus;
            // Example: with negative values allowed, a product priced at -5.00 can be entered;
            // otherwise the lowest accepted base price is 0.
            if (MioApplication.SIGE.Facturacao.Params.PermiteValorNegativoProduto)
            {
                nudPrecoBase.Minimum = -100000000000;
            }
            else
            {
                nudPrecoBase.Minimum = 0;
            }
            nudPrecoBase.DecimalPlaces = RegionalSettings.Money.DecimalPlaces;

            // This removal happens after CheckSecurity, so the page is dropped whatever rights the
            // user has.
            if (!MioApplication.SIGE.Params.PrecoPorClasseUtilizador)
            {
                TabControl.TabPages.Remove(tabOutroPreco);
            }

            // Hides the IVA label, check box and rate combo when documents carry no IVA. The
            // controls still exist and keep their values.
            if (!ConfigDocs.TemIva)
            {
                cLabel6.Visible = false;
                chkIVA.Visible = false;
                cmbIVA.Visible = false;
            }

            lCat1.Text = MioResources.Alergenicos_cat1;
            lCat2.Text = MioResources.Alergenicos_cat2;
            lCat3.Text = MioResources.Alergenicos_cat3;
            lCat4.Text = MioResources.Alergenicos_cat4;
            lCat5.Text = MioResources.Alergenicos_cat5;
            lCat6.Text = MioResources.Alergenicos_cat6;
            lCat7.Text = MioResources.Alergenicos_cat7;
            lCat8.Text = MioResources.Alergenicos_cat8;
            lCat9.Text = MioResources.Alergenicos_cat9;
            lCat10.Text = MioResources.Alergenicos_cat10;
            lCat11.Text = MioResources.Alergenicos_cat11;
            lCat12.Text = MioResources.Alergenicos_cat12;
            lCat13.Text = MioResources.Alergenicos_cat13;
            lCat14.Text = MioResources.Alergenicos_cat14;
        }

        /// <summary>
        /// Acts on Item.SubsidioTotal, so the subsidy type must already be on Item when this fires.
        /// It enables nudValorSubsidio for every type, even when chkSubsidiado is unchecked. For
        /// Total it copies the base price into both Item.PrecoSubsidio and the control; for
        /// example, a base price of 3.20 gives a subsidy value of 3.20.
        /// </summary>
        private void cbTipoSubsidio_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Binding) return;

            nudValorSubsidio.Enabled = true;

            if (Item.SubsidioTotal == ProdutoSubsidioTipos.Total)
            {
                Item.PrecoSubsidio = nudPrecoBase.Value;
                nudValorSubsidio.Value = nudPrecoBase.Value;
            }
            else if (Item.SubsidioTotal == ProdutoSubsidioTipos.Parcial)
            {
                // Manual-value type: the field stays enabled with its current value so the amount
                // can be typed. Any other type leaves the field enabled with its
                // current value.
                nudValorSubsidio.Enabled = true;
            }
        }

        /// <summary>
        /// Only fills the full description when it is empty. Typing "Sopa" with an empty full
        /// description sets both the box and Item.DescricaoCompleta to "Sopa", while an existing
        /// "Sopa do dia" is kept. This handler does not check Binding.
        /// </summary>
        private void txtDescricao_LostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtDescricaoCompleta.Text))
            {
                txtDescricaoCompleta.Text = txtDescricao.Text;
                Item.DescricaoCompleta = txtDescricao.Text;
            }

        }

        /// <summary>
        /// Checking enables the subsidy type and value controls and sets Item.Sub_Active to true.
        /// Unchecking only disables those two controls and leaves Item.Sub_Active as it is.
        /// </summary>
        private void chkSubsidiado_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkSubsidiado.CheckState == CheckState.Checked)
            {
                cbTipoSubsidio.Enabled = true;
                nudValorSubsidio.Enabled = true;
                Item.Sub_Active = true;
            }
            else
            {
                cbTipoSubsidio.Enabled = false;
                nudValorSubsidio.Enabled = false;

            }
        }

        /// <summary>
        /// Keeps the subsidy equal to the base price only when the type is Total and the box is
        /// checked. A Parcial product, or one that is not subsidised, keeps its typed subsidy value
        /// when the base price changes.
        /// </summary>
        private void nudPrecoBase_ValueChanged(object sender, EventArgs e)
        {
            if (Binding) return;
            if (Item.SubsidioTotal == ProdutoSubsidioTipos.Total && chkSubsidiado.Checked)
            {
                Item.PrecoSubsidio = nudPrecoBase.Value;
                // The control is assigned only when the values differ. For example, a base price
                // of 4.00 with a subsidy of 3.50 sets the subsidy to 4.00; equal values are left
                // alone.
                if (nudValorSubsidio.Value != nudPrecoBase.Value)
                    nudValorSubsidio.Value = nudPrecoBase.Value;
            }
        }
        #endregion

    }
}
