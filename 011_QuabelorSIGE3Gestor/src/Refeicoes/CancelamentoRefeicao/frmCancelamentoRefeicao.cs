/*
 * Runs a four-page wizard that cancels meal bookings in bulk for one product and period over a
 * date range, limited to selected users. Run builds the form, loads users, products and periods,
 * then shows it modally, and page-entry handlers drive the rest. Entering the users page requires
 * a product. Entering the list page filters bookings into lista and binds them to the grid.
 * Entering the processing page cancels each grid row's outstanding quantity and reports the total.
 * _UtilizadoresSeleccao must be filled before filtering, and TotalConsumo, set during filtering,
 * is read again when processing ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;

using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Gestor;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.CancelamentoRefeicao
{
    public partial class frmCancelamentoRefeicao : FormMioBase
    {
        /// <summary>
        /// Users chosen in userSelector1, refreshed each time the list page is entered;
        /// VerificaUtilizador reads it.
        /// </summary>
        private UtilizadorList _UtilizadoresSeleccao;
        /// <summary>
        /// Bookings with a positive balance that the grid shows and the processing step cancels.
        /// </summary>
        private RefeicaoList lista;
        /// <summary>
        /// Sum of consumed meals over every matching booking, including those later dropped for
        /// having no balance.
        /// </summary>
        private int TotalConsumo = 0;


        #region Construtor, inits e restantes definições

        public frmCancelamentoRefeicao()
        {
            this.InitializeComponent();
            this.InitPages();

            this.dpInicio.Value = Sige3AppBase.Now;
            this.dpFim.Value = Sige3AppBase.Now;
            // Columns are built by hand in GridFormat and bound through DataPropertyName.
            this.grid.AutoGenerateColumns = false;

            AtribuirNomes();
        }

        void AtribuirNomes()
        {
            mioWizard1.FecharName = MioResources.Fechar;

            mioWizardHeader1.Description = MioResources.CancelamentoDasRefeicoes;
            mioWizardHeader1.Title = MioResources.CancelamentoRefeicoesSerie;

            mioPageOpcoes.Title = MioResources.OpcoesCancelamento;

            groupBox2.Text = MioResources.Data;
            mioLabel5.Text = MioResources.DataFim + ":";
            mioLabel6.Text = MioResources.DataInicio + ":";

            groupBox1.Text = MioResources.OpcoesCancelamento;
            mioLabel3.Text = MioResources.Periodo + ":";
            cbPeriodo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel7.Text = MioResources.Produto + ":";

            mioPageUtilizadores.Title = MioResources.SelecaoUtilizadores;

            mioPageAnulacao.Title = MioResources.ListaRefeicoesMarcadas;
            grid.ActualRecordSTR = MioResources.RegistoActual_;
            grid.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = MioResources.SemRegistos;
            grid.SearchColumnSTR = MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = MioResources.TotalRegistos_;
            grid.WaitingText = MioResources.PorFavorAguarde;

            mioPageProcessar.Title = MioResources.CancelamentoDasRefeicoes;
            miolbPA.Text = MioResources.ProcessamentoAnulacoes;
            miolbPAResultado.Text = MioResources.Resultado;
            mioLabel1.Text = MioResources.ProcessamentoAnulacoes;

            this.Text = MioResources.CancelamentoRefeicao;
        }
        internal void InitPages()
        {
            // Each handler runs when its page is reached with Next, so the wizard's page order
            // decides the order of validation, loading and processing.
            mioPageUtilizadores.ShowFromNext += new EventHandler(mioPageUtilizadores_ShowBeforeNext);
            mioPageAnulacao.ShowFromNext += new EventHandler(mioPageAnulacao_ShowFromNext);
            
            mioPageProcessar.ShowFromNext += new EventHandler(mioPageProcessar_ShowFromNext);
        }
        void mioPageUtilizadores_ShowBeforeNext(object sender, EventArgs e)
        {
            if (this.ucProdutoSelector1.Value == null)
            {
                // Going back before showing the error keeps the user on the options page until a
                // product is chosen.
                mioWizard1.Back();
                MsgBox.ShowError("Não tem nenhum produto selecionado!");
            }
        }
        internal void InitProdutos()
        {
            this.ucProdutoSelector1.ProductList = GetProdutoList();
        }
        internal void InitPeriodos()
        {
            // Both members point at Nome, so the combo shows and stores the period name.
            this.cbPeriodo.ValueMember = "Nome";
            this.cbPeriodo.DisplayMember = "Nome";
            this.cbPeriodo.DataSource = GetProdPeriodoList();
        }

        ProdutoList GetProdutoList()
        {
            ProdutoList prod = ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Refeicao);
            prod.OrderByNome();
            return prod;
        }
        ProdPeriodoList GetProdPeriodoList()
        {
            ProdPeriodoList prod = ProdPeriodoList.SelectAll(Sige3AppBase.Database);
            prod.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return prod;
        }

        #endregion

        void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            // Both buttons are disabled before the loop so the user cannot leave the page while
            // cancellations run; only Next is re-enabled at the end.
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            Desmarcar();
        }

        RefeicaoList GetRefeicoes()
        {
            DateTime
                inicio = this.dpInicio.Value,
                fim = this.dpFim.Value;
            // rp and prod are dereferenced for each fetched booking, so a period and a product
            // must be selected whenever the date range returns rows.
            Periodo rp = (Periodo)cbPeriodo.SelectedItem;
            Produto prod = ucProdutoSelector1.Value;

            RefeicaoList rml = new RefeicaoList(Sige3AppBase.Database);
            rml.SelectByDatas(dpInicio.Value, dpFim.Value);

            // Walking from the end lets RemoveAt drop items without skipping the one that shifts
            // into the freed index.
            for (int i = rml.Count - 1; i >= 0; i--)
            {
                if (rml[i].refProduto != prod.ID || rml[i].refPeriodo != rp.ID
                    || !VerificaUtilizador(rml[i])
                    )
                    rml.RemoveAt(i);
            }
            return rml;
        }

        internal void GetRefeicoesAnular()
        {
            lista = GetRefeicoes();
            // The total is reset and summed before the zero-balance bookings are removed. For
            // example, rows with 2 consumed and balance 0 plus 0 consumed and balance 3 give
            // TotalConsumo 2 and leave only the second row.
            TotalConsumo = 0;
            
            for (int i = 0; i < lista.Count; i++)
                TotalConsumo += lista[i].RefeicoesConsumidas;

            lista.RemoveAll(p => p.Saldo <= 0);
        }

        internal bool VerificaUtilizador(Refeicao rm)
        {
            // IndexOfID returns -1 when the booking's user is not in the current selection, so
            // such bookings are filtered out.
            if (_UtilizadoresSeleccao.IndexOfID(rm.refUtilizador) == -1)
                return false;

            return true;
        }

        void LoadGrid()
        {
            GridFormat();
            GridAddRows();
        }

        void GridFormat()
        {
            this.grid.Columns.Clear();
            grid.Columns.Add("1", MioResources.Nome);
            grid.Columns.Add("1", MioResources.Data);
            grid.Columns.Add("1", MioResources.Saldo);

            grid.Columns[0].DataPropertyName = "Nome";
            grid.Columns[1].DataPropertyName = "Data";
            grid.Columns[2].DataPropertyName = "Saldo";
        }

        void GridAddRows()
        {
            // The list is reordered in place before being wrapped, so the grid shows it in that
            // inverted order.
            lista.SortInverted();
            grid.SetDataSource(GetGenericList1(lista));
        }

        /// <summary>
        /// Copies each viewer into a List of Object, the form SetDataSource is given here.
        /// </summary>
        List<Object> GetGenericList(RefeicaoViewerList list)
        {
            List<Object> newlist = new List<Object>();
            for (int i = 0; i < list.Count; i++)
            {
                newlist.Add(list[i]);
            }
            return newlist;
        }

        List<Object> GetGenericList1(RefeicaoList lista)
        {
            return GetGenericList(new RefeicaoViewerList(lista));
        }

        void Desmarcar()
        {
            RefeicaoViewer rmv;
            int anuladas = 0;

            // The maximum is one above the row count, and the loop sets Value to the row index, so
            // the bar only reaches its end after the loop.
            mpbProcessamento.Maximum = this.grid.RowCount + 1;
            for (int i = 0; i < grid.RowCount; i++)
            {
                rmv = (RefeicaoViewer)grid.Rows[i].DataBoundItem;
                
                // Outstanding quantity is booked minus consumed minus already cancelled, e.g. 10 -
                // 3 - 2 gives 5.
                int porAnular = rmv.Marcadas - rmv.Consumidas - rmv.Anuladas;
                // Only cancellations whose result IsOk add to the reported count; failed rows are
                // skipped silently.
                if (GestorRefeicoes.Anula(true, rmv.Utilizador, rmv.GetAsIRefeicao(), porAnular).IsOk())
                    anuladas += porAnular;

                mpbProcessamento.Value = i;
                this.miolbInfo.Text = rmv.Utilizador.NomeCompleto;
                // Lets the form repaint the progress bar and current user name between rows.
                MioApplication.DoEvents();
            }

            miolbInfo.Text = "";
            mpbProcessamento.Value = mpbProcessamento.Maximum;
            this.miolbPA.Visible = true;
            this.miolbPAResultado.Visible = true;
            this.miolbPAResultado.Text = MioResources.ForamAnuladas + " " + anuladas.ToString() + " " + MioResources.Refeicoes + ".";


            if (TotalConsumo > 0)
            {
                // The warning is appended only when some selected bookings were already consumed,
                // using the total computed before filtering.
                this.miolbPAResultado.Text += "\n\n" + MioResources.Atencao_ + " " + TotalConsumo.ToString() + " " + MioResources.RefeicoesJaForamRegistadasComoConsumidas_;
            }
            mioWizard1.NextEnabled = true;
        }

        void mioPageAnulacao_ShowFromNext(object sender, EventArgs e)
        {
            UilizadorMegaGroup utilizadores = userSelector1.Seleccao;
            
            // The group selection is flattened into individual users before the bookings are
            // filtered against it.
            _UtilizadoresSeleccao = utilizadores.GetAllUsers();
            GetRefeicoesAnular();
            LoadGrid();
        }

        internal void InitUserSelect()
        {
            userSelector1.Load();

            InitProdutos();
            InitPeriodos();
        }

        public static void Run()
        {
            frmCancelamentoRefeicao rf = new frmCancelamentoRefeicao();
            // Loading the selectors here, before ShowDialog, fills the product and period lists
            // the options page needs.
            rf.InitUserSelect();
            rf.ShowDialog();
        }

        private void dpInicio_ValueChanged(object sender, EventArgs e)
        {
            // When MioCompare.Dates returns -1 for the start and end pair, the end picker is set
            // equal to the start.
            if (MioCompare.Dates(dpInicio.Value, dpFim.Value) == -1)
            {
                dpFim.Value = dpInicio.Value;
            }
        }

        private void dpFim_ValueChanged(object sender, EventArgs e)
        {
            // Same check as for the start date, but here the start picker is moved to match the
            // end.
            if (MioCompare.Dates(dpInicio.Value, dpFim.Value) == -1)
            {
                dpInicio.Value = dpFim.Value;
            }
        }
    }
}
