/*
 * Books meals for many users at once over a date range, keeping only the days on which each user's
 * meal tier is one of the tiers picked in the wizard. Run builds the form, calls InitUserSelect to
 * load the user selector, products and periods, then shows it modally. The wizard pages collect
 * users, tiers, options (product, period, dates, weekdays, fine and internal-document flags) and
 * canteens. The ShowFromNext handlers gate the Next button on each page. _Seleccao is captured
 * when the tier page is shown, and Processar fills infolist, which the info page then displays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Wizard;
using QuabeLor.Business;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores.Acessos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.BusinessLayer;
using QuabeLor.Business.Config.RedeSIGE;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Refeicoes.AgendamentoRefeicao

{
    public partial class frmMultiEscalaoAgendamento : FormMioBase
    {
        #region atributos
        /// <summary>
        /// Snapshot of userSelector1.Seleccao taken in mioPageEscalao_ShowFromNext. Processar
        /// expands its groups, classes, years and individual users into the users to book.
        /// </summary>
        UilizadorMegaGroup _Seleccao;
        /// <summary>
        /// Result viewer built in InitPages and hosted on miopageInfo, since the designer leaves
        /// that page empty.
        /// </summary>
        ucInfo ucInfo1;
        /// <summary>
        /// One Info per processed user. It is recreated at the start of every Processar run and
        /// handed to ucInfo1 when the info page is shown.
        /// </summary>
        InfoList infolist;
        /// <summary>
        /// All canteens, loaded once in LoadGrid and bound to grid as its data source.
        /// </summary>
        RefeitorioList rl;
        /// <summary>
        /// Backing field for DefaultColumns, created lazily by GetDefaultColumns.
        /// </summary>
        DataGridColumnList _defaultColumns;
        #endregion

        #region Construtor
        public frmMultiEscalaoAgendamento()
        {
            // Controls must exist before InitPages hooks their events and before the dates and
            // grid are touched.
            InitializeComponent();
            InitPages();
            dpInicio.Value = dpFim.Value = Sige3AppBase.Now;
            // With auto-generation off, only the columns built by SetGridColumns appear, not one
            // per Refeitorio property.
            grid.AutoGenerateColumns = false;
            LoadGrid();
            // AtribuirNomes ends by syncing MultiSelect with chkMultiRefeitorio, so this true
            // value lasts only until that call.
            grid.MultiSelect = true;
            AtribuirNomes();

            gridEscaloes.List = EscalaoList.SelectAll(Sige3AppBase.Database);

            // The internal-documents option is shown only when the security check for creating
            // internal documents returns Ok.
            chkDocsInternos.Visible = Sige3AppBase.Instance.CheckSecurity(ActionType.Criar, Securities.ComprasVendasCarregamentos.DocumentosInternos.ActionName).Ok;
            // Checked is set from the application parameter regardless of visibility, and
            // SetUtilizador passes chkDocsInternos.Checked either way.
            if (MioApplication.SIGE.POS.Params.RefeicoesDocumentoInterno) chkDocsInternos.Checked = true;
        }

        /// <summary>
        /// Replaces the designer's literal texts with MioResources strings, then applies the
        /// multi-canteen checkbox state to the grid.
        /// </summary>
        private void AtribuirNomes()
        {
            mioWizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Description = MioResources.VerificacaoProcessamento;
            mioWizardHeader1.Title = MioResources.MultiEscalaoAgendamento;

            // Pág. Escolher Escalão dos Utilizadores
            mioPageEscalao.Title = MioResources.EscolhaEscalaoUtilizadoresParaAgendamento;
            // Columns[0] is colNome, the only column of gridEscaloes.
            gridEscaloes.Columns[0].HeaderText = MioResources.Nome;

            // Pág. Escolher Utilizadores
            mioPageEscolher.Title = MioResources.EscolherUtilizadores;

            // Pág. Escolher Opções
            mioPageOpcoes.Title = MioResources.Opcoes;
            mioLabel4.Text = MioResources.Periodo + ":";
            cbPeriodo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel2.Text = MioResources.DataFim + ":";
            mioLabel1.Text = MioResources.DataInicio + ":";
            chkEscalao2Dom.Text = MioResources.AbrvDom;
            chkEscalao2Sab.Text = MioResources.AbrvSab;
            chkEscalao2Sex.Text = MioResources.AbrvSex;
            chkEscalao2Qui.Text = MioResources.AbrvQui;
            chkEscalao2Qua.Text = MioResources.AbrvQua;
            chkEscalao2Ter.Text = MioResources.AbrvTer;
            chkEscalao2Seg.Text = MioResources.AbrvSeg;
            mioLabel35.Text = MioResources.Produto + ":";
            cbProduto.SearchCriteriaSTR = MioResources.CriterioPesquisa_;

            // Pág. Verificação de Processamento
            miopageInfo.Title = MioResources.VerificacaoProcessamento;

            // Pág. Escolher Refeitórios
            mioPageRefeitorios.Title = MioResources.EscolhaRefeitorios;
            grid.ActualRecordSTR = MioResources.RegistoActual_;
            grid.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = MioResources.SemRegistos;
            grid.SearchColumnSTR = MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = MioResources.TotalRegistos_;
            grid.WaitingText = MioResources.PorFavorAguarde;

            this.Text = MioResources.MultiEscalaoAgendamento;

            // Called directly with null arguments because the handler ignores them; this makes
            // grid.MultiSelect match the checkbox's initial state.
            cCheckBox1_CheckedChanged(null, null);
        }

        /// <summary>
        /// Wires the page handlers and adds ucInfo1 to the info page.
        /// </summary>
        internal void InitPages()
        {
            mioPageRefeitorios.ShowFromNext += mioPageRefeitorios_ShowFromNext;
            mioPageOpcoes.ShowFromNext += mioPageOpcoes_ShowFromNext;
            mioPageEscalao.ShowFromNext += mioPageEscalao_ShowFromNext;
            mioPageProcessar.ShowFromNext += mioPageProcessar_ShowFromNext;
            miopageInfo.ShowFromNext += miopageInfo_ShowFromNext;

            ucInfo1 = new ucInfo();
            ucInfo1.Dock = DockStyle.Fill;
            ucInfo1.HideCloseButton();
            ucInfo1.Init(this, null);
            miopageInfo.Controls.Add(ucInfo1);
        }

        void mioPageRefeitorios_ShowFromNext(object sender, EventArgs e)
        {
            // Next stays enabled only while at least one canteen row is selected;
            // grid_SelectionChanged keeps it in step afterwards.
            mioWizard1.NextEnabled = grid.SelectedRows.Count > 0;
        }

        void miopageInfo_ShowFromNext(object sender, EventArgs e)
        {
            // The list is reassigned each time the page is shown so the grid reflects the latest
            // Processar run.
            ucInfo1.Lista = infolist;
            ucInfo1.MioWizard = mioWizard1;
            ucInfo1.RefreshGrid();
        }

        private void LoadGrid()
        {
            rl = RefeitorioList.SelectAll(Sige3AppBase.Database);
            GridFormat();
        }

        /// <summary>
        /// Adds a single Nome column, binds the canteens and, when rows exist but none is selected,
        /// selects the first so Next is usable at once.
        /// </summary>
        private void GridFormat()
        {
            grid.ClearSelection();

            // Each call appends another Nome column definition; the constructor calls this only
            // once.
            DefaultColumns.Add(new DataGridColumn("Nome", MioResources.Nome, 1f));
            SetGridColumns();
            grid.SetDataSource(rl.AsGeneric);

            if (grid.Rows.Count > 0 && !(grid.SelectedRows.Count > 0))
            {
                grid.Rows[0].Selected = true;
            }
        }

        public DataGridColumnList DefaultColumns
        {
            get { return GetDefaultColumns(); }
            set { _defaultColumns = value; }
        }

        /// <summary>
        /// Creates the list on first access, so DefaultColumns never returns null.
        /// </summary>
        private DataGridColumnList GetDefaultColumns()
        {
            if (_defaultColumns == null) _defaultColumns = new DataGridColumnList();
            return _defaultColumns;
        }

        /// <summary>
        /// Rebuilds grid.Columns from _defaultColumns, choosing an image, check box or text column
        /// per ColumnType.
        /// </summary>
        protected void SetGridColumns()
        {
            DataGridColumnList cols = _defaultColumns;
            grid.Columns.Clear();
            if (cols != null)
            {
                List<DataGridViewColumn> l = new List<DataGridViewColumn>();
                DataGridViewColumn dgvc = null;
                foreach (DataGridColumn col in cols)
                {
                    if (col.ColumnType == DataGridColumn.ColumnTypes.Image || col.ColumnType == DataGridColumn.ColumnTypes.Icon)
                    {
                        dgvc = new DataGridViewImageColumn(col.ColumnType == DataGridColumn.ColumnTypes.Image);
                    }
                    else if (col.ColumnType == DataGridColumn.ColumnTypes.Boolean)
                    {
                        dgvc = new DataGridViewCheckBoxColumn();
                    }
                    else
                    {
                        dgvc = new DataGridViewTextBoxColumn();
                    }
                    dgvc.DataPropertyName = col.PropertyName;
                    // Scales the relative weight by the grid width; for example 1f on the
                    // 530-pixel grid gives a fill weight of 530.
                    dgvc.FillWeight = col.ColFillWeight * grid.Width;
                    dgvc.HeaderText = col.Name;

                    l.Add(dgvc);

                }
                grid.Columns.AddRange(l.ToArray());
            }
        }

        /// <summary>
        /// Only products of type Refeicao are offered. mioPageOpcoes_ShowFromNext casts
        /// SelectedItem to Produto.
        /// </summary>
        internal void InitProdutos()
        {
            cbProduto.ValueMember = "Descricao";
            cbProduto.DisplayMember = "Descricao";
            cbProduto.DataSource = ProdutoList.SelectByTipo(Sige3AppBase.Database, ProdutoTipos.Refeicao);
        }

        /// <summary>
        /// Fills the period combo from ProdPeriodoList; SelectedItem is later cast to Periodo.
        /// </summary>
        internal void InitPeriodos()
        {
            cbPeriodo.ValueMember = "Nome";
            cbPeriodo.DisplayMember = "Nome";
            cbPeriodo.DataSource = ProdPeriodoList.SelectAll(Sige3AppBase.Database);
        }
        #endregion

        #region Processamento
        private void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            // Both navigation buttons are disabled while processing runs. Processar re-enables
            // Next when it finishes.
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            Processar();
        }

        /// <summary>
        /// Processes groups, classes, years and individual users in that order. Users reached
        /// through more than one source are not de-duplicated here, so SetUtilizador runs once per
        /// occurrence.
        /// </summary>
        private void Processar()
        {
            infolist = new InfoList();
            if (!(grid.SelectedRows.Count > 0)) return;
            RefeitorioList selectedList = GetSelectedList();
            UtilizadorList ulist;
            if (_Seleccao.Grupos.Count > 0)
            {
                ulist = GetListaFromGrupos(_Seleccao.Grupos);
                // The progress bar is rescaled for each source list, so it restarts for every
                // block.
                mpbProcessamento.Maximum = ulist.Count;
                for (int i = 0; i < ulist.Count; i++)
                {
                    SetUtilizador(ulist[i], selectedList);
                    mpbProcessamento.Value = i;
                    // Pumps messages so the bar and the label updated in SetUtilizador repaint
                    // during the long loop.
                    MioApplication.DoEvents();
                }
            }

            if (_Seleccao.Turmas.Count > 0)
            {
                ulist = GetListaFromTurmas(_Seleccao.Turmas);
                mpbProcessamento.Maximum = ulist.Count;
                for (int i = 0; i < ulist.Count; i++)
                {
                    SetUtilizador(ulist[i], selectedList);
                    mpbProcessamento.Value = i;
                    MioApplication.DoEvents();
                }
            }
            if (_Seleccao.Anos.Count > 0)
            {
                // Each year's classes are expanded and processed separately, with the bar rescaled
                // per year.
                for (int i = 0; i < _Seleccao.Anos.Count; i++)
                {
                    ulist = GetListaFromTurmas(_Seleccao.Anos[i].Turmas);

                    mpbProcessamento.Maximum = ulist.Count;
                    for (int u = 0; u < ulist.Count; u++)
                    {
                        SetUtilizador(ulist[u], selectedList);
                        mpbProcessamento.Value = u;
                        MioApplication.DoEvents();
                    }
                }
            }

            if (_Seleccao.Utilizadores.Count > 0)
            {
                mpbProcessamento.Maximum = _Seleccao.Utilizadores.Count;
                for (int i = 0; i < _Seleccao.Utilizadores.Count; i++)
                {
                    SetUtilizador(_Seleccao.Utilizadores[i], selectedList);
                    mpbProcessamento.Value = i;
                    MioApplication.DoEvents();
                }
            }
            mpbProcessamento.Value = mpbProcessamento.Maximum;
            mioWizard1.NextEnabled = true;
            MsgBox.Go(QuabeLor.Forms.MsgTipo.msgInformacao, MioResources.ProcessamentoEfectuado, MsgBots.Ok);
        }

        /// <summary>
        /// Collects the Refeitorio objects bound to the selected canteen rows, in SelectedRows
        /// order.
        /// </summary>
        private RefeitorioList GetSelectedList()
        {
            RefeitorioList rl = new RefeitorioList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                rl.Add((Refeitorio)grid.SelectedRows[i].DataBoundItem);
            }

            return rl;
        }

        /// <summary>
        /// Walks every day from start to end inclusive, keeps the days that pass the tier, weekday
        /// and working-day tests, then books them in one CompraRefeicaoPeriodo call. For example,
        /// Monday 1 to Sunday 7 with only Seg and Qua ticked and a matching tier gives candidates 1
        /// and 3 before the DiasUteisList2 check.
        /// </summary>
        private void SetUtilizador(Utilizador ut, RefeitorioList rlist)
        {
            Info inf;
            RefeicaoVendaResult res;
            // DateTime is a value type, so advancing db moves only this local cursor, never the
            // picker.
            DateTime db = dpInicio.Value;
            DateTime dn = dpFim.Value;
            dbEscalao esc;
            Periodo per = (Periodo)cbPeriodo.SelectedItem;
            Produto prod = (Produto)cbProduto.SelectedItem;
            List<DateTime> lst = new List<DateTime>();


            for (; db <= dn; db = db.AddDays(1))
            {
                esc = (dbEscalao)ut.GetEscalaoRefeicao(db);
                if (esc != null && EscalaoSelected(esc.ID))
                {
                    // WeekBool receives the weekday flags starting with Sunday (Dom, Seg, Ter,
                    // Qua, Qui, Sex, Sab). GetList is asked about the single day db.
                    if (VerificaDiaSemanaSelected(db) && DiasUteisList2.GetList(db, db, new WeekBool(chkEscalao2Dom.Checked, chkEscalao2Seg.Checked, chkEscalao2Ter.Checked, chkEscalao2Qua.Checked, chkEscalao2Qui.Checked, chkEscalao2Sex.Checked, chkEscalao2Sab.Checked), ut).Count > 0)
                    {
                         lst.Add(db);
                    }
                }

                // Shows which user and day are being checked while the loop runs.
                miolbInfo.Text = ((tblUtilizador)ut).Nome + " " + MioConv.DateToStr(db, "");
                MioApplication.DoEvents();
            }

            if (lst.Count > 0)
            {
                res = QuabeLor.Sige3.Gestor.Gestor.CompraRefeicaoPeriodo(true, ut, prod, rlist, per, lst, false, chkForcaMulta.Checked, chkDocsInternos.Checked);
                // On success the Info records res.Marcadas. On failure it records the error
                // message and 0; with no eligible days it records SemVendasPossiveis and 0.
                if (res.IsOk()) inf = new Info(((tblUtilizador)ut).Nome, "", res.Marcadas);
                else inf = new Info(((tblUtilizador)ut).Nome, res.GetErrorMsg(), 0);
            }
            else
                inf = new Info(((tblUtilizador)ut).Nome, MioResources.SemVendasPossiveis, 0);

            infolist.Add(inf);
        }

        /// <summary>
        /// Linear scan of the selected tier rows, matching on ID; it returns false when no tier row
        /// is selected.
        /// </summary>
        private bool EscalaoSelected(long p)
        {
            foreach (DataGridViewRow row in gridEscaloes.SelectedRows)
            {
                if ((row.DataBoundItem as dbEscalao).ID == p) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns a copy of rlist without the entries absent from ilist. It loops backwards so
        /// RemoveAt indexes stay valid: rlist [A,B,C] with ilist [C,A] removes B at index 1,
        /// leaving [A,C].
        /// </summary>
        private ItblRefeitorioList FiltraRefeitorios(RefeitorioList rlist, ItblRefeitorioList ilist)
        {
            RefeitorioList r = new RefeitorioList(Sige3AppBase.Database);
            r.AddRange(rlist);
            RefeitorioList i = (RefeitorioList)ilist;
            for (int f = rlist.Count - 1; f >= 0; f--)
            {
                if (i.IndexOf(rlist[f]) == -1) r.RemoveAt(f);
            }
            return r;
        }

        /// <summary>
        /// Maps the weekday to its checkbox. The final return is reached only for a value outside
        /// the seven DayOfWeek members.
        /// </summary>
        private bool VerificaDiaSemanaSelected(DateTime datai)
        {
            switch (datai.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    return chkEscalao2Sex.Checked;
                case DayOfWeek.Monday:
                    return chkEscalao2Seg.Checked;
                case DayOfWeek.Saturday:
                    return chkEscalao2Sab.Checked;
                case DayOfWeek.Sunday:
                    return chkEscalao2Dom.Checked;
                case DayOfWeek.Thursday:
                    return chkEscalao2Qui.Checked;
                case DayOfWeek.Tuesday:
                    return chkEscalao2Ter.Checked;
                case DayOfWeek.Wednesday:
                    return chkEscalao2Qua.Checked;
            }
            return false;
        }

        private bool TemAlmoco(Utilizador ut, DayOfWeek dow)
        {
            // Builds the user's Horario for that weekday and reports whether it includes lunch.
            Horario h = new Horario(ut, dow);
            return h.HasAlmoco;
        }

        /// <summary>
        /// Flattens each group's users into one list in group order, keeping duplicates.
        /// </summary>
        private UtilizadorList GetListaFromGrupos(UtilizadorGrupoList gl)
        {
            UtilizadorList ut = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < gl.Count; i++)
            {
                ut.AddRange(gl[i].Utilizadores);
            }
            return ut;
        }

        /// <summary>
        /// Same flattening for classes. It is also used per year with that year's classes.
        /// </summary>
        private UtilizadorList GetListaFromTurmas(TurmaList tl)
        {
            UtilizadorList ut = new UtilizadorList(Sige3AppBase.Database);
            for (int i = 0; i < tl.Count; i++)
            {
                ut.AddRange(tl[i].Utilizadores);
            }
            return ut;
        }
        #endregion

        #region Clicks
        private void mioPageOpcoes_ShowFromNext(object sender, EventArgs e)
        {
            Periodo per = (Periodo)cbPeriodo.SelectedItem;
            Produto prod = (Produto)cbProduto.SelectedItem;
            // Next requires both a product and a period to be selected, and neither may have ID 0.
            mioWizard1.NextEnabled = (per != null && prod != null && prod.ID != 0 && per.ID != 0);
        }

        private void mioPageEscalao_ShowFromNext(object sender, EventArgs e)
        {
            // The user selection is snapshotted here, so changes on the first page take effect
            // only when this page is shown again. Next also needs at least one tier selected.
            _Seleccao = userSelector1.Seleccao;
            mioWizard1.NextEnabled = gridEscaloes.SelectedRows.Count > 0;
        }

        internal void InitUserSelect()
        {
            userSelector1.Load();
            _Seleccao = new UilizadorMegaGroup();
            InitProdutos();
            InitPeriodos();
        }

        /// <summary>
        /// Entry point: builds the form, loads its selector and combos, then shows it modally.
        /// </summary>
        public static void Run()
        {
            frmMultiEscalaoAgendamento f = new frmMultiEscalaoAgendamento();
            f.InitUserSelect();
            f.ShowDialog();
        }

        private void dpInicio_ValueChanged(object sender, EventArgs e)
        {
            // When MioCompare.Dates returns -1 for (start, end), the end picker is moved to the
            // start date so both show the same day.
            if (MioCompare.Dates(dpInicio.Value, dpFim.Value) == -1)
                dpFim.Value = dpInicio.Value;
        }

        private void dpFim_ValueChanged(object sender, EventArgs e)
        {
            // Same test from the other side: when it returns -1, the start picker is moved to the
            // end date.
            if (MioCompare.Dates(dpInicio.Value, dpFim.Value) == -1)
                dpInicio.Value = dpFim.Value;
        }

        private void cCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked means only one canteen can be selected, so GetSelectedList then returns a
            // single canteen.
            grid.MultiSelect = chkMultiRefeitorio.Checked;
        }
        #endregion

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            // Next follows whether any canteen is selected, mirroring
            // mioPageRefeitorios_ShowFromNext.
            mioWizard1.NextEnabled = grid.SelectedRows.Count > 0;
        }
    }
}
