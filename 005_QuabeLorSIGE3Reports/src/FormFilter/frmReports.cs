/*
 * Shows a dialog for choosing a report, filling in its filters, and then printing, previewing or
 * exporting it. It works in two modes. The parameterless Run builds a catalogue. It creates every
 * RPTBase subclass found by reflection, merges their groups with the stored report groups in a
 * combo, and lists the chosen group's reports in a grid. Selecting a grid row rebuilds the filter
 * panel. The Run overload that takes a context hides the catalogue, and OnLoad builds filters for
 * that one stored report. Stored Relatorio reports go through ReportFilters, GetParametros and
 * RelatorioPrintBase, while code RPTBase reports go through RPTFilters and their own Print. Print,
 * preview and export share the printer settings field and the date check against the school year
 * picked in cmbAnoLectivo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data;
using QuabeLor.Data.Reports;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Desenhos.Base;
using QuabeLor.SIGE3.Reports.FormFilter.Classes;
using QuabeLor.SIGE3.Reports.FormFilter.Exports;
using QuabeLor.SIGE3.Reports.FormFilter.FilterDatas;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.SIGE3.Reports.FormFilter.FilterNumeros;
using QuabeLor.Types.Enums;




namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public partial class frmReports : FormMioBase
    {
        #region Init

        /// <summary>
        /// Set only by the context overload of Run. When it is non-null, SelectedReport and
        /// IsRelatorio read the report from it instead of from the selected grid row, and the grid
        /// stays hidden and empty.
        /// </summary>
        private IRelatorioContexto Contexto;
        /// <summary>
        /// Value passed along with the context. GetParametros turns it into an extra ID filter, but
        /// only when it implements IDBEntityBase.
        /// </summary>
        private object Valor;
        /// <summary>
        /// Builds the controls, replaces the designer captions with resource strings, and binds the
        /// school-year combo to every stored year, preselecting the application's current one.
        /// </summary>
        public frmReports() : base()
        {
            InitializeComponent();
            InitButtons();

            // With KeyPreview, the form's OnKeyDown sees Escape even while a filter control has
            // focus.
            KeyPreview = true;
            // Several handlers switch to WaitCursor, so closing puts the default cursor back
            // before the form goes away.
            FormClosing += frmReports_FormClosing;


            mioLabel2.Text = QuabeLor.Strings.MioResources.Grupos + ":";

            pnlFilters.Text = QuabeLor.Strings.MioResources.Filtros + ":";

            btExportar.Text = QuabeLor.Strings.MioResources.Exportar;
            btnVisualiza.Text = QuabeLor.Strings.MioResources.Visualizar;
            btnPrinterSettings.Text = QuabeLor.Strings.MioResources.Config_impressora;
            botCancel.Text = QuabeLor.Strings.MioResources.Sair;
            btnPrint.Text = QuabeLor.Strings.MioResources.Imprimir;

            dg1.ActualRecordSTR = QuabeLor.Strings.MioResources.RegistoActual_;
            dg1.FoundRecordsSTR = QuabeLor.Strings.MioResources.RegistosEncontrados_;
            dg1.NoRecordsSTR = QuabeLor.Strings.MioResources.SemRegistos;
            dg1.SearchColumnSTR = QuabeLor.Strings.MioResources.ColunaPesquisa_;
            dg1.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
            dg1.TotalRecordsSTR = QuabeLor.Strings.MioResources.TotalRegistos_;
            dg1.WaitingText = QuabeLor.Strings.MioResources.PorFavorAguarde;

            ReportName.HeaderText = QuabeLor.Strings.MioResources.Nome;

            this.Text = QuabeLor.Strings.MioResources.Relatorios;



            // IDs become SelectedValue and names are displayed. The list is loaded once, for the
            // life of the form.
            cmbAnoLectivo.DataSource = QuabeLor.Business.NotasFaltas.AnoLectivoList.SelectAll(Sige3.Business.Sige3AppBase.Database);
            cmbAnoLectivo.ValueMember = "ID";
            cmbAnoLectivo.DisplayMember = "Nome";
            cmbAnoLectivo.SelectedValue = Sige3.Business.Sige3AppBase.AnoLectivoID;
            // The handler is attached only after DataSource and SelectedValue are set, so the
            // initial binding does not reach it. AnoLectivoReports is seeded explicitly on the
            // next line instead.
            cmbAnoLectivo.SelectedValueChanged += new EventHandler(cmbAnoLectivo_SelectedValueChanged);
            // Print, preview and export look up the school year from this application-wide value
            // to range-check date filters. It starts at the application's current year.
            Applications.MioApplicationBase.AnoLectivoReports = Sige3AppBase.AnoLectivoID;
        }
        /// <summary>
        /// Copies the chosen year ID into AnoLectivoReports, or 0 when nothing is selected, since
        /// unboxing requires a long. It then reruns the selection handler so the filter panel is
        /// rebuilt. In context mode the grid has no rows, so this ends in the empty-selection
        /// branch, which calls OnLoad.
        /// </summary>
        private void cmbAnoLectivo_SelectedValueChanged(object sender, EventArgs e)
        {
            Applications.MioApplicationBase.AnoLectivoReports = cmbAnoLectivo.SelectedValue == null ? 0 : (long)cmbAnoLectivo.SelectedValue;
            dg1_SelectionChanged(null, null);
        }

        private void frmReports_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Base handling runs first, so KeyDown subscribers still see the key before Escape closes
        /// the dialog.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Escape)
                Close();
        }

        private List<RPTBase> _reportList;
        /// <summary>
        /// The getter creates the list lazily, so LoadReportList can Add to it without any prior
        /// assignment. If the setter assigns null, the next read returns a fresh empty list.
        /// </summary>
        public List<RPTBase> ReportList
        {
            get { return GetReportList(); }
            set { _reportList = value; }
        }
        private List<RPTBase> GetReportList()
        {
            if (_reportList == null)
                _reportList = new List<RPTBase>();
            return _reportList;
        }

        /// <summary>
        /// Loads button icons by resource key. The button texts come from the constructor instead.
        /// </summary>
        private void InitButtons()
        {

            btnPrint.Icone = QuabeLor.Resources.Resources.GetIcon("icon_imprimir");
            btnPrinterSettings.Icone = QuabeLor.Resources.Resources.GetIcon("icon_imprimir_confi");
            btnVisualiza.Icone = QuabeLor.Resources.Resources.GetIcon("find");
            btExportar.Icone = QuabeLor.Resources.Resources.GetIcon("Documento_transferir");
        }

        /// <summary>
        /// Catalogue mode, and the call order matters. InitGridReports attaches SelectionChanged
        /// before the grid is filled. LoadReportList must fill ReportList before
        /// FillComboWithGroups derives groups from it. Selecting a group raises
        /// SelectedIndexChanged, which fills the grid, and all of this happens before ShowDialog.
        /// </summary>
        public static void Run()
        {
            frmReports f = new frmReports();
            f.InitGridReports();
            f.LoadReportList();
            f.FillComboWithGroups();
            f.ShowDialog();
            // ShowDialog blocks until the dialog closes, so this resets the cursor only after the
            // user leaves.
            f.Cursor = Cursors.Default;
        }


        /// <summary>
        /// MultiSelect off keeps SelectedRows[0] as the single selected report that every handler
        /// below reads.
        /// </summary>
        private void InitGridReports()
        {
            dg1.ShowCellToolTips = true;
            dg1.MultiSelect = false;

            dg1.Show_integrated_search = true;

            dg1.SelectionChanged += new EventHandler(dg1_SelectionChanged);
            dg1.CellDoubleClick += new DataGridViewCellEventHandler(dg1_CellDoubleClick);
        }

        /// <summary>
        /// A double-click prints only when exactly one row is selected. It takes the same path as
        /// the Print button, including the page prompt.
        /// </summary>
        private void dg1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dg1.SelectedRows.Count == 1)
            {
                btnPrint_Click(sender, new EventArgs());
            }
        }

        /// <summary>
        /// Filter builders for the current selection: _rptFilters serves code reports and
        /// _ReportFilters serves stored ones. Both are reset when nothing is selected. The print,
        /// check and parameter methods read them.
        /// </summary>
        RPTFilters _rptFilters = null;
        ReportFilters _ReportFilters = null;
        /// <summary>
        /// Rebuilds the filter panel and button state for the selected row. It also runs directly,
        /// with null arguments, after the school year changes.
        /// </summary>
        private void dg1_SelectionChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            #region Mantém estado dos botões


            // The previous enabled states are saved before everything is disabled, so the
            // empty-selection branch can restore them. They come back only in context mode. In
            // catalogue mode an empty selection leaves all three buttons disabled.
            bool btPrint = btnPrint.Enabled;
            bool btVisualiza = btnVisualiza.Enabled;
            bool btExport = btExportar.Enabled;

            btnPrint.Enabled = false;
            btnVisualiza.Enabled = false;
            btExportar.Enabled = false;
            #endregion
            // Old filter controls are removed before a new builder fills pnlFilters, so two
            // reports' filters never stack.
            pnlFilters.Controls.Clear();

          
            // In context mode the grid is hidden and has no rows, so this branch is the normal
            // path there. OnLoad rebuilds the filters from Contexto instead of from a grid row.
            // Without a context it has nothing to rebuild, and is not called: under Mono, Form.OnLoad
            // counts the form as open, and the catalogue's grid is filled before ShowDialog, which
            // then disables every open form, this one too.
            if (dg1.SelectedRows.Count == 0) {
                _rptFilters = null;
                _ReportFilters =null;
                if (Contexto != null)
                    OnLoad(e);
                this.Cursor = Cursors.Default;

                btnPrint.Enabled = btPrint && Contexto != null;
                btnVisualiza.Enabled = btVisualiza && Contexto != null;
                btExportar.Enabled = btExport && Contexto != null;
                return;
            }

            // IsRelatorio reads SelectedRows[0], which exists here because the branch above
            // returned when no row was selected.
            if (IsRelatorio)
            {
                // For a stored report, ReportFilters creates its controls inside pnlFilters. All
                // three actions are enabled, and the year combo follows the report's UsaAnoLectivo
                // flag.
                _ReportFilters = new ReportFilters(pnlFilters, SelectedReport,Contexto);


                btnPrint.Enabled = true;
                btnVisualiza.Enabled = true;
                btExportar.Enabled = true;
                btExportar.Visible = true;

                cmbAnoLectivo.Enabled = SelectedReport.UsaAnoLectivo;

            }
            else
            {
                // For a code report, the row's bound Report wraps an RPTBase in Classe. Print and
                // preview follow its HasAccess. Export stays disabled from the top of the handler,
                // and the year combo is turned off.
                RPTBase rpt = (RPTBase)((QuabeLor.SIGE3.Reports.FormFilter.Classes.Report)dg1.SelectedRows[0].DataBoundItem).Classe;
                _rptFilters = new RPTFilters(pnlFilters, rpt);
                btnPrint.Enabled = rpt.HasAccess;
                btnVisualiza.Enabled = rpt.HasAccess;
                cmbAnoLectivo.Enabled = false;
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs when the form loads and again from the empty-selection branch, so each call
        /// replaces _ReportFilters. In context mode it builds the report's filters, loads the
        /// filter group named by refFiltroGrupo, and applies it through RefreshFilterGrupos.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Contexto != null)
            {
                _ReportFilters = new ReportFilters(pnlFilters, SelectedReport, Contexto);
                FiltroGrupo fg = new FiltroGrupo();
                fg.Select(Contexto.refFiltroGrupo);
                _ReportFilters.RefreshFilterGrupos(fg);
            }
        }

        /// <summary>
        /// ValueMember and DisplayMember are set before DataSource so the binding uses ID and Nome
        /// from the start. Any selection made here raises SelectedIndexChanged, which fills the
        /// grid.
        /// </summary>
        private void FillComboWithGroups()
        {
            cbRPTGroups.ValueMember = "ID";
            cbRPTGroups.DisplayMember = "Nome";
            cbRPTGroups.DataSource = LoadReportGroupsByReportList();

            // In context mode the group is found by matching each item's ID against the context
            // report's GrupoRelatorio.ID. The first matching item in sorted order wins, whatever
            // its Tipo. If the report is missing, nothing is selected.
            if (Contexto != null)
            {
                Relatorio r = Relatorio.GetByID(Sige3AppBase.Database, Contexto.refRelatorio);

                
                if (r != null)
                {
                    
                    foreach (object o in cbRPTGroups.Items)
                    {
                        if (o is ReportGrupo)
                        {
                            if ((o as ReportGrupo).ID == r.GrupoRelatorio.ID)
                            {
                                cbRPTGroups.SelectedItem = o;
                                break;
                            }
                        }

                    }

                }
            }
            else
            {
                // An empty group list leaves no selection, so the grid and filter panel stay
                // empty.
                if (cbRPTGroups.Items.Count > 0)
                    cbRPTGroups.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Thin public wrapper that passes the string to the translator's RemoveSpecialCaracters.
        /// </summary>
        public static string RemoveSpecialCaracters(string s)
        {
            return QuabeLor.Strings.Translator.RemoveSpecialCaracters(s);
        }

        /// <summary>
        /// Groups come from two sources. Code-defined reports come first, keyed by their RPTGroup
        /// number, and stored groups come second. A stored group whose ID is a code group's number
        /// is listed as well: the groups' type (Codigo, Query) tells them apart.
        /// </summary>
        private Classes.ReportGrupoList LoadReportGroupsByReportList()
        {
            // The list starts empty and is filled from the code reports first, then from the
            // stored groups.
            ReportGrupoList rgl = new ReportGrupoList();

            // Adds one group per distinct positive RPTGroup value. For example, three reports that
            // share a group add one entry, because IndexOfID finds the first. A group is skipped
            // when the report security check for "Relatorio_" plus the group's text is disabled.
            // The displayed name is the translation of that same text.
            foreach (RPTBase rpt in ReportList)
            {
                if (rpt.RPTGroup > 0)
                {
                    if (rgl.IndexOfID((int)rpt.RPTGroup) == -1)
                    {
                        if (QuabeLor.Applications.MioApplicationBase.Instance.CheckSecurity(ActionType.Report, "Relatorio_" + rpt.RPTGroup.ToString()).IsDisabled == false)
                            rgl.Add(new ReportGrupo((int)rpt.RPTGroup, QuabeLor.Strings.Translator.Translate(rpt.RPTGroup.ToString(), true), ReportGrupoTipos.Codigo));

                    }
                }
            }

            Business.Relatorios.GrupoRelatorios.GrupoRelatorioList grl = new Business.Relatorios.GrupoRelatorios.GrupoRelatorioList(Sige3AppBase.Database);
            // Only stored groups marked visible are loaded.
            grl.SelectRowByVisiveis();

            // One of two fixed group IDs is dropped: 26 when attendance control is on in the
            // parameters or licensed, and 34 otherwise.
            if (Business.MioApplication.SIGE.Sistema.Params.ControlaAssiduidade || Business.Licences.Licenca.CheckModuloAssiduidade()) grl.RemoveAll(p => p.ID == 26);
            else grl.RemoveAll(p => p.ID == 34);

            foreach (Business.Relatorios.GrupoRelatorios.GrupoRelatorio grp in grl)
            {

                // A stored group is listed only if it has at least one report and passes security
                // under either of two keys: its designation as is, or with spaces and hyphens
                // turned into underscores. For example, "Notas - Finais" is checked as
                // "Relatorio_Notas - Finais" and then as "Relatorio_Notas___Finais".
                if (grp.Relatorios.Count > 0)
                    if ((!(Applications.MioApplicationBase.Instance.CheckSecurity(ActionType.Report, "Relatorio_" + grp.Designacao).IsDisabled) || (!(Applications.MioApplicationBase.Instance.CheckSecurity(ActionType.Report, "Relatorio_" + grp.Designacao.Replace(" ", "_").Replace("-", "_")).IsDisabled))))
                        rgl.Add(new ReportGrupo((int)grp.ID, QuabeLor.Strings.Translator.Translate(grp.Designacao, true), ReportGrupoTipos.Query, grp));
            }
            // Sorting by display name interleaves code and stored groups. This decides which group
            // index 0 selects in FillComboWithGroups.
            rgl.Sort(CompareNome);
            return rgl;
        }

        private int CompareNome(ReportGrupo a1, ReportGrupo a2)
        {
            return MioCompare.String(a1.Nome, a2.Nome);
        }

        /// <summary>
        /// Scans the assembly that declares RPTBase and creates every subclass through
        /// Activator.CreateInstance, so each one needs a parameterless constructor. Each report
        /// gets the no-data prompt hooked. It is kept only if the button security check for "OR."
        /// plus its number returns Ok.
        /// </summary>
        private void LoadReportList()
        {
            Assembly assembly = Assembly.GetAssembly(typeof(RPTBase));
            Type[] types = assembly.GetTypes();
            foreach (Type type in types)
                if (type.IsSubclassOf(typeof(RPTBase)))
                {
                    object classObj = Activator.CreateInstance(type);
                    RPTBase rpt = (RPTBase)classObj;
                    rpt.EventReportNoData += new Events._EventReportNoData(rpt_EventReportNoData);

                    if (SecurityNS.Securities.CheckSecurity(QuabeLor.Types.Enums.ActionType.Button, "OR." + rpt.RPTNumero).Ok == true)
                        ReportList.Add(rpt);
                }
        }

        private void cbRPTGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillGridWithReports();
        }

        /// <summary>
        /// Clears the grid and the filters first, so a group with no reports leaves nothing stale
        /// behind. A null SelectedValue stops here.
        /// </summary>
        private void FillGridWithReports()
        {
            dg1.DataSource = null;
            pnlFilters.Controls.Clear();
            if (cbRPTGroups.SelectedValue == null) return;
            Classes.ReportList rl = new Classes.ReportList();

            // Code reports are always collected, but only a Codigo group shows them. For example,
            // a Query group with ID 5 lists stored reports of group 5 and none of the code reports
            // whose group value is 5.
            RPTBaseList lst = GetReportsByGroup((int)cbRPTGroups.SelectedValue);

            // A code group lists the code reports of its number, a stored group its stored reports.
            if (((ReportGrupo)cbRPTGroups.SelectedItem).Tipo == ReportGrupoTipos.Codigo)
                rl.addRPTList(lst);

            RelatorioList rList = new RelatorioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            QuabeLor.Business.Relatorios.Enums.FinalRelatorioTipos tipo;
            if(QuabeLor.Sige3.Business.Sige3AppBase.Instance.IsUnicard)
                tipo = Business.Relatorios.Enums.FinalRelatorioTipos.Unicard;
            else
                 tipo = Business.Relatorios.Enums.FinalRelatorioTipos.Sige;

            // Stored reports are filtered in two ways: by the final type matching the running
            // application (Unicard or Sige), and by dropping any report whose "Relatorio_" plus
            // number security entry is not enabled.
            rList.SelectRowByGrupoRelatorioNotSub(((ReportGrupo)cbRPTGroups.SelectedItem).ID, (int)tipo);
            rList.RemoveAll(p=>QuabeLor.Sige3.Business.Sige3AppBase.Instance.CheckSecurity(ActionType.Report, "Relatorio_"+p.NumeroRelatorio.ToString()).Enable==false);
            
            if (((ReportGrupo)cbRPTGroups.SelectedItem).Tipo == ReportGrupoTipos.Query)
                rl.addRelatorioList(rList);

            // Rows are sorted by the first column, the name column, and only when there are rows
            // to sort.
            dg1.SetDataSource(rl.AsGeneric);

            if (dg1.RowCount > 0)
                dg1.Sort(dg1.Columns[0], ListSortDirection.Ascending);

            if (Contexto != null)
            {
                foreach (DataGridViewRow r in dg1.Rows)
                {
                    if (r.DataBoundItem is Relatorio)
                    {
                        if ((r.DataBoundItem as Relatorio).ID == Contexto.refRelatorio)
                            r.Selected = true;
                    }

                }
            }

            // The year combo is enabled only for a stored report that uses a school year. Code
            // reports never enable it.
            if (IsRelatorio)
                cmbAnoLectivo.Enabled = SelectedReport.UsaAnoLectivo;
            else
                cmbAnoLectivo.Enabled = false;
        }

        /// <summary>
        /// Returns the visible reports of one group. RPTName on the shared instances in ReportList
        /// is overwritten with its translation every time a group is listed.
        /// </summary>
        private RPTBaseList GetReportsByGroup(int id)
        {
            RPTBaseList rpl = new RPTBaseList();
            foreach (RPTBase r in ReportList)
                if (((int)r.RPTGroup) == id && r.IsVisible)
                {
                    r.RPTName = QuabeLor.Strings.Translator.Translate(r.RPTName, true);
                    rpl.Add(r);
                }
            return rpl;
        }

        #endregion

        /// <summary>
        /// The Load handler that the designer wires up is empty. Building filters in context mode
        /// happens in the OnLoad override instead.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// frmPaginas.Run asks which pages to print, using the current printer settings, which stay
        /// null until the printer dialog is confirmed. An empty page list cancels; otherwise the
        /// view is logged and the report printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<int> lista = frmPaginas.Run(_selectedPrinterSettings);
            if (lista.Count > 0)
            {
                LogReportsView();
                PrintReport(lista);
            }
        }
        /// <summary>
        /// Logs stored reports only, and only when the report's group name is one of three fixed
        /// names. The log records the report name and the selected filter values taken from
        /// GetParametros.
        /// </summary>
        public void LogReportsView()
        {
            if (IsRelatorio)
            {
                if (SelectedReport.GrupoRelatorioNome == "Utilizadores" || SelectedReport.GrupoRelatorioNome == "Clientes" || SelectedReport.GrupoRelatorioNome == "Fornecedores")
                {
                    global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogReport(SelectedReport.Nome,GetParametros(_ReportFilters).GetSelectedValues());
                }
            }
            
        }

        /// <summary>
        /// In catalogue mode this casts the selected row's Classe to Relatorio, so a stored-report
        /// row must be selected. In context mode it reloads the report from the database on every
        /// read.
        /// </summary>
        public Relatorio SelectedReport
        {
            get 
            {
                if (Contexto == null)
                    return (Relatorio)((QuabeLor.SIGE3.Reports.FormFilter.Classes.Report)dg1.SelectedRows[0].DataBoundItem).Classe;
                else
                    return Relatorio.GetByID(Sige3AppBase.Database, Contexto.refRelatorio);
            }
        }

        /// <summary>
        /// Context mode always answers true, because a context names a stored report. Catalogue
        /// mode tests the type of the selected row's Classe.
        /// </summary>
        public bool IsRelatorio
        {
            get 
            {
                if (Contexto == null)
                return ((QuabeLor.SIGE3.Reports.FormFilter.Classes.Report)dg1.SelectedRows[0].DataBoundItem).Classe is Relatorio;
                else
                    return true;
            }
        }

        private void PrintReport(List<int> lista)
        {
            try
            {
                if (IsRelatorio)
                {


                    // Required filters are checked before any settings or parameters are built. A
                    // missing one stops the print after showing its message.
                    if (CheckNecessaryFiltersQuery())
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // The false flag builds print settings. Preview passes true along with a
                        // window title and icon.
                        QuabeLor.Print.ReportSettings rs = new QuabeLor.Print.ReportSettings(_selectedPrinterSettings,false,Print.SettingsTipos.Relatorio);
                        RelatorioPrintBase rel = new RelatorioPrintBase(rs, SelectedReport);

                        FiltrosParametrosList listParam = GetParametros(_ReportFilters);

                        // The year comes from AnoLectivoReports. If no year is found, for example
                        // ID 0 when the combo is empty, the check is skipped. Otherwise each
                        // date-kind parameter's first Dados item must lie, by date, inside the
                        // year. For example, with a year running 01/09 to 31/07, a period from
                        // 15/08 to 10/09 fails because it starts before 01/09.
                        var al = Business.NotasFaltas.AnoLectivo.GetByID(Sige3AppBase.Database, Applications.MioApplicationBase.AnoLectivoReports);

                        if(al!=null && SelectedReport.UsaAnoLectivo)
                        if (listParam.Exists(p =>
                        {
                            if (p.Tipo == ParamentroTipos.FiltroData || p.Tipo == ParamentroTipos.DataMesAno || p.Tipo == ParamentroTipos.Data || p.Tipo == ParamentroTipos.GPS || p.Tipo == ParamentroTipos.DataMes)
                            {
                                RPTDatePeriod d = p.Dados[0] as RPTDatePeriod;
                                if (d.Inicio.Date < al.Inicio.Date || d.Fim.Date > al.Fim.Date)
                                    return true;

                            }
                            return false;
                        }
                        ))
                        {
                            this.Cursor = Cursors.Default;
                            MsgBox.ShowError(string.Format(string.Format(QuabeLor.Strings.MioResources.AsDataParaoAnoLectivoSelecionadoTemdeserentred1ed2, al.Inicio.ToString("dd/MM/yyyy"), al.Fim.ToString("dd/MM/yyyy"))));
                            return;
                        }

                        // The chosen page list is passed through to the printer.
                        rel.Print(listParam, lista);
                        this.Cursor = Cursors.Default;
                    }

                }
                else
                {
                    // Code reports need HasAccess and all necessary filters. InitRPTFilters is
                    // called right before each Print, after those checks pass.
                    RPTBase rpt = (RPTBase)((QuabeLor.SIGE3.Reports.FormFilter.Classes.Report)dg1.SelectedRows[0].DataBoundItem).Classe;

                    if (rpt.HasAccess && CheckNecessaryFilters())
                    {
                        this.Cursor = Cursors.WaitCursor;

                        rpt.InitRPTFilters();
                        QuabeLor.Print.ReportSettings rs = new QuabeLor.Print.ReportSettings(_selectedPrinterSettings,false,Print.SettingsTipos.Relatorio);
                        rpt.Print(rs, lista);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.MioResources.Ocorreu_erro_Ao_imprimir_documento + "\r\n" + ex.Message, MsgBots.Ok);
            }
        }

        /// <summary>
        /// Stops at the first mandatory filter with nothing selected and shows its uppercased
        /// title. In context mode the filter named by refFiltro is exempt, because GetParametros
        /// adds a value for it from Valor.
        /// </summary>
        private bool CheckNecessaryFiltersQuery()
        {
            FiltrosParametrosList listParam = GetParametros(_ReportFilters);
            foreach (RelatorioFiltroListBase t in _ReportFilters.Lista)
            {
                if (t.Filtro.Obrigatorio && t.ReportList.Count <= 0)
                {
                    if (Contexto==null || (Contexto!=null && Contexto.refFiltro!=t.Filtro.ID))
                    {
                    MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.MioResources.Falta_preencher_campo_obrigatorio_ + "\r\n" + t.Title.ToString().ToUpper(), MsgBots.Ok);
                    return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Maps the user's answer to the no-data question: Yes continues with OK, and No returns
        /// Cancel.
        /// </summary>
        private DialogResult rpt_EventReportNoData()
        {
            return (MsgBox.Go(MsgTipo.Question, QuabeLor.Strings.MioResources.Relatorio_sem_dados + "\r\n" + QuabeLor.Strings.MioResources.DesejaContinuar, MsgBots.Yes | MsgBots.No) == DialogResult.Yes) ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// Shows the first necessary filter that is not filled and returns false. With no necessary
        /// filters, it returns true.
        /// </summary>
        private bool CheckNecessaryFilters()
        {
            foreach (RPTNecessaryFilter nf in _rptFilters.NecessaryFilters)
                if (nf.IsFilled == false)
                {
                    MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.MioResources.Falta_preencher_campo_obrigatorio_ + "\r\n" + nf.Filter.ToString().ToUpper(), MsgBots.Ok);
                    return false;
                }
            return true;
        }



        /// <summary>
        /// Cancelling keeps the previous settings. On OK, the default paper size becomes a
        /// custom-named size that copies the width and height of the printer's first listed paper
        /// size.
        /// </summary>
        private void btnPrinterSettings_Click(object sender, EventArgs e)
        {
            PrintDialog dlg = new PrintDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _selectedPrinterSettings = dlg.PrinterSettings;
                _selectedPrinterSettings.DefaultPageSettings.PaperSize = new PaperSize(PaperKind.Custom.ToString(), _selectedPrinterSettings.PaperSizes[0].Width, _selectedPrinterSettings.PaperSizes[0].Height);
            }
        }

        private void botCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stays null until the printer dialog is confirmed. Stored-report preview replaces a null
        /// value with a default PrinterSettings, which then remains for later prints and exports.
        /// </summary>
        private PrinterSettings _selectedPrinterSettings = null;

        /// <summary>
        /// Logging here happens before the required-filter check, unlike print, which logs after
        /// the page choice.
        /// </summary>
        private void btnVisualiza_Click(object sender, EventArgs e)
        {
            LogReportsView();
            try
            {
                if (IsRelatorio)
                {
                    if (CheckNecessaryFiltersQuery())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        if (_selectedPrinterSettings == null) _selectedPrinterSettings = new PrinterSettings();

                        QuabeLor.Print.ReportSettings rs = new QuabeLor.Print.ReportSettings(_selectedPrinterSettings, true, QuabeLor.Strings.MioResources.Visualizar, QuabeLor.Resources.Resources.GetIcon("find"),Print.SettingsTipos.Relatorio);
                        // Orientation comes from the report itself and overrides whatever the
                        // chosen printer settings had.
                        rs.Settings1.DefaultPageSettings.Landscape = SelectedReport.IsLandscape;

                        RelatorioPrintBase rel = new RelatorioPrintBase(rs, SelectedReport);

                        FiltrosParametrosList listParam = GetParametros(_ReportFilters);

                         var al = Business.NotasFaltas.AnoLectivo.GetByID(Sige3AppBase.Database, Applications.MioApplicationBase.AnoLectivoReports);

                        if(al!=null && SelectedReport.UsaAnoLectivo)
                        if (listParam.Exists(p =>
                        {
                            if (p.Tipo == ParamentroTipos.FiltroData || p.Tipo == ParamentroTipos.DataMesAno || p.Tipo == ParamentroTipos.Data || p.Tipo == ParamentroTipos.GPS || p.Tipo == ParamentroTipos.DataMes)
                            {
                                RPTDatePeriod d = p.Dados[0] as RPTDatePeriod;
                                if (d.Inicio.Date < al.Inicio.Date || d.Fim.Date > al.Fim.Date)
                                    return true;

                            }
                            return false;
                        }
                        ))
                        {
                            this.Cursor = Cursors.Default;
                            MsgBox.ShowError(string.Format(string.Format(QuabeLor.Strings.MioResources.AsDataParaoAnoLectivoSelecionadoTemdeserentred1ed2, al.Inicio.ToString("dd/MM/yyyy"), al.Fim.ToString("dd/MM/yyyy"))));
                            return;
                        }

                        // Preview passes a null page list, where print passes the pages the user
                        // chose.
                        rel.Print(listParam, null);
                        this.Cursor = Cursors.Default;
                    }


                }
                else
                {
                    // Code reports preview with the same access and filter checks that print uses.
                    RPTBase rpt = (RPTBase)((QuabeLor.SIGE3.Reports.FormFilter.Classes.Report)dg1.SelectedRows[0].DataBoundItem).Classe;

                    if(rpt.HasAccess == true && CheckNecessaryFilters())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        rpt.InitRPTFilters();
                        QuabeLor.Print.ReportSettings rs = new QuabeLor.Print.ReportSettings(_selectedPrinterSettings, true, QuabeLor.Strings.MioResources.Visualizar, QuabeLor.Resources.Resources.GetIcon("find"),Print.SettingsTipos.Relatorio);
                        rpt.Print(rs, null);
                        this.Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.MioResources.Ocorreu_erro_Ao_visualizar_documento + "\r\n" + ex.Message, MsgBots.Ok);
            }
        }

        /// <summary>
        /// Works on the builder passed in; every caller passes the _ReportFilters field. It
        /// flattens the filters in a fixed order: list filters, date filters typed by their option,
        /// numbers, and texts. The context value comes last. For example, a Valor with ID 42
        /// becomes one ReportLine whose ID field, under the filter's IndexFiltroQuery, holds 42 as
        /// a long, and it is sent as a ListaFiltroQuery for refFiltro.
        /// </summary>
        public FiltrosParametrosList GetParametros(ReportFilters _ReportFilters)
        {
            FiltrosParametros fp;
            FiltrosParametrosList listParam = new FiltrosParametrosList();

            foreach (RelatorioFiltroListBase filtro in _ReportFilters.Lista)
            {
                fp = new FiltrosParametros(ParamentroTipos.ListaFiltroQuery, filtro.ReportList, filtro.Filtro, filtro.Campo);
                listParam.Add(fp);
            }

            foreach (RelatorioFiltroDatasBase filtro in _ReportFilters.Datas)
            {
                fp = new FiltrosParametros(FiltoTipos.GetParametrosTipo(FiltroTipos.Data,filtro.Option), filtro.Dates, filtro.Filtro);
                listParam.Add(fp);
            }
            foreach (RelatorioFiltroNumeroBase filtro in _ReportFilters.Numeros)
            {
                fp = new FiltrosParametros(ParamentroTipos.Numero, filtro.Numeros, filtro.Filtro);
                listParam.Add(fp);
            }

            foreach (RelatorioFiltroTexto filtro in _ReportFilters.Textos)
            {
                fp = new FiltrosParametros(ParamentroTipos.Texto, (List<object>)null, filtro.Filtro,filtro.Texto);
                listParam.Add(fp);
            }
            
            if (Contexto != null && Valor is IDBEntityBase)
            {
                Filtro f = new Filtro(Sige3AppBase.Database);
                f.Select(Contexto.refFiltro);
                ReportLine rl = new ReportLine();
                rl.AddField("ID", f.IndexFiltroQuery, typeof(long), (Valor as IDBEntityBase).ID);

                fp = new FiltrosParametros(ParamentroTipos.ListaFiltroQuery, new List<object>(new object[]{rl}), f);

                listParam.Add(fp);
            }
            
            return listParam;
        }


        /// <summary>
        /// frmExport picks the output format, and Nada cancels. The view is logged only after the
        /// export has been attempted.
        /// </summary>
        private void btExportar_Click(object sender, EventArgs e)
        {
            ExportDocumentoTipos tipo = frmExport.Run();
            if (tipo == ExportDocumentoTipos.Nada)
                return;
            Exportar(tipo);
            LogReportsView();
        }

        /// <summary>
        /// The export button is enabled only for stored reports, and those are the only kind this
        /// path builds. It uses the same required-filter check and school-year date check as print,
        /// then calls Exportar on RelatorioPrintBase.
        /// </summary>
        public void Exportar(ExportDocumentoTipos tipo)
        {
            try
            {
                if (SelectedReport!=null)
                {
                    
                        if (CheckNecessaryFiltersQuery())
                        {
                            this.Cursor = Cursors.WaitCursor;
                            // Settings are built with the preview flag, title and icon, the same
                            // as in btnVisualiza_Click.
                            QuabeLor.Print.ReportSettings rs = new QuabeLor.Print.ReportSettings(_selectedPrinterSettings, true, QuabeLor.Strings.MioResources.Visualizar, QuabeLor.Resources.Resources.GetIcon("find"),Print.SettingsTipos.Relatorio);
                             
                            Relatorio rel1 =SelectedReport;
                        

                            RelatorioPrintBase rel = new RelatorioPrintBase(rs, rel1);

                            FiltrosParametrosList listParam = GetParametros(_ReportFilters);

                        var al = Business.NotasFaltas.AnoLectivo.GetByID(Sige3AppBase.Database, Applications.MioApplicationBase.AnoLectivoReports);

                        if(al!=null && SelectedReport.UsaAnoLectivo )
                        if (listParam.Exists(p =>
                        {
                            if (p.Tipo == ParamentroTipos.FiltroData || p.Tipo == ParamentroTipos.DataMesAno || p.Tipo == ParamentroTipos.Data || p.Tipo == ParamentroTipos.GPS || p.Tipo == ParamentroTipos.DataMes)
                            {
                                RPTDatePeriod d = p.Dados[0] as RPTDatePeriod;
                                if (d.Inicio.Date < al.Inicio.Date || d.Fim.Date > al.Fim.Date)
                                    return true;

                            }
                            return false;
                        }
                        ))
                        {
                            this.Cursor = Cursors.Default;
                            MsgBox.ShowError(string.Format(string.Format(QuabeLor.Strings.MioResources.AsDataParaoAnoLectivoSelecionadoTemdeserentred1ed2, al.Inicio.ToString("dd/MM/yyyy"), al.Fim.ToString("dd/MM/yyyy"))));
                            return;
                        }
                            rel.Exportar(listParam, tipo);
                            this.Cursor = Cursors.Default;
                        }

 
                }
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, QuabeLor.Strings.MioResources.Ocorreu_erro_Ao_exportar_documento + "\r\n" + ex.Message, MsgBots.Ok);
            }
        }


        /// <summary>
        /// Context mode. A report that is not found opens nothing. A report with no filter groups
        /// and exactly one filter goes to frmRelatorioAccao instead of this form.
        /// </summary>
        public static void Run(IRelatorioContexto p, Object j)
        {
            Relatorio r = Relatorio.GetByID(Sige3AppBase.Database, p.refRelatorio);
            if (r == null)
                return;

            if (r.FiltroGrupos.Count == 0 && r.Filtros.Count == 1)
            {
                frmRelatorioAccao.Run(p, j);
                return;
            }


            frmReports f = new frmReports();
            // The catalogue controls are hidden. Panels shift to x = 10, and the width becomes
            // panel width plus 20, so 506 + 20 = 526.
            f.dg1.Visible = false;
            f.cbRPTGroups.Visible = false;
            f.mioLabel2.Visible = false;

            // Contexto and Valor must be set before ShowDialog, because OnLoad reads them to build
            // the filters.
            f.Contexto = p;
            f.Valor = j;

            f.pnlFilters.Left = 10;
            f.gAnoLetivo.Left = 10;
            f.mioGroupBox1.Left = 10;
            f.Width = f.pnlFilters.Width+20;

            // Actions are enabled here directly, since no grid selection will ever enable them in
            // this mode.
            f.btnPrint.Enabled = true;
            f.btnVisualiza.Enabled = true;
            f.btExportar.Enabled = true;
            f.btExportar.Visible = true;

            f.cmbAnoLectivo.Enabled = r.UsaAnoLectivo;

            f.ShowDialog();
            f.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Empty designer-wired handler. The grid responds through SelectionChanged and
        /// CellDoubleClick instead.
        /// </summary>
        private void dg1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Empty. Year changes are handled by cmbAnoLectivo_SelectedValueChanged, attached in the
        /// constructor.
        /// </summary>
        private void cmbAnoLectivo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty designer-wired handler for entering the filter panel.
        /// </summary>
        private void pnlFilters_Enter(object sender, EventArgs e)
        {

        }
    }
}
