/*
 * Shows the meals of one agenda that still have a positive balance, and records consumption of the
 * selected ones through menu command "06". As in the cancellation control, FilterByAgenda must
 * come before Init, because GridFormat binds the stored list. Init wires resizing, registers the
 * command and tester under "06", adds the control to the command manager and runs the testers.
 * After consuming, and on refresh, the agenda reloads its meals, zero-balance entries are removed
 * and the grid is rebound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Types.Enums2;
using QuabeLor.Business;
using QuabeLor.Forms.Wizard;
using QuabeLor.Resources;
using QuabeLor.Business.Cartoes;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Strings;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao;
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.ConsumirRefeicao
{
    public class ucAgendaConsumirRefeicoes : QuabeLor.Forms.ListBase
    {
        /// <summary>
        /// Agenda meals left after removing those with zero or negative balance; this is what the
        /// grid shows.
        /// </summary>
        private QuabeLor.Business.Produtos.Refeicoes.RefeicaoList lista;
        /// <summary>
        /// Agenda kept so that refresh and Consumir can reload its meal list.
        /// </summary>
        private QuabeLor.Sige3.Refeicoes.RefeicaoAgenda _ra;
        public ucAgendaConsumirRefeicoes()
        {
            InitializeComponent();
        }

        public override void Init(QuabeLor.Forms.FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new Event(ucAgendaConsumirRefeicoes_OnGridResize);
            GridFormat();
            // Sets the "06" action and tester before the manager registers the control and
            // evaluates the testers.
            InitCommand6();
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // Key "06" ties this menu item to the Consumir action and the CanConsumir tester.
            Menu_Add_Item(QuabeLor.Strings.MioResources.Consumir, "06", QuabeLor.Resources.Resources.GetIcon("icon_refeicoes_consumo"), QuabeLor.Forms.ListBase.ItemsTipo.Ler);
            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
            this.OnRefresh += new QuabeLor.Forms.Event(ucAgendaConsumirRefeicoes_OnRefresh);
        }

        private void InitCommand6()
        {
            // Association between keys (menu options) and actions
            Form.Commands.Set("06", new QuabeLor.Forms.EventHandlerCommand(Consumir));
            // Association between keys (menu options) and authorization logic
            Form.Commands.AddTester("06", new QuabeLor.Forms.EventHandlerCommandTester(CanConsumir));
        }

        /// <summary>
        /// For each selected row, builds a fresh cafeteria list holding only that meal's cafeteria,
        /// looks up the meal's period by ID, and calls ConsumirRefeicao with the user, the meal
        /// date, the fixed value 1 and the product.
        /// </summary>
        private void Consumir(object sender, object tag)
        {
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                // A new list for every row, so each call sees only the cafeteria of its own meal.
                RefeitorioList l = new RefeitorioList(Sige3AppBase.Database);
                var r = (RefeicaoViewer)grid.SelectedRows[i].DataBoundItem;

                var tmpRef = QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio.GetByID(r.GetAsIRefeicao().refRefeitorio);
                // When GetByID finds no cafeteria, the list passed on stays empty.
                if (tmpRef != null) l.Add(tmpRef);

                // The card argument is the user's Cartao only when the user has exactly one active
                // card; with two active cards, or none, null is passed.
                Sige3.Gestor.Gestor.ConsumirRefeicao(
                        r.Utilizador,
                        l,
                        QuabeLor.Business.Produtos.Refeicoes.Periodo.GetByID(r.GetAsIRefeicao().refPeriodo),
                        r.GetAsIRefeicao().Data,
                        1,
                        r.GetProduto(),
                        r.Utilizador.CartoesActivos.Count == 1 ? r.Utilizador.Cartao : null);
            }

            // Rebinds once after all rows, so the consumed meals are judged by their reloaded
            // balances.
            ucAgendaConsumirRefeicoes_OnRefresh();
        }

        /// <summary>
        /// Enabled only while a row is selected; both conditions test the same non-empty selection.
        /// </summary>
        protected bool CanConsumir()
        {
            return (GetRefeicaoMarcacao() != null) &&
                   !(grid.SelectedRows.Count < 1);
        }

        /// <summary>
        /// Column indices 0 to 5 follow the order they are added, matching the DataPropertyName
        /// lines; the quantity column shows Saldo. The rows are bound here, so lista must already
        /// be filtered.
        /// </summary>
        protected override void GridFormat()
        {
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Processo);
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Nome);
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Turma);
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Data);
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Quantidade);
            grid.Columns.Add("1", QuabeLor.Strings.MioResources.Refeitorio);
            grid.Columns[0].DataPropertyName = "Processo";
            grid.Columns[1].DataPropertyName = "Nome";
            grid.Columns[2].DataPropertyName = "Turma";
            grid.Columns[3].DataPropertyName = "Data";
            grid.Columns[4].DataPropertyName = "Saldo";
            grid.Columns[5].DataPropertyName = "RefeitorioNome";
            GridAddRows();
            // This grid also uses Fill auto-size mode, so its columns stretch across the available
            // width.
            grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            grid.SelectionChanged += new System.EventHandler(grid_SelectionChanged);
        }

        private void grid_SelectionChanged(object sender, System.EventArgs e)
        {
            Form.Commands.RunTester();
        }

        private void ucAgendaConsumirRefeicoes_OnGridResize()
        {
            // Six weights, one per column; the name column gets 0.6 against 0.2 for each of the
            // others.
            base.GridColumnsResize(new float[] { 0.2f, 0.6f, 0.2f, 0.2f, 0.2f, 0.2f });
        }
        /// <summary>
        /// Only the first selected row is read; null stands for no selection.
        /// </summary>
        private Refeicao GetRefeicaoMarcacao()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return ((RefeicaoViewer)grid.SelectedRows[0].DataBoundItem).GetAsIRefeicao();
        }
        private void GridAddRows()
        {
            // Sorts the stored list in place with its inverted order before wrapping it in
            // viewers.
            lista.SortInverted();

            grid.SetDataSource(GetGenericList1(lista));
        }

        private List<object> GetGenericList1(RefeicaoList lista)
        {
            return GetGenericList(new RefeicaoViewerList(lista));
        }

        private void ucAgendaConsumirRefeicoes_OnRefresh()
        {
            // Reloads from the agenda before refiltering, so the new balances after consumption
            // decide which rows remain.
            _ra.ListaRefeicoesRefresh();
            FilterByAgenda(_ra);

            GridAddRows();
        }

        /// <summary>
        /// Stores the agenda, takes its meal list and drops every meal with Saldo of 0 or less; for
        /// example, 0 is removed and 1 stays.
        /// </summary>
        internal void FilterByAgenda(QuabeLor.Sige3.Refeicoes.RefeicaoAgenda ra)
        {
            _ra = ra;

            lista = _ra.ListaRefeicoes;
            lista.RemoveAll(p => p.Saldo <= 0); // remover refeições que não têm saldo - porque já foram consumidas por exemplo
        }

        #region Component

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ucAgendaConsumirRefeicoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucAgendaConsumirRefeicoes";
            this.Size = new System.Drawing.Size(859, 478);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
