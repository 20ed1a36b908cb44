/*
 * Shows one user's meal records (Refeicao) in a grid and runs toolbar actions on them. Init
 * refreshes the user's records, merges the ones that share date, class, period, product, price and
 * the other key fields into single rows with summed counters, and binds those rows to the grid
 * through RefeicaoViewer wrappers. Commands 05 to 10 each get a handler and a tester, and the
 * testers run again on every selection change. Actions expand the selected rows back into the
 * user's individual records, filter them, pass them to a dialog, and then reload and regroup the
 * grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.Data;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Strings;
using QuabeLor.Resources;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Business;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Menus;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Config;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;

using QuabeLor.SIGE3.Gestor.Refeicoes;
using QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes;

namespace QuabeLor.SIGE3.Gestor
{
    public class ucUtilizadorRefeicaoMarcacoes : ListBase
    {
        /// <summary>
        /// Must be assigned before Init, which dereferences it straight away; every action and the
        /// refresh also read the user's records through it.
        /// </summary>
        internal Utilizador _ut;

        /// <summary>
        /// Holds the grouped rows behind the grid, one entry per distinct key with summed counters,
        /// not the user's individual records.
        /// </summary>
        RefeicaoList lista;

        private System.ComponentModel.IContainer components = null;

        public ucUtilizadorRefeicaoMarcacoes()
        {
            InitializeComponent();
        }

        #region Form + Toolbar

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);
            base.OnGridResize += new Event(ucUtilizadorRefeicaoMarcacoes_OnGridResize);
            // Refreshing first means the grouping below, and the later ungrouping in the actions,
            // read current records.
            _ut.Refeicoes.Refresh(); // refrescar a lista dos refeicaoMarcacao
            lista = GroupRefeicaoList(_ut.Refeicoes.GetRefeicoes() as RefeicaoList);
            // Must follow the assignment of lista, because GridFormat calls GridAddRows, which
            // sorts and binds lista.
            GridFormat();
            InitCommand5();
            InitCommand6();
            InitCommand7();
            InitCommand8();
            InitCommand9();
            InitCommand10();
            // Testers run only after all six commands are registered, so the first RunTester sets
            // the initial enabled state of every button.
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }

        
        public override void InitMenu()
        {
            ToolBar_Add_Item(MioResources.Anular, "05", QuabeLor.Resources.Resources.GetIcon("icon_refeicoes_anular"));
            ToolBar_Add_Item(MioResources.Consumir, "06", QuabeLor.Resources.Resources.GetIcon("icon_refeicoes_consumo"));
            ToolBar_Add_Item(MioResources.Anular + " " + MioResources.Consumo, "07", QuabeLor.Resources.Resources.GetIcon("icon_refeicoes_anular"));
			// Only the button is hidden without this permission; command 08 is still registered,
			// and CanAlterarData checks the same permission again.
			if(Sige3AppBase.Instance.CheckSecurity(ActionType.Opcao, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.AlterarData.ActionName).Ok)
            ToolBar_Add_Item(MioResources.Alterar + " " + MioResources.Data, "08", QuabeLor.Resources.Resources.GetIcon("fotos_multa"));
            ToolBar_Add_Item(MioResources.Marcar, "09", QuabeLor.Resources.Resources.GetIcon("Refeicoes"));
            ToolBar_Add_Item(MioResources.Detalhes, "10", QuabeLor.Resources.Resources.GetIcon("Refeicoes"));
            Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            // Hooks the reload routine that the actions also call directly after their dialogs
            // close.
            OnRefresh += new Event(ucUtilizadorRefeicaoMarcacoes_OnRefresh);
        }
        #endregion

        #region 05 - Desmarcar

        private void InitCommand5()
        {
            Form.Commands.Set("05", new EventHandlerCommand(Desmarcar));
            Form.Commands.AddTester("05", new EventHandlerCommandTester(CanDesmarcar));
        }

        /// <summary>
        /// Expands the selected grouped rows into the user's underlying records and keeps those
        /// with Saldo above zero. Those go to the cancel dialog, and the grid is reloaded
        /// afterwards.
        /// </summary>
        private void Desmarcar(object sender, object tag)
        {
            RefeicaoList refeicaoList = new RefeicaoList(Sige3AppBase.Database);
            foreach (Refeicao rm in UngroupRefeicaoList())
            {
                if (rm.Saldo > 0)
                    refeicaoList.Add(rm);
            }
            frmUtilizadorRefeicaoMarcacaoQuantidade.Anular(_ut, refeicaoList);
            ucUtilizadorRefeicaoMarcacoes_OnRefresh();
        }

        /// <summary>
        /// True only when a row is selected, the cancel permission is granted, at least one
        /// underlying record has Saldo above zero, and the meal type is not Historico. The loop
        /// returns on the first record with a balance, so with no such record the result is false.
        /// </summary>
        protected bool CanDesmarcar()
        {
            if (grid.SelectedRows.Count == 0)
                return false;
            if (!Sige3AppBase.Instance.CheckSecurity(ActionType.Opcao, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.AnularRefeicoes.ActionName).Ok)
                return false;
            foreach (Refeicao rm in UngroupRefeicaoList())
                if (rm.Saldo > 0)
                    return !(MioApplication.SIGE.POS.Params.TipoDeRefeicoes == TipoRefeicoes.Historico);
            return false;
        }
        #endregion

        #region 06 - Consumir

        private void InitCommand6()
        {
            Form.Commands.Set("06", new EventHandlerCommand(Consumir));
            Form.Commands.AddTester("06", new EventHandlerCommandTester(CanConsumir));
        }

        /// <summary>
        /// Same selection and Saldo filter as Desmarcar, but the records go to the consume dialog.
        /// </summary>
        private void Consumir(object sender, object tag)
        {
            RefeicaoList refeicaoList = new RefeicaoList(Sige3AppBase.Database);
            foreach (Refeicao rm in UngroupRefeicaoList())
            {
                if (rm.Saldo > 0)
                    refeicaoList.Add(rm);
            }
            frmUtilizadorRefeicaoMarcacaoQuantidade.Consumir(_ut, refeicaoList);
            ucUtilizadorRefeicaoMarcacoes_OnRefresh();
        }

        /// <summary>
        /// Same rules as CanDesmarcar, except that the permission checked is the consume one.
        /// </summary>
        protected bool CanConsumir()
        {
            if (grid.SelectedRows.Count == 0)
                return false;
            if (!Sige3AppBase.Instance.CheckSecurity(ActionType.Opcao, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.ConsumirRefeicoes.ActionName).Ok)
                return false;
            foreach (Refeicao rm in UngroupRefeicaoList())
                if (rm.Saldo > 0)
                    return !(MioApplication.SIGE.POS.Params.TipoDeRefeicoes == TipoRefeicoes.Historico);
            return false;
        }
        #endregion

        #region 07 - Anular Consumir

        private void InitCommand7()
        {
            Form.Commands.Set("07", new EventHandlerCommand(AnularConsumir));
            Form.Commands.AddTester("07", new EventHandlerCommandTester(AnularCanConsumir));
        }

        /// <summary>
        /// Keeps only the underlying records that have consumed meals, because only those can have
        /// a consumption cancelled.
        /// </summary>
        private void AnularConsumir(object sender, object tag)
        {
            RefeicaoList refeicaoList = new RefeicaoList(Sige3AppBase.Database);
            foreach (Refeicao rm in UngroupRefeicaoList())
            {
                if (rm.RefeicoesConsumidas > 0)
                    refeicaoList.Add(rm);
            }
            frmUtilizadorRefeicaoMarcacaoQuantidade.AnularConsumir(_ut, refeicaoList);
            ucUtilizadorRefeicaoMarcacoes_OnRefresh();
        }

        /// <summary>
        /// Checks the same cancel permission as command 05, but requires a record with
        /// RefeicoesConsumidas above zero instead of a positive Saldo.
        /// </summary>
        protected bool AnularCanConsumir()
        {
            if (grid.SelectedRows.Count == 0)
                return false;
            if (!Sige3AppBase.Instance.CheckSecurity(ActionType.Opcao, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.AnularRefeicoes.ActionName).Ok)
                return false;
            foreach (Refeicao rm in UngroupRefeicaoList())
                if (rm.RefeicoesConsumidas > 0)
                    return !(MioApplication.SIGE.POS.Params.TipoDeRefeicoes == TipoRefeicoes.Historico);
            return false;
        }
        #endregion

        #region 08 - Alterar Data

        private void InitCommand8()
        {
            Form.Commands.Set("08", new EventHandlerCommand(AlterarData));
            Form.Commands.AddTester("08", new EventHandlerCommandTester(CanAlterarData));
        }

        /// <summary>
        /// Moves the date of the records behind the selected row that still have a balance, then
        /// reloads the grid.
        /// </summary>
        private void AlterarData(object sender, object tag)
        {
            RefeicaoList refeicaoList = new RefeicaoList(Sige3AppBase.Database);
            
            foreach (Refeicao rm in UngroupRefeicaoList())
            {
                if (rm.Saldo > 0)
                    refeicaoList.Add(rm);
            }

            // The date dialog is seeded with the first filtered record's Data. The list has an
            // entry only when some record has Saldo above zero, which CanAlterarData requires
            // before enabling the command.
            DateTime data = QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes.frmAlterarData.Run(refeicaoList[0].Data);

            for (int i = 0; i < refeicaoList.Count; i++)
            {
                // Records whose date already matches the chosen one (MioCompare.Dates returns 0)
                // are skipped. Every other record gets only the date part written to DataRefeicao
                // and is saved with Update.
                if(MioCompare.Dates(data, refeicaoList[i].Data) != 0)
                {
                    refeicaoList[i].DataRefeicao = data.Date;
                    refeicaoList[i].Update();
                }
            }

            ucUtilizadorRefeicaoMarcacoes_OnRefresh();
        }

        protected bool CanAlterarData()
        {
            // Exactly one row is required, because the dialog offers a single starting date.
            if (grid.SelectedRows.Count != 1)
                return false;
            if (!Sige3AppBase.Instance.CheckSecurity(ActionType.Opcao, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.AlterarData.ActionName).Ok)
                return false;
            foreach (Refeicao rm in UngroupRefeicaoList())
                if (rm.Saldo > 0)
                    return !(MioApplication.SIGE.POS.Params.TipoDeRefeicoes == TipoRefeicoes.Historico);
            return false;
        }
        #endregion

        #region 09 - Marcar

        private void InitCommand9()
        {
            Form.Commands.Set("09", new EventHandlerCommand(Marcar));
            Form.Commands.AddTester("09", new EventHandlerCommandTester(CanMarcar));
        }


        private void Marcar(object sender, object tag)
        {
            frmRMQuantidadeData.Marcar(_ut);
            ucUtilizadorRefeicaoMarcacoes_OnRefresh();
        }

        /// <summary>
        /// Needs no selection, since new bookings are created for the user rather than for a row.
        /// It needs only the mark permission and a meal type other than Historico.
        /// </summary>
        protected bool CanMarcar()
        {
			if(!Sige3AppBase.Instance.CheckSecurity(ActionType.Opcao, SecurityNS.Securities.ComprasVendasCarregamentos.Refeicoes.MarcarRefeicoes.ActionName).Ok)
				return false;
			return !(MioApplication.SIGE.POS.Params.TipoDeRefeicoes == TipoRefeicoes.Historico);
        }
        #endregion

        #region 10 - Detalhes

        private void InitCommand10()
        {
            Form.Commands.Set("10", new EventHandlerCommand(MostraDetalhes));
            // Enabled only with exactly one selected row, because MostraDetalhes reads
            // SelectedRows[0].
            Form.Commands.AddTester("10", new EventHandlerCommandTester(() => grid.SelectedRows.Count == 1));
        }


        private void MostraDetalhes(object sender, object tag)
        {
            // The record shown is the grouped entry, so its counters are the sums over all the
            // records merged into that row.
            var refeicao = ((RefeicaoViewer)grid.SelectedRows[0].DataBoundItem).GetAsIRefeicao();
            lvRefeicaoDetalhes.ShowRefeicao(refeicao);
        }
        #endregion

        #region Grid

        /// <summary>
        /// Each column's DataPropertyName must match a RefeicaoViewer property name for binding to
        /// work. Rows are loaded only after all seven columns are set up.
        /// </summary>
        protected override void GridFormat()
        {
            grid.Columns.Add("Data", MioResources.Data);
            grid.Columns.Add("Período", MioResources.Periodo);
            grid.Columns.Add("Prato", MioResources.Prato);
            grid.Columns.Add("Marcadas", MioResources.Marcadas);
            grid.Columns.Add("Anuladas", MioResources.Anuladas);
            grid.Columns.Add("Consumidas", MioResources.Consumidas);
            grid.Columns.Add("Refeitório", MioResources.Refeitorio);
            grid.Columns[0].DataPropertyName = "Data";
            grid.Columns[1].DataPropertyName = "PeriodoNome";
            grid.Columns[2].DataPropertyName = "ProdutoNome";
            grid.Columns[3].DataPropertyName = "Marcadas";
            grid.Columns[4].DataPropertyName = "Anuladas";
            grid.Columns[5].DataPropertyName = "Consumidas";
            grid.Columns[6].DataPropertyName = "RefeitorioNome";
            GridAddRows();
            
            // Re-running the testers on every selection change keeps the toolbar buttons in step
            // with what is selected.
            grid.SelectionChanged += new EventHandler(grid_SelectionChanged);
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            Form.Commands.RunTester();
        }

        private void ucUtilizadorRefeicaoMarcacoes_OnGridResize()
        {
            // Widths are given as fractions of the grid width.
            GridColumnsResize(new float[] { .12f, .12f, .16f, .16f, .12f, .12f, .12f, .13f });
        }

        #endregion

        #region Actions

        /// <summary>
        /// Returns the first selected grouped row's record, or null when nothing is selected.
        /// </summary>
        Refeicao GetRefeicaoMarcacao()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            return ((RefeicaoViewer) grid.SelectedRows[0].DataBoundItem).GetAsIRefeicao();
        }

        /// <summary>
        /// Returns null rather than an empty list when nothing is selected; otherwise returns one
        /// grouped record per selected row, in SelectedRows order.
        /// </summary>
        RefeicaoList GetRefeicaoMarcacaoList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            RefeicaoList refeicaoList = new RefeicaoList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                refeicaoList.Add(((RefeicaoViewer) grid.SelectedRows[i].DataBoundItem).GetAsIRefeicao());
            }
            return refeicaoList;
        }

        private void InsertRow(Refeicao refeicaoMarcacao)
        {
            // A null record is ignored rather than bound as a row.
            if (refeicaoMarcacao == null) return;
            grid.AddBindRow(BelongsToActualGrid, refeicaoMarcacao);
        }

        private void UpdateRow(Refeicao refeicaoMarcacao)
        {
            if (refeicaoMarcacao == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, refeicaoMarcacao);
        }

        private void GridAddRows()
        {
            // Sorts lista in place before binding, so the grid order follows SortInverted.
            lista.SortInverted();

            grid.SetDataSource(GetGenericList1(lista));
        }

        private List<object> GetGenericList1(RefeicaoList lista)
        {
            return GetGenericList(new RefeicaoViewerList(lista));
        }

        /// <summary>
        /// Reloads the grouped rows with RefeicaoList.SelectByUtilizador, while the Refresh call
        /// keeps _ut.Refeicoes current for UngroupRefeicaoList.
        /// </summary>
        private void ucUtilizadorRefeicaoMarcacoes_OnRefresh()
        {
            _ut.Refeicoes.Refresh(); // refrescar a lista dos refeicaoMarcacao
            lista = GroupRefeicaoList(RefeicaoList.SelectByUtilizador(Sige3AppBase.Database, GetUtilizador()));
            GridAddRows();
        }

        Utilizador GetUtilizador()
        {
            return _ut;
        }

        /// <summary>
        /// Agrupa uma lista de refeições em função do DataRefeicao, refTurma, refEscalao, refEstabelecimento, etc, somando os campos de totais de refeições
        /// </summary>
        /// <param name="refeicaoList"></param>
        /// <returns></returns>
        private RefeicaoList GroupRefeicaoList(RefeicaoList refeicaoList)
        {
            // Each record is searched for linearly among the groups built so far, so the cost
            // grows with the square of the record count. The first record of a key is added
            // through Clone, and later matches add their three counters to that entry. Example:
            // two records with the same key, marked 2 and 1 and consumed 0 and 1, become one row
            // marked 3 and consumed 1.
            RefeicaoList refeicaoListGrouped = new RefeicaoList(Sige3AppBase.Database);
            int index;
            foreach (Refeicao r in refeicaoList)
            {
                // All thirteen fields must be equal; records that differ in any one of them, such
                // as CustoRefeicao or IsMulta, stay on separate rows.
                index = refeicaoListGrouped.FindIndex(p => (
                        p.DataRefeicao == r.DataRefeicao &&
                        p.refTurma == r.refTurma &&
                        p.refEscalao == r.refEscalao &&
                        p.refEstabelecimento == r.refEstabelecimento &&
                        p.refAnoLectivo == r.refAnoLectivo &&
                        p.refRefeitorio == r.refRefeitorio &&
                        p.refPeriodo == r.refPeriodo &&
                        p.refProduto == r.refProduto &&
                        p.CustoRefeicao == r.CustoRefeicao &&
                        p.IsMulta == r.IsMulta &&
                        p.ValorMulta == r.ValorMulta &&
                        p.refUtilizadorClasse == r.refUtilizadorClasse &&
                        p.refCiclo == r.refCiclo
                        ));
                if (index >= 0)
                {
                    // efetuar as somas nos campos de totais
                    refeicaoListGrouped[index].RefeicoesMarcadas += r.RefeicoesMarcadas;
                    refeicaoListGrouped[index].RefeicoesConsumidas += r.RefeicoesConsumidas;
                    refeicaoListGrouped[index].RefeicoesAnuladas += r.RefeicoesAnuladas;
                }
                else
                {
                    // adicionar o próprio registo à refeicaoListGrouped.
                    refeicaoListGrouped.Add(r.Clone());
                }

            }
            return refeicaoListGrouped;
        }

        /// <summary>
        /// Desagrupa uma lista de refeições
        /// </summary>
        /// <returns></returns>
        private RefeicaoList UngroupRefeicaoList()
        {
            // For each selected row, scans all of the user's records and collects those with the
            // same thirteen key fields. This is how an action reaches the individual records
            // behind a summed row. The field list must stay identical to the one in
            // GroupRefeicaoList, or actions would miss records or pick up records from other rows.
            RefeicaoList refeicaoListUngrouped = new RefeicaoList(Sige3AppBase.Database);
            foreach (DataGridViewRow row in grid.SelectedRows)
            {
                Refeicao rr = ((RefeicaoViewer)row.DataBoundItem).GetAsIRefeicao();
                // Reads the user's cached records, so it depends on the Refresh done in Init or in
                // the reload routine.
                foreach (Refeicao r in _ut.Refeicoes.GetRefeicoes() as RefeicaoList)
                {
                    if (r.DataRefeicao == rr.DataRefeicao && 
                        r.refTurma == rr.refTurma && 
                        r.refEscalao == rr.refEscalao && 
                        r.refEstabelecimento == rr.refEstabelecimento &&
                        r.refAnoLectivo == rr.refAnoLectivo &&
                        r.refRefeitorio == rr.refRefeitorio &&
                        r.refPeriodo == rr.refPeriodo &&
                        r.refProduto == rr.refProduto &&
                        r.CustoRefeicao == rr.CustoRefeicao &&
                        r.IsMulta == rr.IsMulta &&
                        r.ValorMulta == rr.ValorMulta &&
                        r.refUtilizadorClasse == rr.refUtilizadorClasse &&
                        r.refCiclo == rr.refCiclo
                        )
                    {
                        refeicaoListUngrouped.Add(r.Clone());
                    }
                }
            }
            return refeicaoListUngrouped;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Releases the designer container only when disposing from code, then lets the base class
        /// dispose the rest.
        /// </summary>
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ucUtilizadorRefeicaoMarcacoes";
            this.Size = new System.Drawing.Size(905, 493);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Wraps each record in a RefeicaoViewer in list order, which keeps the order GridAddRows
        /// sorted for the grid.
        /// </summary>
        public class RefeicaoViewerList : List<RefeicaoViewer>
        {
            public RefeicaoViewerList(RefeicaoList list)
            {
                foreach (Refeicao r in list)
                    Add(new RefeicaoViewer(r));
            }
        }


        /// <summary>
        /// Exposes a record's fields under the names the grid columns bind to. Period and product
        /// are looked up once in the constructor, while the canteen name is looked up on first
        /// read.
        /// </summary>
        public class RefeicaoViewer
        {
            private Refeicao r;
            private Periodo _periodo;
            private Produto _produto;
            private string _RefeitorioNome;

            public RefeicaoViewer(Refeicao r)
            {
                this.r = r;
                _periodo = Periodo.GetByID(r.refPeriodo);
                _produto = Produto.GetByID(r.refProduto);
            }

            public DateTime Data
            {
                get { return r.Data; }
            }

            /// <summary>
            /// Falls back to DataRefeicao when the record has no marcacao.
            /// </summary>
            public DateTime DataMarcacao
            {
                get
                {
                    var marcacao = r.GetMarcacao();
                    return marcacao == null ? r.DataRefeicao : marcacao.DataMarcacao;
                }
            }

            public string PeriodoNome
            {
                // A period or product that was not found shows as an empty string, not as an
                // error.
                get { return _periodo == null ? "" : _periodo.Nome; }
            }

            public string ProdutoNome
            {
                get { return _produto == null ? "" : _produto.Descricao; }
            }

            public int Marcadas
            {
                // Adds cancelled meals back in, so the Marcadas column shows everything booked.
                // Example: RefeicoesMarcadas 3 and RefeicoesAnuladas 2 show as 5 booked and 2
                // cancelled.
                get { return r.RefeicoesMarcadas + r.RefeicoesAnuladas; }
            }

            public int Anuladas
            {
                get { return r.RefeicoesAnuladas; }
            }

            public int Consumidas
            {
                get { return r.RefeicoesConsumidas; }
            }

            public string RefeitorioNome
            {
                get
                {
                    // The cached name is reused only when it is non-empty. A missing canteen is
                    // cached as "--", so that lookup is not repeated.
                    if (!string.IsNullOrEmpty(_RefeitorioNome)) return _RefeitorioNome;
                    var ref_bus = Refeitorio.GetByID(r.refRefeitorio);
                    _RefeitorioNome = ref_bus == null ? "--" : ref_bus.Nome;
                    return _RefeitorioNome;
                }
            }

            /// <summary>
            /// Returns the wrapped record itself; for grid rows, that is the grouped entry held in
            /// lista.
            /// </summary>
            internal Refeicao GetAsIRefeicao()
            {
                return r;
            }
        }
    }
}
