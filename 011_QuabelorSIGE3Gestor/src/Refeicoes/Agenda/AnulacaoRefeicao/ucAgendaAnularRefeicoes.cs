/*
 * Shows the meals of one agenda that still have a positive balance, and lets the user cancel the
 * selected ones through menu command "05". FilterByAgenda must be called before Init, because
 * GridFormat inside Init binds the list it stores. Init then wires resize handling, registers the
 * command with its tester and runs the tester once. Each selection change reruns the tester. After
 * a cancellation, and on refresh, the agenda reloads its meals, the list is filtered again and the
 * grid is rebound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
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
using QuabeLor.Strings;
using QuabeLor.Sige3.Refeicoes;
namespace QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.AnulacaoRefeicao
{
    public class ucAgendaAnularRefeicoes : QuabeLor.Forms.ListBase
    {
        /// <summary>
        /// Meals of the current agenda with zero or negative balances removed; FilterByAgenda sets
        /// it and GridAddRows binds it.
        /// </summary>
        private QuabeLor.Business.Produtos.Refeicoes.RefeicaoList lista;
        /// <summary>
        /// Agenda kept so that a refresh can reload its meal list.
        /// </summary>
        private QuabeLor.Sige3.Refeicoes.RefeicaoAgenda _ra;
        public ucAgendaAnularRefeicoes()
        {
            InitializeComponent();
        }

        public override void Init(QuabeLor.Forms.FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            OnGridResize += new QuabeLor.Forms.Event(ucUtilizadorRefeicaoMarcacoes_OnGridResize);
            GridFormat();
            // Registers the action and tester under key "05" before the control is added to the
            // command manager and the testers run.
            InitCommand5();
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // Key "05" links this menu item to the action and tester that InitCommand5 registers.
            Menu_Add_Item(QuabeLor.Strings.MioResources.Anular, "05", QuabeLor.Resources.Properties.Resources.icon_refeicoes_anular, QuabeLor.Forms.ListBase.ItemsTipo.Apagar);
            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());
            this.OnRefresh += new QuabeLor.Forms.Event(ucUtilizadorRefeicaoMarcacoes_OnRefresh);
        }

        private void InitCommand5()
        {
            // Association between keys (menu options) and actions
            Form.Commands.Set("05", new QuabeLor.Forms.EventHandlerCommand(Desmarcar));
            // Association between keys (menu options) and authorization logic
            Form.Commands.AddTester("05", new QuabeLor.Forms.EventHandlerCommandTester(CanDesmarcar));
        }

        /// <summary>
        /// Cancels the meal of each selected row in turn, passing the fixed arguments true and 1
        /// with the row's user. When a result is not ok, its error message is shown and the loop
        /// goes on to the next row.
        /// </summary>
        private void Desmarcar(object sender, object tag)
        {

            RefeicaoViewer r;
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                r = (RefeicaoViewer)grid.SelectedRows[i].DataBoundItem;

                var tmpResult = QuabeLor.Sige3.Gestor.GestorRefeicoes.Anula(
                                                                true,
                                                                r.Utilizador,
                                                                r.GetAsIRefeicao(),
                                                                1);
                if (!tmpResult.IsOk())
                    QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Erro, tmpResult.ErrorMsg, QuabeLor.Forms.MsgBots.Ok);
            }

            // Reloads and refilters the agenda's meals once, after every selected row has been
            // processed.
            ucUtilizadorRefeicaoMarcacoes_OnRefresh();
        }

        /// <summary>
        /// Enabled only while at least one row is selected; both checks amount to SelectedRows
        /// being non-empty.
        /// </summary>
        protected bool CanDesmarcar()
        {
            return (GetRefeicaoMarcacao() != null) &&
                   !(grid.SelectedRows.Count < 1);
        }

        /// <summary>
        /// Columns are indexed 0 to 5 in the order they are added, so each DataPropertyName below
        /// matches one header; the quantity column shows Saldo. Rows are bound here, so lista must
        /// already be set.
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
            grid.SelectionChanged += new System.EventHandler(grid_SelectionChanged);
        }

        private void grid_SelectionChanged(object sender, System.EventArgs e)
        {
            Form.Commands.RunTester();
        }


        private void ucUtilizadorRefeicaoMarcacoes_OnGridResize()
        {
            // One weight per column; the name column gets three times the share of each other
            // column (0.6 against 0.2).
            base.GridColumnsResize(new float[] { 0.2f, 0.6f, 0.2f, 0.2f, 0.2f, 0.2f });
        }
        /// <summary>
        /// Looks only at the first selected row; null means nothing is selected.
        /// </summary>
        private Refeicao GetRefeicaoMarcacao()
        {
            if (grid.SelectedRows.Count == 0) return null;
            return ((RefeicaoViewer)grid.SelectedRows[0].DataBoundItem).GetAsIRefeicao();
        }
        private void GridAddRows()
        {
            // Sorts lista in place with its inverted order before it is wrapped for the grid.
            lista.SortInverted();

            grid.SetDataSource(GetGenericList1(lista));
        }

        private List<object> GetGenericList1(RefeicaoList lista)
        {
            // Wraps the meals in RefeicaoViewer objects; the grid binds to their properties, and
            // Desmarcar gets each meal back through GetAsIRefeicao.
            return GetGenericList(new RefeicaoViewerList(lista));
        }

        private void ucUtilizadorRefeicaoMarcacoes_OnRefresh()
        {
            // Reloads the agenda's meals first; FilterByAgenda on its own would only refilter the
            // list it already holds.
            _ra.ListaRefeicoesRefresh();
            FilterByAgenda(_ra);

            GridAddRows();
        }

        /// <summary>
        /// Stores the agenda, takes its meal list and removes every meal whose balance is zero or
        /// less in place. For example, balances 0 and -1 are dropped and 2 stays.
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
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

    }
}
