/*
 * Lays out a database-driven report for preview, printing and export. The constructor resolves the
 * report's stored SQL, fills placeholders from filter parameters, adds filters and ordering, runs
 * it and folds the rows into a tree of GrupoLinha groups with subtotals and grand totals.
 * ConstroiLista flattens that tree, plus any sub-reports it pulls in, into an ordered list of
 * RList entries. The ReportDesign overrides then answer for each entry: the Get*Height methods
 * give sizes and the Print* methods draw at a given y. relList, TBaselist and y0 are shared across
 * these calls. Exportar runs the same SQL steps statically and writes CSV.
 */
namespace QuabeLor.Relatorios.Classes
{
    using QuabeLor.Applications;
    using QuabeLor.Print;
    using QuabeLor.Print.Reports;
    using QuabeLor.Relatorios.FilterForm;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// Takes a report definition, its filter parameters and printer settings, and answers the
    /// layout callbacks of ReportDesign: heights first, then painting at a given y. T supplies
    /// every business object (queries, lists, drawings, the database) through RepBusiness, which is
    /// created on first use with T's parameterless constructor; the new() constraint is what allows
    /// that. One instance serves the main report and every sub-report it pulls in, and tells them
    /// apart by report ID through relList.
    /// </summary>
    public class ReportPageDesign<T> : ReportDesign where T: ReportsBusiness, new()
    {
        /// <summary>
        /// Backing fields for the custom events declared near the end of the class. Each stays null
        /// until a handler is added. Each private wrapper that reads one checks for null first, and
        /// without a handler it returns 0, returns false or draws nothing.
        /// </summary>
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight _OnParamsGetHeight;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaint _OnParamsPaint;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaintPage _OnPageFooterAfterPaint;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight _OnPageFooterAfterGetHeight;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableHeaderGroup _OnPrintTableHeaderGroup = null;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetTableHeaderHeightGroup _OnGetTableHeaderHeightGroup = null;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableFooterGroup _OnPrintTableFooterGroup = null;
        private QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventTableFooterTotalsHeight _OnGetTableFooterTotalsHeight = null;
        /// <summary>
        /// Filled on first read by IInfoEmp and IInfoSys and then reused for the rest of this
        /// instance's life.
        /// </summary>
        private QuabeLor.Business.IInfoEmpresa _iinfo;
        private QuabeLor.Business.IInfoSistema _iinfosys;
        /// <summary>
        /// Set by InitRealtoriosExtra only when the report has extra entries, and handed to every
        /// AddAcumulado call. The three-argument Getdados fills it before folding rows, so
        /// accumulated values can see the extra lists.
        /// </summary>
        private QuabeLor.Business.Relatorios.IRelatorioExtraList ListaExtra = null;
        /// <summary>
        /// Grand totals of the report whose rows are being folded. Getdados sets it to null, and
        /// AddTotais creates it on the first row that has no parent group line. Getdados then wraps
        /// it in a TotaisBase and appends that to TBaselist, so it only has meaning during one
        /// Getdados call.
        /// </summary>
        private ListaBaseTotais basetotais;
        /// <summary>
        /// Root level of the main report's group tree. It is null when the report has no query
        /// reference or the query failed; ConstroiLista then adds no data entries.
        /// </summary>
        private List<GrupoLinha> _dados;
        private T _rbusiness;
        /// <summary>
        /// Conditional colour rules for this report ID. They are loaded once in the constructor,
        /// and GetFormatacaoLinha and GetFormatacao search them for every painted row.
        /// </summary>
        private List<QuabeLor.Business.Relatorios.IFormatacao> _formatacao;
        private QuabeLor.Business.Relatorios.IRelatorio _r;
        /// <summary>
        /// Every report this instance can lay out. Index 0 is always the main report, added in the
        /// constructor. ConstructListSubReports appends each sub-report once, and GetRelatorio,
        /// GetReportParent and the header and params checks all look reports up here.
        /// </summary>
        private QuabeLor.Business.Relatorios.IRelatorioList relList;
        /// <summary>
        /// Flattened layout list handed to ReportDesign through ConstructList. Entries are only
        /// ever appended, so it must be replaced by an empty list before each rebuild, as the
        /// constructors and Repaint do.
        /// </summary>
        private List<RList> _rpt;
        private ReportSettings _settings;
        /// <summary>
        /// Grand totals per report, one TotaisBase per Getdados call. Null means empty: the
        /// TBaselist property recreates it on demand. The constructors and Repaint set it to null
        /// so that GetBaseTotais does not find totals from an earlier run.
        /// </summary>
        private TotaisBaseList _TBaselist;
        /// <summary>
        /// Preview control that shows the pages. Only the constructor that takes it sets it, and
        /// PrintRefresh and Repaint use it.
        /// </summary>
        private PrintPreviewControl _ppc;
        private QuabeLor.Relatorios.FilterForm.FiltrosParametrosList _parametros;
        /// <summary>
        /// Running vertical position shared between calls. PageBreak resets it to the top margin,
        /// and PrintTableLine leaves in it the y reached after each painted line. PrintPageFooter
        /// positions the footer from it and advances it past each footer part.
        /// </summary>
        private int y0;

        /// <summary>
        /// Constructor for on-screen preview. It passes false as the landscape flag to the base
        /// class and to GetPageWidth, where the printer's own setting still takes precedence, and
        /// keeps the preview control for Repaint. _TBaselist is cleared before Getdados because
        /// Getdados appends to it. The query runs right here, so construction hits the database;
        /// _rpt starts empty for ConstroiLista to fill.
        /// </summary>
        public ReportPageDesign(QuabeLor.Business.Relatorios.IRelatorio r, ReportSettings settings, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros, PrintPreviewControl ppc) : base(settings, r.ID, false)
        {
            base.pageWidth = this.GetPageWidth(settings, false);
            // The left margin is 18 plus the report's own horizontal offset, so PosicaoX 5 gives
            // 23. The right margin stays 18 and the top margin 10. The bottom margin is 20, and
            // PageFooterGetHeight adds it below the main report's footer.
            base.marginX = 0x12 + r.PosicaoX;
            base.marginY = 10;
            base.marginX2 = 0x12;
            base.marginY2 = 20;
            this._TBaselist = null;
            // Formatting rules are read once per instance; Repaint does not reload them.
            this._formatacao = this.RepBusiness.GetNewFormatacaoList(r.ID);
            this.relList = this.RepBusiness.GetNewRelatorioList();
            this.relList.Add(r);
            // Kept for Repaint, which re-runs Getdados with it, and for the filter block's height
            // and painting.
            this._parametros = parametros;
            this._TBaselist = null;
            // Runs the main query now. It substitutes placeholders, adds filters and ordering,
            // executes the SQL and folds the rows into the group tree, appending the grand totals
            // to TBaselist.
            this._dados = this.Getdados(r, null, this._parametros);
            this._settings = settings;
            this._ppc = ppc;
            this._r = r;
            this._rpt = new List<RList>();
        }

        /// <summary>
        /// Constructor without a preview control, for producing pages directly. The report's own
        /// IsLandscape flag goes to the base class and to GetPageWidth. Apart from _ppc staying
        /// null it sets up the same state as the preview constructor, so PrintRefresh and Repaint
        /// need the other constructor.
        /// </summary>
        public ReportPageDesign(QuabeLor.Business.Relatorios.IRelatorio r, ReportSettings settings, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros) : base(settings, r.ID, r.IsLandscape)
        {
            base.pageWidth = this.GetPageWidth(settings, r.IsLandscape);
            base.marginX = 0x12 + r.PosicaoX;
            base.marginY = 10;
            base.marginX2 = 0x12;
            base.marginY2 = 20;
            this._TBaselist = null;
            this._formatacao = this.RepBusiness.GetNewFormatacaoList(r.ID);
            this.relList = this.RepBusiness.GetNewRelatorioList();
            this.relList.Add(r);
            this._parametros = parametros;
            this._dados = this.Getdados(r, null, this._parametros);
            this._settings = settings;
            this._r = r;
            this._rpt = new List<RList>();
        }

        /// <summary>
        /// Returns the usable page width in drawing units, derived from the printer's paper size in
        /// hundredths of an inch. The printer's landscape setting picks Height instead of Width and
        /// overrides the landscape argument. That argument only chooses between the fixed fallbacks
        /// 270 and 175, used when there are no settings or reading them throws. Example: Width 827
        /// gives 827 / 3.9 = 212.05, cast to 212, minus 35 = 177.
        /// </summary>
        private int GetPageWidth(ReportSettings settings, bool landscape)
        {
            int fallbackWidth;
            try
            {
                if ((settings != null) && ((settings.Settings1 != null) && settings.Settings1.DefaultPageSettings.Landscape))
                {
                    return (((int) (((double) settings.Settings1.DefaultPageSettings.PaperSize.Height) / 3.9)) - 0x23);
                }
                if ((settings != null) && (settings.Settings1 != null))
                {
                    return (((int) (((double) settings.Settings1.DefaultPageSettings.PaperSize.Width) / 3.9)) - 0x23);
                }
                fallbackWidth = landscape ? 270 : 0xaf;
            }
            catch (Exception)
            {
                fallbackWidth = landscape ? 270 : 0xaf;
            }
            return fallbackWidth;
        }

        /// <summary>
        /// ReportDesign calls this with a new PrintDocument, and the preview control then draws
        /// from it.
        /// </summary>
        protected override void PrintRefresh(PrintDocument pd)
        {
            this._ppc.Document = pd;
        }

        /// <summary>
        /// Re-runs the whole report and refreshes the preview. Totals and the layout list are
        /// cleared first because Getdados appends to TBaselist and ConstroiLista appends to _rpt;
        /// if they were not cleared, both would keep entries from the previous run. Index and page
        /// go back to 0 before RefreshLista runs, and InvalidatePreview makes the control draw
        /// again.
        /// </summary>
        public void Repaint(QuabeLor.Business.Relatorios.IGrupoList gl)
        {
            this._TBaselist = null;
            this._rpt = new List<RList>();
            this._r.Refresh();
            this._dados = this.Getdados(this._r, null, this._parametros);
            base.Index = 0;
            base.page = 0;
            this.RefreshLista();
            this._ppc.InvalidatePreview();
        }

        /// <summary>
        /// Upper-level table headers are drawn only by an OnPrintTableHeaderGroup handler. Without
        /// one nothing is drawn and the result is false.
        /// </summary>
        private bool PrintTableHeaderGroup(int level, int y0)
        {
            if (this._OnPrintTableHeaderGroup != null)
            {
                return this._OnPrintTableHeaderGroup(level, y0);
            }
            return false;
        }

        /// <summary>
        /// Formats a date column for insertion into SQL text. Null becomes an empty string, and
        /// anything else must be a DateTime or the cast throws. The invariant culture keeps the
        /// output the same on every machine: year, month and day with no separators, a space, then
        /// hours, minutes and seconds.
        /// </summary>
        private static string GetDate(object value)
        {
            if (value == null)
            {
                return "";
            }
            DateTime thisDate = (DateTime) value;
            return thisDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns the total height of the drawings placed at a report-level location, or 0 when
        /// there are none.
        /// </summary>
        private int GetHeigthDesigns(long ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais tipo)
        {
            int height = 0;
            QuabeLor.Business.Relatorios.IDesenhoList list = this.GetRelatorio(ReportID).Desenhos.getByTipoLocal(tipo);
            if (list.Count > 0)
            {
                height = list.getheight();
            }
            return height;
        }

        /// <summary>
        /// Same as the overload above, but only for drawings tied to the group at this level. When
        /// no group has the level, a null group is passed on to getByTipoLocal.
        /// </summary>
        private int GetHeigthDesigns(long ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais tipo, int level)
        {
            int height = 0;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            QuabeLor.Business.Relatorios.IDesenhoList list = this.GetRelatorio(ReportID).Desenhos.getByTipoLocal(tipo, thisGrp);
            if (list.Count > 0)
            {
                height = list.getheight();
            }
            return height;
        }

        protected internal override int GetMargemY()
        {
            return base.marginY;
        }

        /// <summary>
        /// Delegates to PageFooterGetHeight, which adds the bottom margin only for the main report.
        /// </summary>
        protected internal override int GetPageFooterHeight(long ReportID, int pagina, bool LastPage)
        {
            return this.PageFooterGetHeight(ReportID, pagina, LastPage);
        }

        /// <summary>
        /// The main report and sub-reports get the same answer: the CabecalhoRelatorio height for
        /// this page plus every header-located drawing. This must match what PageHeaderOwnPaint
        /// draws.
        /// </summary>
        protected internal override int GetPageHeaderHeight(long ReportID, int pagina)
        {
            QuabeLor.Business.Relatorios.IRelatorio thisRel = this.relList[0] as QuabeLor.Business.Relatorios.IRelatorio;
            if ((this.relList.Count > 0) && (thisRel.ID == ReportID))
            {
                return this.PageHeaderOwnGetHeight(ReportID, pagina);
            }
            return this.PageHeaderOwnGetHeight(ReportID, pagina);
        }

        /// <summary>
        /// Only the main report, held at relList index 0, shows the filter block; sub-reports and a
        /// null parameter list give 0. The height comes from ParamentrosFiltro for the selected
        /// values at the current page width, and PrintPageParams applies the same test.
        /// </summary>
        protected internal override int GetPageParamsHeight(long ReportID)
        {
            QuabeLor.Business.Relatorios.IRelatorio thisRel = this.relList[0] as QuabeLor.Business.Relatorios.IRelatorio;
            if ((((this.relList != null) && (this.relList.Count > 0)) && (thisRel.ID == ReportID)) && (this._parametros != null))
            {
                return ParamentrosFiltro.GetHeight(base.draw, base.pageWidth, this._parametros.GetSelectedValues());
            }
            return 0;
        }

        private QuabeLor.Business.Relatorios.IRelatorio GetRelatorio(long ReportID)
        {
            return this.relList.GetByID(ReportID);
        }

        /// <summary>
        /// Returns a report's parent in relList terms, which is the entry added just before it. The
        /// main report at index 0, and an ID that is not in the list, give -1. Example: with
        /// relList holding main, A and B in that order, B's parent is A, whichever report pulled B
        /// in.
        /// </summary>
        protected internal override long GetReportParent(long ReportID)
        {
            int index = this.relList.IndexOfID(ReportID);
            if (index <= 0)
            {
                return -1L;
            }
            QuabeLor.Business.Relatorios.IRelatorio thisR = this.relList[index - 1] as QuabeLor.Business.Relatorios.IRelatorio;
            return thisR.ID;
        }

        /// <summary>
        /// Returns the footer height for a group level: the OnGetTableFooterTotalsHeight handler's
        /// value plus the Grupo_footer drawings of that level. PrintTableFooter paints the same
        /// parts.
        /// </summary>
        protected internal override int GetTableFooterHeight(long ReportID, int level, object line)
        {
            return (this.GetTableFooterHeightGroup(level) + this.GetHeigthDesigns(ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, level));
        }

        private int GetTableFooterHeightGroup(int level)
        {
            return this.GetTableFooterTotalsHeight(level);
        }

        /// <summary>
        /// Only the deepest level (NivelMax) gets a column header line of its own. Upper levels
        /// depend on the OnGetTableHeaderHeightGroup handler and get 0 without it.
        /// PintaTableHeaderInicio uses the same split when painting.
        /// </summary>
        protected internal override int GetTableHeaderHeight(long ReportID, int level, object line)
        {
            if (level == this.GetRelatorio(ReportID).NivelMax)
            {
                return this.GetTableHeaderLineGroupHeight(ReportID, level);
            }
            return this.GetTableHeaderHeightGroup(level);
        }

        /// <summary>
        /// Returns the column header height of the deepest level: the CabecalhoGrupo caption line
        /// plus that level's Grupo_Cabeçalho drawings. A missing group, or any other level, gives
        /// 0.
        /// </summary>
        private int GetTableHeaderLineGroupHeight(long ReportID, int level)
        {
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            if (thisGrp == null)
            {
                return 0;
            }
            if (level == this.GetRelatorio(ReportID).NivelMax)
            {
                return (CabecalhoGrupo.GetLineHeight(this.GetRelatorio(ReportID).Grupos, thisGrp, level) + this.GetHeigthDesigns(ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, level));
            }
            return 0;
        }

        private int GetTableHeaderHeightGroup(int level)
        {
            if (this._OnGetTableHeaderHeightGroup != null)
            {
                return this._OnGetTableHeaderHeightGroup(level);
            }
            return 0;
        }

        /// <summary>
        /// Returns the height of one TableLine entry, mirroring PrintTableLine. At the deepest
        /// level it is the tallest measured cell of this line plus the level's Lista drawings. At
        /// an upper level it is the CabecalhoGrupo block plus the level's Grupo_Cabeçalho drawings.
        /// Keep both methods choosing the same parts, so the height reported here covers exactly
        /// what gets drawn.
        /// </summary>
        private int GetTableLineGroupHeight(long ReportID, int level, object line)
        {
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            if (thisGrp == null)
            {
                return 0;
            }
            if (level == this.GetRelatorio(ReportID).NivelMax)
            {
                return (this.GetLineHeight(ReportID, level, this.LineInfo(ReportID, level, line)) + this.GetHeigthDesigns(ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista, level));
            }
            return (CabecalhoGrupo.GetHeight(thisGrp) + this.GetHeigthDesigns(ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, level));
        }

        protected internal override int GetTableLineHeight(long ReportID, int level, object line)
        {
            return this.GetTableLineGroupHeight(ReportID, level, line);
        }

        /// <summary>
        /// Returns the height of a level's totals block as computed by Grupos.GetTotalHeight, or 0
        /// when no group has that level.
        /// </summary>
        private int GetTableTotalGroupHeight(long ReportID, int level)
        {
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            if (thisGrp == null)
            {
                return 0;
            }
            return this.GetRelatorio(ReportID).Grupos.GetTotalHeight(thisGrp, level);
        }

        /// <summary>
        /// Returns the height of a totals entry: the totals block plus the level's Grupo_Rodapé
        /// drawings, the same parts PrintTableTotals paints.
        /// </summary>
        protected internal override int GetTableTotalsHeight(long ReportID, int level, object line)
        {
            return (this.GetTableTotalGroupHeight(ReportID, level) + this.GetHeigthDesigns(ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Rodapé, level));
        }

        private int GetTableFooterTotalsHeight(int level)
        {
            if (this._OnGetTableFooterTotalsHeight != null)
            {
                return this._OnGetTableFooterTotalsHeight(level);
            }
            return 0;
        }

        /// <summary>
        /// Turns a column value into text for a SQL placeholder. DBNull, and any type not listed
        /// here, give an empty string, which both callers treat as a value that cannot be
        /// substituted. Dates go through GetDate. Strings are returned unquoted, because the
        /// callers add the quotes.
        /// </summary>
        private static string GetValorStr(Type _Type, object _Value)
        {
            if (_Value.Equals(DBNull.Value))
            {
                return "";
            }
            if (_Type.Equals(typeof(long)))
            {
                return ((long) _Value).ToString();
            }
            if (_Type.Equals(typeof(int)))
            {
                return ((int) _Value).ToString();
            }
            if (_Type.Equals(typeof(short)))
            {
                return ((short) _Value).ToString();
            }
            if (_Type.Equals(typeof(decimal)))
            {
                return ((decimal) _Value).ToString();
            }
            if (_Type.Equals(typeof(double)))
            {
                return ((double) _Value).ToString();
            }
            if (_Type.Equals(typeof(DateTime)))
            {
                return GetDate(_Value);
            }
            if (_Type.Equals(typeof(string)))
            {
                return _Value.ToString();
            }
            return "";
        }

        /// <summary>
        /// Runs the query of every extra entry attached to the report, and keeps the list in
        /// ListaExtra for AddAcumulado.
        /// </summary>
        private void InitRealtoriosExtra(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros, T repbusiness)
        {
            QuabeLor.Business.Relatorios.IRelatorioExtraList lRE = r.RelatorioExtra;
            if (lRE.Count != 0)
            {
                this.ListaExtra = lRE;
                foreach (QuabeLor.Business.Relatorios.IRelatorioExtra RE in lRE)
                {
                    SetDadosExtra(RE, parametros, repbusiness);
                }
            }
        }

        /// <summary>
        /// Runs one extra entry's query and stores the rows in its RepostList. An entry without a
        /// query reference is skipped. Any database error is logged, and RepostList is then left as
        /// it was.
        /// </summary>
        private static void SetDadosExtra(QuabeLor.Business.Relatorios.IRelatorioExtra r, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros, T repbusiness)
        {
            string sSQL = "";
            string exp = "";
            int startchar = -1;
            int divchar = -1;
            int endchar = -1;
            int endexp = -1;
            if (r.refQuery == 0)
            {
                return;
            }
            QuabeLor.Business.Relatorios.IQuery query = repbusiness.GetNewQuery();
            query.Select(r.refQuery);
            if (query == null)
            {
                return;
            }
            sSQL = query.QuerySQL;
            // The fixed tokens for AnoLetivo and Entidade are replaced before the generic loop, so
            // the loop never reads them as filter placeholders. SetEntidadeIfNull2 runs before the
            // current entity ID is read.
            sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            MioApplicationBase.Instance.SetEntidadeIfNull2();
            sSQL = sSQL.Replace("<#0?Entidade#>", MioApplicationBase.Instance.GetEntidadeActualIDToStr());
            // Translated text between dollar signs becomes quoted literals before the placeholders
            // are handled.
            sSQL = Traduzir(sSQL);
            // Each pass replaces the first filter placeholder with the values selected for that
            // filter. A placeholder is written as '<#', the filter number, a '?', an optional
            // argument closed by '!', then '#>'. The argument is passed only when its '!' comes
            // before the token's '#>'. Example: if the filter's selected values are '3,4', a
            // placeholder with no argument inside 'x in (...)' yields 'x in (3,4)'. The loop ends
            // when no '<#' or no '#>' is left.
            do
            {
                startchar = sSQL.IndexOf("<#");
                endchar = sSQL.IndexOf("?", startchar + 1);
                endexp = sSQL.IndexOf("!", endchar + 1);
                divchar = sSQL.IndexOf("#>");
                if ((startchar != -1) && (divchar != -1))
                {
                    if (((endchar != -1) && (endchar < divchar)) && (endchar > (startchar + 2)))
                    {
                        if ((endexp == -1) || (endexp > divchar))
                        {
                            exp = parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                        }
                        else
                        {
                            exp = parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)), sSQL.Substring(endchar + 1, (endexp - endchar) - 1));
                        }
                    }
                    sSQL = sSQL.Substring(0, startchar) + exp + sSQL.Substring(divchar + 2);
                }
            }
            while ((startchar != -1) && (divchar != -1));
            // A failing query is logged and not thrown, so one broken extra entry does not stop
            // the report.
            try
            {
                r.RepostList = repbusiness.GetMioDatabase().ExecuteSelect(sSQL);
            }
            catch (Exception e)
            {
                MioApplicationBase.Log(e);
            }
        }

        /// <summary>
        /// Returns the extra footer space asked for by the OnPageFooterAfterGetHeight handler, or 0
        /// when there is none.
        /// </summary>
        private int PageFooterAfterGetHeight(int pagina)
        {
            if (this._OnPageFooterAfterGetHeight == null)
            {
                return 0;
            }
            return this._OnPageFooterAfterGetHeight(pagina);
        }

        /// <summary>
        /// Lets the OnPageFooterAfterPaint handler draw at the current y0, which PrintPageFooter
        /// has already moved below Rodape.
        /// </summary>
        private void PageFooterAfterPaint(int pagina)
        {
            if (this._OnPageFooterAfterPaint != null)
            {
                this._OnPageFooterAfterPaint(base.draw, 0, this.y0, base.pageWidth, pagina);
            }
        }

        /// <summary>
        /// Paints every Relatorio_Rodapé drawing of the report, with and without PosicaoAntes,
        /// before Rodape itself. Each call moves this.y0 down past its group, so the footer text
        /// starts below them.
        /// </summary>
        private void PageFooterBeforePaint(long ReportID, int pagina)
        {
            this.PintaAntes(ReportID, ref this.y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé);
            this.PintaDepois(ReportID, ref this.y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé);
        }

        /// <summary>
        /// Returns the footer height reserved at the bottom of a page. It adds the handler's extra
        /// space, the Rodape block, the signature block on the last page only, and the 20-unit
        /// bottom margin for the main report only. Example: handler 0, Rodape 30 and signature 15
        /// on the last page give 45, plus 20 for the main report, so 65.
        /// </summary>
        private int PageFooterGetHeight(long ReportID, int pagina, bool LastPage)
        {
            int he = 0;
            he = this.PageFooterAfterGetHeight(pagina);
            he += this.PageFooterPaintGetHeight(ReportID, pagina, LastPage);
            if (this._r.ID == ReportID)
            {
                he += base.marginY2;
            }
            return he;
        }

        /// <summary>
        /// Draws the standard footer, passing the zero-based page and the base class's total page
        /// count.
        /// </summary>
        private void PageFooterOwnPaint(long ReportID, int pagina)
        {
            Rodape.Print(this.GetRelatorio(ReportID), base.draw, 0, this.y0, base.pageWidth, pagina, base.Totalpages, this.IInfoSys, this.IInfoEmp);
        }

        /// <summary>
        /// Returns the Rodape height for the page, plus the AssinaturaRodape height when LastPage
        /// is true.
        /// </summary>
        private int PageFooterPaintGetHeight(long ReportID, int pagina, bool LastPage)
        {
            int he = Rodape.GetHeight(this.GetRelatorio(ReportID), pagina);
            if (LastPage)
            {
                he += AssinaturaRodape.GetHeight(this.GetRelatorio(ReportID), pagina);
            }
            return he;
        }

        /// <summary>
        /// Paints the page footer. pagina is zero-based, so the last page is the one where
        /// Totalpages equals pagina + 1. Only there is the signature block drawn at the incoming y,
        /// and its return value is carried into the footer position; every other page uses 0. For
        /// the main report, y0 is then set so the footer ends at the page bottom: page height 280,
        /// footer height 65 and y 0 give 215. Sub-reports keep the y0 left by their last painted
        /// line.
        /// </summary>
        protected internal override void PrintPageFooter(long ReportID, int pagina, int y)
        {
            if (base.Totalpages == (pagina + 1))
            {
                y = AssinaturaRodape.Print(this.GetRelatorio(ReportID), base.draw, 0, y, base.pageWidth);
            }
            else
            {
                y = 0;
            }
            if (ReportID == this._r.ID)
            {
                this.y0 = (base.pageHeight - this.PageFooterGetHeight(ReportID, pagina, base.Totalpages == (pagina + 1))) + y;
            }
            // Order matters here. The footer drawings are painted first, then Rodape at the y they
            // leave. y0 then moves down by PageFooterPaintGetHeight, which includes the signature
            // height on the last page, so the handler draws below.
            this.PageFooterBeforePaint(ReportID, pagina);
            this.PageFooterOwnPaint(ReportID, pagina);
            this.y0 += this.PageFooterPaintGetHeight(ReportID, pagina, base.Totalpages == (pagina + 1));
            this.PageFooterAfterPaint(pagina);
            this.y0 += this.PageFooterAfterGetHeight(pagina);
        }

        /// <summary>
        /// Header painting works on its own copy of y0, so this.y0 is not touched.
        /// </summary>
        protected internal override void PrintPageHeader(long ReportID, int pagina, int y0)
        {
            this.PageHeaderOwnPaint(ReportID, pagina, y0);
        }

        /// <summary>
        /// Draws the filter block only for the main report, under the same test that
        /// GetPageParamsHeight uses, so the reserved height and the drawing agree.
        /// </summary>
        protected internal override void PrintPageParams(long ReportID, int y0)
        {
            QuabeLor.Business.Relatorios.IRelatorio thisRel = this.relList[0] as QuabeLor.Business.Relatorios.IRelatorio;
            if ((((this.relList != null) && (this.relList.Count > 0)) && (thisRel.ID == ReportID)) && (this._parametros != null))
            {
                ParamentrosFiltro.Paint(base.draw, 0, y0, base.pageWidth, this._parametros);
            }
        }

        /// <summary>
        /// Paints the drawings with PosicaoAntes, then the CabecalhoRelatorio header, then the
        /// other drawings, each step advancing the local y0. PageHeaderOwnGetHeight adds up the
        /// same parts.
        /// </summary>
        private void PageHeaderOwnPaint(long ReportID, int pagina, int y0)
        {
            this.PintaAntes(ReportID, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho);
            QuabeLor.Multibanco.Reports.Desenhos.Classes.CabecalhoRelatorio.Paint(this.GetRelatorio(ReportID), pagina, base.draw, 0, y0, base.pageWidth, this.IInfoEmp);
            y0 += QuabeLor.Multibanco.Reports.Desenhos.Classes.CabecalhoRelatorio.GetHeight(this.GetRelatorio(ReportID), pagina);
            this.PintaDepois(ReportID, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho);
        }

        private int PageHeaderOwnGetHeight(long ReportID, int pagina)
        {
            return (QuabeLor.Multibanco.Reports.Desenhos.Classes.CabecalhoRelatorio.GetHeight(this.GetRelatorio(ReportID), pagina) + this.GetHeigthDesigns(ReportID, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho));
        }

        /// <summary>
        /// Wrappers for the OnParamsPaint and OnParamsGetHeight handlers; without a handler they
        /// draw nothing and return 0.
        /// </summary>
        private void ParamsPaint(Draw draw, int x0, int y0, int xx)
        {
            if (this._OnParamsPaint != null)
            {
                this._OnParamsPaint(draw, x0, y0, xx);
            }
        }

        private int ParamsGetHeight(int pagina)
        {
            if (this._OnParamsGetHeight == null)
            {
                return 0;
            }
            return this._OnParamsGetHeight(pagina);
        }

        /// <summary>
        /// PintaAntes overloads. Level -1 means report-level drawings with no group filter. line
        /// defaults to null for drawings that need no row data.
        /// </summary>
        public void PintaAntes(long ReportID, int level, ref int y0, QuabeLor.Business.Relatorios.Enums.TipoLocais tipolocal)
        {
            this.PintaAntes(ReportID, level, ref y0, tipolocal, null);
        }

        /// <summary>
        /// Draws the drawings at a location whose PosicaoAntes flag is set. For a group level the
        /// list is narrowed to that level's group, with true passed to getByTipoLocal where
        /// PintaDepois passes false. CaixaDados drawings are drawn from the whole list. Every other
        /// kind gets fresh line, spacing and image objects from RepBusiness, plus the report's
        /// PosicaoX. Any drawing may move y0 through ref.
        /// </summary>
        public void PintaAntes(long ReportID, int level, ref int y0, QuabeLor.Business.Relatorios.Enums.TipoLocais tipolocal, object line)
        {
            QuabeLor.Business.Relatorios.IDesenhoList dl = this.RepBusiness.GetNewInfoDesenhoList();
            if (level != -1)
            {
                QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
                dl = this.GetRelatorio(ReportID).Desenhos.getByTipoLocal(tipolocal, thisGrp, true);
            }
            else
            {
                dl = this.GetRelatorio(ReportID).Desenhos.getByTipoLocal(tipolocal);
            }
            if (dl.Count > 0)
            {
                foreach (QuabeLor.Business.Relatorios.IDesenho iD in dl)
                {
                    DesenhoLivre dlivre = new DesenhoLivre(iD);
                    if (iD.PosicaoAntes)
                    {
                        if (iD.Tipo == QuabeLor.Business.Relatorios.Enums.DesenhoTipos.CaixaDados)
                        {
                            dlivre.PrintCaixaDados(base.draw, ref y0, line, dl, this.RepBusiness.GetNewCaixaDado());
                        }
                        else
                        {
                            dlivre.Print(base.draw, ref y0, line, this.RepBusiness.GetNewDesignLinha(), this.RepBusiness.GetNewEspacamento(), this.RepBusiness.GetNewDesignImagem(), this.GetRelatorio(ReportID).PosicaoX);
                        }
                    }
                }
                // After the loop, the whole list's getheight(1) is added once, on top of whatever
                // the drawings moved y0 by. An empty list leaves y0 unchanged.
                y0 += dl.getheight(1);
            }
        }

        /// <summary>
        /// PintaDepois overloads mirror PintaAntes; level -1 selects report-level drawings.
        /// </summary>
        public void PintaDepois(long ReportID, ref int y0, QuabeLor.Business.Relatorios.Enums.TipoLocais tipolocal)
        {
            this.PintaDepois(ReportID, -1, ref y0, tipolocal, null);
        }

        public void PintaDepois(long ReportID, int level, ref int y0, QuabeLor.Business.Relatorios.Enums.TipoLocais tipolocal)
        {
            this.PintaDepois(ReportID, level, ref y0, tipolocal, null);
        }

        /// <summary>
        /// Counterpart of PintaAntes for drawings without PosicaoAntes: false is passed to
        /// getByTipoLocal, and getheight(2) is added after the loop. Callers run it after the main
        /// content of a band, so these drawings follow that content.
        /// </summary>
        public void PintaDepois(long ReportID, int level, ref int y0, QuabeLor.Business.Relatorios.Enums.TipoLocais tipolocal, object line)
        {
            QuabeLor.Business.Relatorios.IDesenhoList dl = this.RepBusiness.GetNewInfoDesenhoList();
            if (level != -1)
            {
                QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
                dl = this.GetRelatorio(ReportID).Desenhos.getByTipoLocal(tipolocal, thisGrp, false);
            }
            else
            {
                dl = this.GetRelatorio(ReportID).Desenhos.getByTipoLocal(tipolocal);
            }
            if (dl.Count > 0)
            {
                foreach (QuabeLor.Business.Relatorios.IDesenho idl in dl)
                {
                    if (!idl.PosicaoAntes)
                    {
                        DesenhoLivre dlivre = new DesenhoLivre(idl);
                        if (idl.Tipo == QuabeLor.Business.Relatorios.Enums.DesenhoTipos.CaixaDados)
                        {
                            dlivre.PrintCaixaDados(base.draw, ref y0, line, dl, this.RepBusiness.GetNewCaixaDado());
                        }
                        else
                        {
                            dlivre.Print(base.draw, ref y0, line, this.RepBusiness.GetNewDesignLinha(), this.RepBusiness.GetNewEspacamento(), this.RepBusiness.GetNewDesignImagem(), this.GetRelatorio(ReportID).PosicaoX);
                        }
                    }
                }
                y0 += dl.getheight(2);
            }
        }

        public void PintaAntes(long ReportID, ref int y0, QuabeLor.Business.Relatorios.Enums.TipoLocais tipolocal)
        {
            this.PintaAntes(ReportID, -1, ref y0, tipolocal, null);
        }

        /// <summary>
        /// At the deepest level the column header band is drawn in three steps, each moving the
        /// local y0: Grupo_Cabeçalho drawings with PosicaoAntes, the CabecalhoGrupo captions, then
        /// the remaining drawings. Upper levels are left to the OnPrintTableHeaderGroup handler.
        /// GetTableHeaderHeight uses the same split.
        /// </summary>
        public void PintaTableHeaderInicio(long ReportID, int level, object line, int y0)
        {
            if (level == this.GetRelatorio(ReportID).NivelMax)
            {
                this.PintaAntes(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, line);
                CabecalhoGrupo cg = new CabecalhoGrupo(this.GetRelatorio(ReportID).Grupos, base.draw, base.pageWidth);
                cg.Paint(level, line, ref y0, this.GetRelatorio(ReportID).PosicaoX);
                this.PintaDepois(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, line);
            }
            else
            {
                this.PrintTableHeaderGroup(level, y0);
            }
        }

        protected internal override void PrintTableHeader(long ReportID, int level, object line, int y0)
        {
            this.PintaTableHeaderInicio(ReportID, level, line, y0);
        }

        private bool PrintTableFooterGroup(int level, int y0)
        {
            if (this._OnPrintTableFooterGroup != null)
            {
                return this._OnPrintTableFooterGroup(level, y0);
            }
            return false;
        }

        /// <summary>
        /// Paints the footer band: drawings with PosicaoAntes, then the OnPrintTableFooterGroup
        /// handler at the y they leave, then the other Grupo_footer drawings.
        /// </summary>
        protected internal override void PrintTableFooter(long ReportID, int level, object line, int y0)
        {
            this.PintaAntes(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, line);
            this.PrintTableFooterGroup(level, y0);
            this.PintaDepois(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, line);
        }

        /// <summary>
        /// Level 0 only comes from AddList's grand-total entry, and it prints from TBaselist
        /// through PrintTotalGroupBase. AddLine queues a line's own totals at level + 1, so levels
        /// 1 to NivelMax print that line's totals through PrintTotalGroup. Deeper levels print
        /// nothing. In both cases y0 advances by the totals height between the totals and the
        /// trailing drawings, matching GetTableTotalsHeight.
        /// </summary>
        protected internal override void PrintTableTotals(long ReportID, int level, object line, int y0)
        {
            if (level == 0)
            {
                this.PintaAntes(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Rodapé, line);
                this.PrintTotalGroupBase(ReportID, level, y0);
                y0 += this.GetTableTotalGroupHeight(ReportID, level);
                this.PintaDepois(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Rodapé, line);
            }
            else if (level <= this.GetRelatorio(ReportID).NivelMax)
            {
                this.PintaAntes(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Rodapé, line);
                this.PrintTotalGroup(ReportID, level, line, y0);
                y0 += this.GetTableTotalGroupHeight(ReportID, level);
                this.PintaDepois(ReportID, level, ref y0, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Rodapé, line);
            }
        }

        /// <summary>
        /// Draws the grand totals in two passes: first over the deepest level's columns, so a total
        /// can sit under a detail column, then over the columns of this level's group. A column
        /// shows text only when the group's totals list has an entry for its IndexQuery. The text
        /// comes from TotalLineBase and is empty when no grand total exists. Nothing is drawn when
        /// the group has no totals list.
        /// </summary>
        private void PrintTotalGroupBase(long ReportID, int level, int y0)
        {
            int p = 0;
            int s = 0;
            QuabeLor.Business.Relatorios.ITotalList totalsList = null;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            QuabeLor.Business.Relatorios.IGrupo thisMax = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(this.GetRelatorio(ReportID).NivelMax);
            totalsList = thisGrp.ITotais;
            if (totalsList != null)
            {
                for (int i = 0; i < thisMax.ListaCampos.Count; i++)
                {
                    QuabeLor.Business.Relatorios.ICampo thisCampo = thisMax.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                    string value = this.TotalLineBase(thisCampo.IndexQuery, this.GetRelatorio(ReportID));
                    QuabeLor.Business.Relatorios.ITotal total = totalsList.IndexOfIndexCampo(thisCampo.IndexQuery);
                    if (total != null)
                    {
                        // A total's own PosicaoX and Tamanho win, and 0 means falling back to the
                        // column. Example: report PosicaoX 5, group 10 and column 40 give x = 55,
                        // and Tamanho 0 takes the column's width.
                        p = total.PosicaoX;
                        s = total.Tamanho;
                        if (p == 0)
                        {
                            p = (this.GetRelatorio(ReportID).PosicaoX + thisMax.PosicaoX) + thisCampo.PosicaoX;
                        }
                        if (s == 0)
                        {
                            s = thisCampo.Tamanho;
                        }
                        // Sets the font size, then combines bold, italic and underline as flags.
                        // The text is drawn one unit below y0, in a box whose height is half the
                        // font size by integer division, so size 9 gives 4.
                        base.draw.FontSet(total.IFonte.TamanhoLetra);
                        FontStyle fontStyle = FontStyle.Regular;
                        if (total.IFonte.Bold)
                        {
                            fontStyle |= FontStyle.Bold;
                        }
                        if (total.IFonte.Italico)
                        {
                            fontStyle |= FontStyle.Italic;
                        }
                        if (total.IFonte.Sublinhado)
                        {
                            fontStyle |= FontStyle.Underline;
                        }
                        base.draw.FontSetStyle(fontStyle);
                        switch (total.IFonte.Alinhamento)
                        {
                            // Right and Center use their own draw calls; any other alignment, Left
                            // included, falls through to TextVC.
                            case QuabeLor.Business.Relatorios.Enums.Alinhamento.Right:
                                base.draw.TextRVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                                break;

                            case QuabeLor.Business.Relatorios.Enums.Alinhamento.Center:
                                base.draw.TextCVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                                break;

                            default:
                                base.draw.TextVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                                break;
                        }
                        // Restores the default font, so the next column and whatever is drawn
                        // after this block do not inherit this total's style.
                        base.draw.FontNormal();
                    }
                }
                // Second pass: the same drawing rules, positioned relative to this level's group
                // instead of the deepest one.
                for (int i = 0; i < thisGrp.ListaCampos.Count; i++)
                {
                    QuabeLor.Business.Relatorios.ICampo thisCampo = thisGrp.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                    string value = this.TotalLineBase(thisCampo.IndexQuery, this.GetRelatorio(ReportID));
                    QuabeLor.Business.Relatorios.ITotal total = totalsList.IndexOfIndexCampo(thisCampo.IndexQuery);
                    if (total != null)
                    {
                        p = total.PosicaoX;
                        s = total.Tamanho;
                        if (p == 0)
                        {
                            p = (this.GetRelatorio(ReportID).PosicaoX + thisGrp.PosicaoX) + thisCampo.PosicaoX;
                        }
                        if (s == 0)
                        {
                            s = thisCampo.Tamanho;
                        }
                        base.draw.FontSet(total.IFonte.TamanhoLetra);
                        FontStyle fontStyle = FontStyle.Regular;
                        if (total.IFonte.Bold)
                        {
                            fontStyle |= FontStyle.Bold;
                        }
                        if (total.IFonte.Italico)
                        {
                            fontStyle |= FontStyle.Italic;
                        }
                        if (total.IFonte.Sublinhado)
                        {
                            fontStyle |= FontStyle.Underline;
                        }
                        base.draw.FontSetStyle(fontStyle);
                        switch (total.IFonte.Alinhamento)
                        {
                            case QuabeLor.Business.Relatorios.Enums.Alinhamento.Right:
                                base.draw.TextRVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                                break;

                            case QuabeLor.Business.Relatorios.Enums.Alinhamento.Center:
                                base.draw.TextCVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                                break;

                            default:
                                base.draw.TextVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                                break;
                        }
                        base.draw.FontNormal();
                    }
                }
            }
        }

        /// <summary>
        /// Draws one group line's subtotals under the deepest level's columns. The totals list of
        /// the group at this level decides which columns get a value, where it goes and in which
        /// font. Values come from the line's own Totais through TotalLine, which gives an empty
        /// string for a column without a total. Positioning and fonts follow the same fallbacks as
        /// PrintTotalGroupBase.
        /// </summary>
        private void PrintTotalGroup(long ReportID, int level, object line, int y0)
        {
            int p = 0;
            int s = 0;
            QuabeLor.Business.Relatorios.ITotalList totalsList = null;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            QuabeLor.Business.Relatorios.IGrupo thisMax = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(this.GetRelatorio(ReportID).NivelMax);
            totalsList = thisGrp.ITotais;
            for (int i = 0; i < thisMax.ListaCampos.Count; i++)
            {
                QuabeLor.Business.Relatorios.ICampo thisCampo = thisMax.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                string value = this.TotalLine(line, thisCampo.IndexQuery);
                QuabeLor.Business.Relatorios.ITotal total = totalsList.IndexOfIndexCampo(thisCampo.IndexQuery);
                if (total != null)
                {
                    p = total.PosicaoX;
                    s = total.Tamanho;
                    if (p == 0)
                    {
                        p = (this.GetRelatorio(ReportID).PosicaoX + thisMax.PosicaoX) + thisCampo.PosicaoX;
                    }
                    if (s == 0)
                    {
                        s = thisCampo.Tamanho;
                    }
                    base.draw.FontSet(total.IFonte.TamanhoLetra);
                    FontStyle fontStyle = FontStyle.Regular;
                    if (total.IFonte.Bold)
                    {
                        fontStyle |= FontStyle.Bold;
                    }
                    if (total.IFonte.Italico)
                    {
                        fontStyle |= FontStyle.Italic;
                    }
                    if (total.IFonte.Sublinhado)
                    {
                        fontStyle |= FontStyle.Underline;
                    }
                    base.draw.FontSetStyle(fontStyle);
                    switch (total.IFonte.Alinhamento)
                    {
                        case QuabeLor.Business.Relatorios.Enums.Alinhamento.Right:
                            base.draw.TextRVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                            break;

                        case QuabeLor.Business.Relatorios.Enums.Alinhamento.Center:
                            base.draw.TextCVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                            break;

                        default:
                            base.draw.TextVC(p, y0 + 1, s, total.IFonte.TamanhoLetra / 2, value);
                            break;
                    }
                    base.draw.FontNormal();
                }
            }
        }

        /// <summary>
        /// Draws one TableLine entry at y and then stores the y reached after it in this.y0, so a
        /// sub-report's page footer and the after-footer handler start below the last line. The
        /// deepest level draws data cells between its Lista drawings. Upper levels draw the
        /// CabecalhoGrupo block between Grupo_Cabeçalho drawings, the same split that
        /// GetTableLineGroupHeight measures.
        /// </summary>
        protected internal override void PrintTableLine(long ReportID, int level, object line, int y)
        {
            if (level == this.GetRelatorio(ReportID).NivelMax)
            {
                this.PintaAntes(ReportID, level, ref y, QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista, line);
                this.PrintLineInfo(ReportID, level, line, ref y);
                this.PintaDepois(ReportID, level, ref y, QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista, line);
            }
            else
            {
                this.PintaAntes(ReportID, level, ref y, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, line);
                this.PrintLineGroup(ReportID, level, line, ref y);
                this.PintaDepois(ReportID, level, ref y, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, line);
            }
            this.y0 = y;
        }

        /// <summary>
        /// Draws an upper-level group line: CabecalhoGrupo paints it from the line's values and
        /// moves y0.
        /// </summary>
        private void PrintLineGroup(long ReportID, int level, object line, ref int y0)
        {
            CabecalhoGrupo cg = new CabecalhoGrupo(this.GetRelatorio(ReportID).Grupos, base.draw, base.pageWidth);
            cg.Paint(level, line, ref y0, this.GetRelatorio(ReportID).PosicaoX);
        }

        /// <summary>
        /// Collects one string per column of the level's group, picked by each column's Ordem, then
        /// paints them. LineInfo builds the same array for height measuring. Both must pick values
        /// the same way, so the measured row and the painted row match.
        /// </summary>
        private void PrintLineInfo(long ReportID, int level, object line, ref int y0)
        {
            QuabeLor.Business.Relatorios.ICampo thisCampo;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            string[] linedata = new string[thisGrp.ListaCampos.Count];
            for (int i = 0; i < thisGrp.ListaCampos.Count; i++)
            {
                thisCampo = thisGrp.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                linedata[i] = this.InfoLine(line, thisCampo.Ordem);
            }
            this.PaintTableLine(ReportID, level, linedata, ref y0);
        }

        private string[] LineInfo(long ReportID, int level, object line)
        {
            QuabeLor.Business.Relatorios.ICampo thisCampo;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            string[] linedata = new string[thisGrp.ListaCampos.Count];
            for (int i = 0; i < thisGrp.ListaCampos.Count; i++)
            {
                thisCampo = thisGrp.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                linedata[i] = this.InfoLine(line, thisCampo.Ordem);
            }
            return linedata;
        }

        /// <summary>
        /// Reads the value at position ordem of a row. line must be a GrupoLinha or the cast
        /// throws, and an ordem past the end of Info gives an empty cell.
        /// </summary>
        private string InfoLine(object line, int ordem)
        {
            GrupoLinha thisLine = (GrupoLinha) line;
            if (ordem >= thisLine.Info.Count)
            {
                return "";
            }
            return thisLine.Info[ordem].ValorAsString;
        }

        /// <summary>
        /// Returns the grand-total text for a query column of report r. The result is empty when
        /// the report has no grand totals, the totals are empty, or the column is not totaled.
        /// </summary>
        private string TotalLineBase(int indexq, QuabeLor.Business.Relatorios.IRelatorio r)
        {
            int index = -1;
            if (((this.GetBaseTotais(r) == null) || (this.GetBaseTotais(r).basetotais == null)) || ((this.GetBaseTotais(r).basetotais.Totais == null) || (this.GetBaseTotais(r).basetotais.Totais.Count == 0)))
            {
                return "";
            }
            index = this.GetBaseTotais(r).basetotais.Totais.IndexOfcampo(indexq);
            if (index == -1)
            {
                return "";
            }
            return this.GetBaseTotais(r).basetotais.Totais[index].TotalAsString;
        }

        /// <summary>
        /// Returns one line's subtotal text for a query column, or an empty string when the line
        /// has no total for it.
        /// </summary>
        private string TotalLine(object line, int indexq)
        {
            int index = -1;
            GrupoLinha thisLine = (GrupoLinha) line;
            index = thisLine.Totais.IndexOfcampo(indexq);
            if (index == -1)
            {
                return "";
            }
            return thisLine.Totais[index].TotalAsString;
        }

        /// <summary>
        /// Returns the height one data row needs: the tallest of its cells, each value measured
        /// wrapped at its column width. For PDFDraw the column width is multiplied by 2.647 before
        /// measuring; other drawers use it as is. Columns without a line font add nothing, and
        /// every cell counts at least half its font size. Any exception ends the loop and returns
        /// the height found so far.
        /// </summary>
        private int GetLineHeight(long ReportID, int level, string[] line)
        {
            int height = 0;
            double length = 0.0;
            bool big = false;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            try
            {
                for (int i = 0; i < thisGrp.ListaCampos.Count; i++)
                {
                    string value = line[i];
                    QuabeLor.Business.Relatorios.ICampo thisCampo = thisGrp.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                    if (thisCampo.IFonteLinha != null)
                    {
                        base.draw.FontSet(thisCampo.IFonteLinha.TamanhoLetra);
                        FontStyle fontStyle = FontStyle.Regular;
                        if (thisCampo.IFonteLinha.Bold)
                        {
                            fontStyle |= FontStyle.Bold;
                        }
                        if (thisCampo.IFonteLinha.Italico)
                        {
                            fontStyle |= FontStyle.Italic;
                        }
                        if (thisCampo.IFonteLinha.Sublinhado)
                        {
                            fontStyle |= FontStyle.Underline;
                        }
                        base.draw.FontSetStyle(fontStyle);
                        if (base.draw.GetType().Equals(typeof(PDFDraw)))
                        {
                            length = thisCampo.Tamanho * 2.647;
                        }
                        else
                        {
                            length = thisCampo.Tamanho;
                        }
                        float l = base.draw.Measure(value, (int) Math.Ceiling(length));
                        if (l < (thisCampo.IFonteLinha.TamanhoLetra / 2))
                        {
                            l = thisCampo.IFonteLinha.TamanhoLetra / 2;
                        }
                        // height keeps the running maximum, cast to int, so 12.6 becomes 12. Once
                        // any later cell is strictly shorter than that maximum, big is set and one
                        // unit is added at the end. Example: cells of 8.4, 12 and 5 give 8, then
                        // 12, then set big, so the result is 13.
                        if (height <= l)
                        {
                            height = (int) l;
                        }
                        else
                        {
                            big = true;
                        }
                    }
                    // The font is reset after each cell, so the next measurement starts from the
                    // default.
                    base.draw.FontNormal();
                }
                if (big)
                {
                    height++;
                }
            }
            catch
            {
            }
            return height;
        }

        /// <summary>
        /// Paints one data row from line, whose entries line up with the group's ListaCampos. A
        /// row-level colour rule first fills a band 4 units high across the page, starting at the
        /// report's PosicaoX. Each column with a nonzero Tamanho and a line font is then drawn in
        /// its own font and optional cell colour. It sits at the sum of the report, group and
        /// column PosicaoX, in a box as high as its measured text. An exception skips the rest of
        /// the row and leaves y0 where it was.
        /// </summary>
        private void PaintTableLine(long ReportID, int level, string[] line, ref int y0)
        {
            int amp = 0;
            double length = 0.0;
            QuabeLor.Business.Relatorios.IGrupo thisGrp = this.GetRelatorio(ReportID).Grupos.getGroupByNivel(level);
            try
            {
                string formatacao = this.GetFormatacaoLinha(thisGrp.ListaTotal, thisGrp.ListaCampos, line);
                if (!string.IsNullOrEmpty(formatacao))
                {
                    // The rule's Format is read as an HTML colour, for example a named colour or
                    // #RRGGBB.
                    base.draw.Fill(new SolidBrush(ColorTranslator.FromHtml(formatacao)), this.GetRelatorio(ReportID).PosicaoX, y0, base.pageWidth, 4);
                }
                // Clears any colour left from the previous row before the cells are drawn.
                base.draw.ClearColor();
                for (int i = 0; i < thisGrp.ListaCampos.Count; i++)
                {
                    string value = line[i];
                    QuabeLor.Business.Relatorios.ICampo thisCampo = thisGrp.ListaCampos[i] as QuabeLor.Business.Relatorios.ICampo;
                    if ((thisCampo == null) || (thisCampo.Tamanho != 0))
                    {
                        if (thisCampo.IFonteLinha != null)
                        {
                            base.draw.FontSet(thisCampo.IFonteLinha.TamanhoLetra);
                            FontStyle fontStyle = FontStyle.Regular;
                            if (thisCampo.IFonteLinha.Bold)
                            {
                                fontStyle |= FontStyle.Bold;
                            }
                            if (thisCampo.IFonteLinha.Italico)
                            {
                                fontStyle |= FontStyle.Italic;
                            }
                            if (thisCampo.IFonteLinha.Sublinhado)
                            {
                                fontStyle |= FontStyle.Underline;
                            }
                            base.draw.FontSetStyle(fontStyle);
                            // A cell colour rule applies to this cell only. Without one the colour
                            // is cleared, so it does not carry over to the next column.
                            string formatcampo = this.GetFormatacao(thisCampo, thisGrp.ListaCampos, line);
                            if (!string.IsNullOrEmpty(formatcampo))
                            {
                                base.draw.SetColor(formatcampo);
                            }
                            else
                            {
                                base.draw.ClearColor();
                            }
                            QuabeLor.Business.Relatorios.Enums.Alinhamento alinhamento = thisCampo.IFonteLinha.Alinhamento;
                            if (base.draw.GetType().Equals(typeof(PDFDraw)))
                            {
                                length = thisCampo.Tamanho * 2.647;
                            }
                            else
                            {
                                length = thisCampo.Tamanho;
                            }
                            float l = base.draw.Measure(value, (int) Math.Ceiling(length));
                            if (l < (thisCampo.IFonteLinha.TamanhoLetra / 2))
                            {
                                l = thisCampo.IFonteLinha.TamanhoLetra / 2;
                            }
                            // amp holds the tallest cell so far, rounded up. For cells of 8.2 and
                            // 11.5 it becomes 9, then 12, and y0 moves down by 12.
                            if (amp < l)
                            {
                                amp = (int) Math.Ceiling((double) l);
                            }
                            switch (alinhamento)
                            {
                                case QuabeLor.Business.Relatorios.Enums.Alinhamento.Right:
                                    base.draw.TextRVC(this.GetRelatorio(ReportID).PosicaoX + thisGrp.PosicaoX + thisCampo.PosicaoX, y0, thisCampo.Tamanho, (int) Math.Ceiling((double) l), value, false);
                                    break;

                                case QuabeLor.Business.Relatorios.Enums.Alinhamento.Center:
                                    base.draw.TextCVC(this.GetRelatorio(ReportID).PosicaoX + thisGrp.PosicaoX + thisCampo.PosicaoX, y0, thisCampo.Tamanho, (int) Math.Ceiling((double) l), value, false);
                                    break;

                                default:
                                    base.draw.TextVC(this.GetRelatorio(ReportID).PosicaoX + thisGrp.PosicaoX + thisCampo.PosicaoX, y0, thisCampo.Tamanho, (int) Math.Ceiling((double) l), value, false);
                                    break;
                            }
                        }
                        base.draw.FontNormal();
                    }
                }
                y0 += amp;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Finds a background colour for the whole row. For each key column (Chave) in the group's
        /// totals columns, it takes the first Linha-type rule keyed on that column's NomeQuery.
        /// That rule names a column by CampoFiltro, and if that column's text in this row equals
        /// Filtro exactly, the rule's Format is returned. The first match wins, and no match gives
        /// an empty string.
        /// </summary>
        private string GetFormatacaoLinha(QuabeLor.Business.Relatorios.ICampoList totallist, QuabeLor.Business.Relatorios.ICampoList campoList, string[] line)
        {
            for (int i = 0; i < totallist.Count; i++)
            {
                if (!((QuabeLor.Business.Relatorios.ICampo) totallist[i]).Chave)
                {
                    continue;
                }
                // Find runs the lambda at once, so the lambda sees the current value of i.
                QuabeLor.Business.Relatorios.IFormatacao format = this._formatacao.Find(delegate(QuabeLor.Business.Relatorios.IFormatacao p) {
                    return (p.CampoChave == ((QuabeLor.Business.Relatorios.ICampo) totallist[i]).NomeQuery) && (p.Tipo == (int)QuabeLor.Business.Relatorios.Enums.FormatacaoTipos.Linha);
                });
                if (format == null)
                {
                    continue;
                }
                // line was built from ListaCampos in order, so index j of campoList is also index
                // j of line. Only the first column with the CampoFiltro name is compared. Example:
                // a rule with CampoFiltro 'estado', Filtro 'Pago' and Format 'LightGreen' colours
                // every row whose estado cell reads exactly 'Pago'.
                for (int j = 0; j < campoList.Count; j++)
                {
                    if (((QuabeLor.Business.Relatorios.ICampo) campoList[j]).NomeQuery == format.CampoFiltro)
                    {
                        if (line[j] == format.Filtro)
                        {
                            return format.Format;
                        }
                        break;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Returns a cell colour for column c. It takes the first Campo-type rule keyed on c's
        /// NomeQuery, and applies it when the column named by CampoFiltro holds exactly Filtro in
        /// this row; that column may be c itself or another. The result is empty when there is no
        /// rule or no match.
        /// </summary>
        private string GetFormatacao(QuabeLor.Business.Relatorios.ICampo c, QuabeLor.Business.Relatorios.ICampoList campoList, string[] line)
        {
            QuabeLor.Business.Relatorios.IFormatacao format = this._formatacao.Find(delegate(QuabeLor.Business.Relatorios.IFormatacao p) {
                return (p.CampoChave == c.NomeQuery) && (p.Tipo == (int)QuabeLor.Business.Relatorios.Enums.FormatacaoTipos.Campo);
            });
            if (format != null)
            {
                for (int i = 0; i < campoList.Count; i++)
                {
                    if (((QuabeLor.Business.Relatorios.ICampo) campoList[i]).NomeQuery == format.CampoFiltro)
                    {
                        if (line[i] == format.Filtro)
                        {
                            return format.Format;
                        }
                        break;
                    }
                }
            }
            return "";
        }

        protected internal override List<RList> ConstructList()
        {
            return this.ConstroiLista();
        }

        /// <summary>
        /// After a page break, the running footer position starts again at the top margin.
        /// </summary>
        protected internal override void PageBreak()
        {
            this.y0 = base.marginY;
        }

        /// <summary>
        /// Builds the main report's layout list in print order. The order is a page break, the
        /// report header, the filter params, the data entries, then the page footer. Header and
        /// footer sub-reports are placed before or after their entry according to PosicaoAntes.
        /// Data entries are skipped when _dados is null. Calling this again appends to the same
        /// _rpt, which is why Repaint replaces the list first.
        /// </summary>
        public List<RList> ConstroiLista()
        {
            this._rpt.Add(new RList(this._r.ID, this, 0, RList.Tipos.PageBreak));
            this.ConstructListSubReports(this._r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho, true, 0);
            this._rpt.Add(new RList(this._r.ID, this, 0, RList.Tipos.PageHeader));
            this.ConstructListSubReports(this._r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho, false, 0);
            this._rpt.Add(new RList(this._r.ID, this, 0, RList.Tipos.PageParams));
            if (this._dados != null)
            {
                this.AddList(this._r, 0, this._dados, null);
            }
            this.ConstructListSubReports(this._r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé, true, 0);
            this._rpt.Add(new RList(this._r.ID, this, 0, RList.Tipos.PageFooter));
            this.ConstructListSubReports(this._r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé, false, 0);
            return this._rpt;
        }

        /// <summary>
        /// Appends a sub-report's entries in the same order as the main report's, without a leading
        /// page break. levelpai, the host's level, is passed on to AddList for the data entries.
        /// </summary>
        public void ConstroiLista(QuabeLor.Business.Relatorios.IRelatorio r, List<GrupoLinha> dados, int levelpai)
        {
            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho, true, 0);
            this._rpt.Add(new RList(r.ID, this, 0, RList.Tipos.PageHeader));
            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho, false, 0);
            this._rpt.Add(new RList(r.ID, this, 0, RList.Tipos.PageParams));
            if (dados != null)
            {
                this.AddList(r, 0, dados, null, levelpai);
            }
            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé, true, 0);
            this._rpt.Add(new RList(r.ID, this, 0, RList.Tipos.PageFooter));
            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé, false, 0);
        }

        /// <summary>
        /// Overload with no row or group context, used for report-level locations.
        /// </summary>
        private void ConstructListSubReports(QuabeLor.Business.Relatorios.IRelatorio rpai, QuabeLor.Business.Relatorios.Enums.TipoLocais tipo, bool antes, int levelpai)
        {
            this.ConstructListSubReports(rpai, tipo, antes, null, null, levelpai);
        }

        /// <summary>
        /// Pulls in the sub-reports drawn at a location. A subRelatorio drawing whose PosicaoAntes
        /// equals antes is used when it has no groups and this is the deepest level in a group
        /// context, or is attached to this group, or sits in the report header or footer with no
        /// group context at top level. Each one is loaded by refID, queried with the current row so
        /// its tokens can take that row's values, and its entries appended recursively. A
        /// Lista-located sub-report therefore runs one query per row.
        /// </summary>
        private void ConstructListSubReports(QuabeLor.Business.Relatorios.IRelatorio rpai, QuabeLor.Business.Relatorios.Enums.TipoLocais tipo, bool antes, GrupoLinha line, QuabeLor.Business.Relatorios.IGrupo g, int levelpai)
        {
            bool ok;
            QuabeLor.Business.Relatorios.IDesenhoList dl = rpai.Desenhos.getByTipoLocal(tipo);
            QuabeLor.Business.Relatorios.IRelatorio subr;
            if ((rpai.Desenhos.Count > 0) && (dl.Count > 0))
            {
                foreach (QuabeLor.Business.Relatorios.IDesenho id in dl)
                {
                    ok = false;
                    if (id.PosicaoAntes == antes)
                    {
                        if (id.Tipo == QuabeLor.Business.Relatorios.Enums.DesenhoTipos.subRelatorio)
                        {
                            if (((g != null) && (id.IGrupos.Count == 0)) && (g.Nivel == rpai.NivelMax))
                            {
                                ok = true;
                            }
                            else if ((g != null) && (id.IGrupos.IndexOf(g) != -1))
                            {
                                ok = true;
                            }
                            else if (((g == null) && (levelpai == 0)) && ((id.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Cabeçalho) || (id.TipoLocal == QuabeLor.Business.Relatorios.Enums.TipoLocais.Relatorio_Rodapé)))
                            {
                                ok = true;
                            }
                            else
                            {
                                ok = false;
                            }
                            if (ok)
                            {
                                subr = this.RepBusiness.GetNewRelatorio();
                                subr.Select(id.refID);
                                // Only sub-reports not yet in relList are appended, so index 0
                                // stays the main report.
                                if (this.relList.IndexOf(subr) == -1)
                                {
                                    this.relList.Add(subr);
                                }
                                this.ConstroiLista(subr, this.Getdados(subr, line), levelpai);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the data for a sub-report. With no row, the SQL is lower-cased, then either its
        /// filter placeholders are filled or, when there are no parameters, it is cut just before
        /// its first 'where'. With a row, the filter placeholders are filled and then every
        /// '&lt;#name#&gt;' token takes the value of the row's column with that name. The rows are
        /// folded into a group tree and the grand totals appended to TBaselist. Returns null when
        /// there is no query or it fails.
        /// </summary>
        private List<GrupoLinha> Getdados(QuabeLor.Business.Relatorios.IRelatorio r, GrupoLinha line)
        {
            string sSQL = "";
            string repl = "";
            int startchar = -1;
            int endchar = -1;
            int divchar = -1;
            int endexp = -1;
            int tempstart = -1;
            string exp = "";
            List<GrupoLinha> d = new List<GrupoLinha>();
            List<QuabeLor.Business.Relatorios.ICampoList> lcampos = new List<QuabeLor.Business.Relatorios.ICampoList>();
            List<QuabeLor.Business.Relatorios.ITotalList> ltotais = new List<QuabeLor.Business.Relatorios.ITotalList>();
            if (r.refRelatorioQuery == 0)
            {
                return null;
            }
            QuabeLor.Business.Relatorios.IQuery query = this.RepBusiness.GetNewQuery();
            query.Select(r.refRelatorioQuery);
            if (query == null)
            {
                return null;
            }
            if (line == null)
            {
                sSQL = query.QuerySQL;
                sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
                MioApplicationBase.Instance.SetEntidadeIfNull2();
                sSQL = sSQL.Replace("<#0?Entidade#>", MioApplicationBase.Instance.GetEntidadeActualIDToStr());
                // Lower-casing happens before Traduzir and before the 'where' search below, so the
                // search only needs the lower-case spelling.
                sSQL = sSQL.ToLower();
                sSQL = Traduzir(sSQL);
                if ((this._parametros != null) && (this._parametros.Count > 0))
                {
                    do
                    {
                        startchar = sSQL.IndexOf("<#");
                        endchar = sSQL.IndexOf("?", startchar + 1);
                        endexp = sSQL.IndexOf("!", endchar + 1);
                        divchar = sSQL.IndexOf("#>");
                        if ((startchar != -1) && (divchar != -1))
                        {
                            if (((endchar != -1) && (endchar < divchar)) && (endchar > (startchar + 2)))
                            {
                                if ((endexp == -1) || (endexp > divchar))
                                {
                                    exp = this._parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                                }
                                else
                                {
                                    exp = this._parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)), sSQL.Substring(endchar + 1, (endexp - endchar) - 1));
                                }
                            }
                            sSQL = sSQL.Substring(0, startchar) + exp + sSQL.Substring(divchar + 2);
                        }
                    }
                    while ((startchar != -1) && (divchar != -1));
                }
                else
                {
                    // Without parameters, everything from the character before the first 'where'
                    // onward is dropped. Example: 'select a from t where x in (...)' becomes
                    // 'select a from t'.
                    startchar = sSQL.IndexOf("where");
                    if (startchar != -1)
                    {
                        sSQL = sSQL.Substring(0, startchar - 1);
                    }
                }
            }
            else
            {
                sSQL = query.QuerySQL;
                sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
                MioApplicationBase.Instance.SetEntidadeIfNull2();
                sSQL = sSQL.Replace("<#0?Entidade#>", MioApplicationBase.Instance.GetEntidadeActualIDToStr());
                sSQL = Traduzir(sSQL);
                if ((this._parametros != null) && (this._parametros.Count > 0))
                {
                    // Fills the filter placeholders as in the main query. The loop stops once a
                    // pass finds the first '<#' no further along than in the pass before. That
                    // happens at the first token this loop does not replace, which is left for the
                    // column loop below.
                    do
                    {
                        tempstart = startchar;
                        startchar = sSQL.IndexOf("<#");
                        endchar = sSQL.IndexOf("?", startchar + 1);
                        endexp = sSQL.IndexOf("!", endchar + 1);
                        divchar = sSQL.IndexOf("#>");
                        if (((startchar != -1) && (divchar != -1)) && (((endchar != -1) && (endchar < divchar)) && (endchar > (startchar + 2))))
                        {
                            if ((endexp == -1) || (endexp > divchar))
                            {
                                exp = this._parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                            }
                            else
                            {
                                exp = this._parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)), sSQL.Substring(endchar + 1, (endexp - endchar) - 1));
                            }
                            sSQL = sSQL.Substring(0, startchar) + exp + sSQL.Substring(divchar + 2);
                        }
                    }
                    while (((startchar != -1) || (divchar != -1)) && (tempstart < startchar));
                }
                // Each '<#name#>' token takes the value of the host row's column with that name.
                // Strings and dates are wrapped in single quotes with inner quotes doubled;
                // numbers go in as they are. A token naming no column, or a value that GetValorStr
                // turns into an empty string, ends the method with an empty list and no query, so
                // the sub-report shows nothing for that row.
                do
                {
                    startchar = sSQL.IndexOf("<#");
                    divchar = sSQL.IndexOf("#>");
                    if ((startchar != -1) && (divchar != -1))
                    {
                        bool found = false;
                        for (int i = 0; i < line.ReportLine.Count; i++)
                        {
                            if (line.ReportLine[i].Name == sSQL.Substring(startchar + 2, (divchar - startchar) - 2))
                            {
                                found = true;
                                repl = GetValorStr(line.ReportLine[i].Type, line.ReportLine[i].Value);
                                if (repl == "")
                                {
                                    return d;
                                }
                                if (line.ReportLine[i].Type.Equals(typeof(string)) || line.ReportLine[i].Type.Equals(typeof(DateTime)))
                                {
                                    sSQL = sSQL.Substring(0, startchar) + "'" + repl.Replace("'", "''") + "'" + sSQL.Substring(divchar + 2);
                                    break;
                                }
                                sSQL = sSQL.Substring(0, startchar) + repl + sSQL.Substring(divchar + 2);
                                break;
                            }
                        }
                        if (!found)
                        {
                            return d;
                        }
                    }
                }
                while ((startchar != -1) && (divchar != -1));
            }
            QuabeLor.Data.Reports.ReportList list = null;
            try
            {
                // A failing query is logged and null is returned, so ConstroiLista adds no data
                // entries for this sub-report.
                list = this.RepBusiness.GetMioDatabase().ExecuteSelect(sSQL);
            }
            catch (Exception e)
            {
                MioApplicationBase.Log(e);
                return null;
            }
            // Builds one columns list and one totals list per group, in Grupos order, so index k
            // in AddLinhaResult and AddTotais means the group at position k.
            for (int i = 0; r.Grupos.Count > i; i++)
            {
                QuabeLor.Business.Relatorios.IGrupo grupo = r.Grupos[i] as QuabeLor.Business.Relatorios.IGrupo;
                lcampos.Add(grupo.ListaTotal);
                ltotais.Add(grupo.ITotais);
            }
            this.basetotais = null;
            if (r.Grupos.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.AddLinhaResult(r, d, null, list[i], 0, lcampos, ltotais);
                }
            }
            // The TotaisBase is appended even when basetotais stayed null; callers of
            // GetBaseTotais check basetotais before using it.
            TotaisBase tb = new TotaisBase(this.basetotais, r);
            this.TBaselist.Add(tb);
            return d;
        }

        /// <summary>
        /// Gets the main report's data. The fixed tokens are replaced first, then the filter
        /// placeholders. Then the query is wrapped with extra filters and ordering, the extra
        /// entries are run, temporary tables get their drop statements and empty IN lists are
        /// rewritten before execution. The rows are folded into the group tree. Returns null when
        /// there is no query, it fails or it yields no list.
        /// </summary>
        private List<GrupoLinha> Getdados(QuabeLor.Business.Relatorios.IRelatorio r, GrupoLinha line, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros)
        {
            string sSQL = "";
            int startchar = -1;
            int endchar = -1;
            int divchar = -1;
            int startcol = -1;
            int endcol = -1;
            int endexp = -1;
            int startexp = -1;
            bool removed = false;
            string exp = "";
            List<long> avoids = new List<long>();
            List<QuabeLor.Business.Relatorios.ICampoList> lcampos = new List<QuabeLor.Business.Relatorios.ICampoList>();
            List<QuabeLor.Business.Relatorios.ITotalList> ltotais = new List<QuabeLor.Business.Relatorios.ITotalList>();
            if (r.refRelatorioQuery == 0)
            {
                return null;
            }
            QuabeLor.Business.Relatorios.IQuery query = this.RepBusiness.GetNewQuery();
            query.Select(r.refRelatorioQuery);
            if (query == null)
            {
                return null;
            }
            sSQL = query.QuerySQL;
            sSQL = sSQL.Replace("<#0?Operador#>", MioApplicationBase.GetOperadorID().ToString());
            sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            MioApplicationBase.Instance.SetEntidadeIfNull2();
            sSQL = sSQL.Replace("<#0?Entidade#>", MioApplicationBase.Instance.GetEntidadeActualIDToStr());
            sSQL = Traduzir(sSQL);
            // Besides filling placeholders, this loop enables optional sections written as '--{
            // ... }'. Such text is an SQL line comment until the loop strips the '--{' and '}'
            // around it. It does so when a placeholder inside the section got a non-empty value,
            // and the filter's ID then goes into avoids so VerificaFiltrosExtra does not add the
            // same condition again. Example: 'where 1=1 --{ and x in (...)}' with 3 and 4 selected
            // becomes 'where 1=1  and x in (3,4)'. With nothing selected it stays commented out.
            do
            {
                removed = false;
                // divchar still holds the end of the value inserted by the previous pass, so the
                // section search resumes there and does not find an earlier section again.
                if ((divchar != -1) && (divchar < sSQL.Length))
                {
                    startcol = sSQL.IndexOf("--{", divchar);
                }
                else
                {
                    startcol = sSQL.IndexOf("--{");
                }
                endcol = sSQL.IndexOf("}", startcol + 1);
                startchar = sSQL.IndexOf("<#");
                endchar = sSQL.IndexOf("?", startchar + 1);
                endexp = sSQL.IndexOf("!", endchar + 1);
                divchar = sSQL.IndexOf("#>");
                // A '!' found after this token's '#>' belongs to a later token, so it is ignored.
                if (endexp > divchar)
                {
                    endexp = -1;
                }
                if ((startchar != -1) && (divchar != -1))
                {
                    if (((endchar != -1) && (endchar < divchar)) && (endchar > (startchar + 2)))
                    {
                        if (endexp == -1)
                        {
                            exp = parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                        }
                        else
                        {
                            exp = parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)), sSQL.Substring(endchar + 1, (endexp - endchar) - 1));
                        }
                        // A section counts as enclosing the token only when its '--{' comes before
                        // '<#' and its '}' comes after '#>'.
                        if ((exp != "") && ((startcol < startchar) && (endcol > divchar)))
                        {
                            avoids.Add(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                            removed = true;
                        }
                    }
                    sSQL = sSQL.Substring(0, startchar) + exp + sSQL.Substring(divchar + 2);
                    if (removed)
                    {
                        if ((startexp != -1) && (startexp < sSQL.Length))
                        {
                            startcol = sSQL.IndexOf("--{", startexp);
                        }
                        else
                        {
                            startcol = sSQL.IndexOf("--{");
                        }
                        endcol = sSQL.IndexOf("}", startcol + 1);
                        // The closing brace is removed first. It lies after '--{', so removing it
                        // leaves startcol valid, while removing the three-character opener first
                        // would shift endcol.
                        sSQL = sSQL.Remove(endcol, 1);
                        sSQL = sSQL.Remove(startcol, 3);
                    }
                    else if ((startcol < startchar) && (endcol > divchar))
                    {
                        // For a section left commented out, startexp is set past its closing brace
                        // in the rewritten text, so a later removal looks for '--{' beyond it.
                        startexp = (endcol - (divchar - startchar)) + exp.Length;
                    }
                    // divchar becomes the index just after the inserted value: startchar plus the
                    // value's length.
                    divchar = (divchar - (divchar - startchar)) + exp.Length;
                }
            }
            while ((startchar != -1) && (divchar != -1));
            // VerificaFiltrosExtra wraps the query and appends WHERE, then VerificaOrdenacoes
            // wraps it again and appends ORDER BY; both split on a '--#END#' marker.
            // InitRealtoriosExtra must finish before the rows are folded, because AddAcumulado
            // reads ListaExtra.
            sSQL = VerificaFiltrosExtra(sSQL, r, parametros, this.RepBusiness, avoids);
            sSQL = VerificaOrdenacoes(sSQL, r, this.RepBusiness);
            InitRealtoriosExtra(r, parametros, this.RepBusiness);
            sSQL = DropTabelasTemporarias(sSQL);
            // A filter with nothing selected leaves an empty IN list. 'not in ()' is rewritten
            // before 'in ()' because the second is part of the first; in the other order, 'not in
            // ()' would become 'not not in (0)'. As a result, an empty exclusion list keeps only
            // rows equal to 0, and an empty inclusion list keeps every row not equal to 0.
            if (sSQL.Contains("not in()"))
            {
                sSQL = sSQL.Replace("not in()", "in (0)");
            }
            if (sSQL.Contains("not in ()"))
            {
                sSQL = sSQL.Replace("not in ()", "in (0)");
            }
            if (sSQL.Contains("in ()"))
            {
                sSQL = sSQL.Replace("in ()", "not in (0)");
            }
            if (sSQL.Contains("in()"))
            {
                sSQL = sSQL.Replace("in()", "not in (0)");
            }
            
            // Any AnoLetivo token still present after the rewriting steps is replaced before
            // execution.
            sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            QuabeLor.Data.Reports.ReportList list = null;
            try
            {
                list = this.RepBusiness.GetMioDatabase().ExecuteSelect(sSQL);
            }
            catch (Exception e)
            {
                MioApplicationBase.Log(e);
                return null;
            }
            if (list == null)
            {
                return null;
            }
            for (int i = 0; r.Grupos.Count > i; i++)
            {
                QuabeLor.Business.Relatorios.IGrupo grupo = r.Grupos[i] as QuabeLor.Business.Relatorios.IGrupo;
                lcampos.Add(grupo.ListaTotal);
                ltotais.Add(grupo.ITotais);
            }
            this.basetotais = null;
            List<GrupoLinha> d = new List<GrupoLinha>();
            if (r.Grupos.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    this.AddLinhaResult(r, d, null, list[i], 0, lcampos, ltotais);
                }
            }
            TotaisBase tb = new TotaisBase(this.basetotais, r);
            this.TBaselist.Add(tb);
            return d;
        }

        /// <summary>
        /// Exports a report's rows to a file instead of laying them out. The SQL goes through the
        /// same steps as in the three-argument Getdados, without running the extra entries. The
        /// flat rows are then joined with each sub-report's rows in turn. An empty path, a missing
        /// query or a failing query exits without writing, and only the CSV type writes anything.
        /// </summary>
        public static void Exportar(QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros, QuabeLor.Business.Relatorios.Enums.ExportDocumentoTipos tipo, T repbusiness, string path)
        {
            string sSQL = "";
            int startchar = -1;
            int endchar = -1;
            int divchar = -1;
            int startcol = -1;
            int endcol = -1;
            int endexp = -1;
            int startexp = -1;
            bool removed = false;
            string exp = "";
            List<long> avoids = new List<long>();
            if (path == "")
            {
                return;
            }
            if (r.refRelatorioQuery == 0)
            {
                return;
            }
            QuabeLor.Business.Relatorios.IQuery query = repbusiness.GetNewQuery();
            query.Select(r.refRelatorioQuery);
            if (query == null)
            {
                return;
            }
            sSQL = query.QuerySQL;
            sSQL = sSQL.Replace("<#0?Operador#>", MioApplicationBase.GetOperadorID().ToString());
            sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            MioApplicationBase.Instance.SetEntidadeIfNull2();
            sSQL = sSQL.Replace("<#0?Entidade#>", MioApplicationBase.Instance.GetEntidadeActualIDToStr());
            sSQL = Traduzir(sSQL);
            // This is the same placeholder and optional-section loop as in Getdados; a change to
            // one must also be made to the other.
            do
            {
                removed = false;
                if ((divchar != -1) && (divchar < sSQL.Length))
                {
                    startcol = sSQL.IndexOf("--{", divchar);
                }
                else
                {
                    startcol = sSQL.IndexOf("--{");
                }
                endcol = sSQL.IndexOf("}", startcol + 1);
                startchar = sSQL.IndexOf("<#");
                endchar = sSQL.IndexOf("?", startchar + 1);
                endexp = sSQL.IndexOf("!", endchar + 1);
                divchar = sSQL.IndexOf("#>");
                if (endexp > divchar)
                {
                    endexp = -1;
                }
                if ((startchar != -1) && (divchar != -1))
                {
                    if (((endchar != -1) && (endchar < divchar)) && (endchar > (startchar + 2)))
                    {
                        if (endexp == -1)
                        {
                            exp = parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                        }
                        else
                        {
                            exp = parametros.GetSelectedValuesByID(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)), sSQL.Substring(endchar + 1, (endexp - endchar) - 1));
                        }
                        if ((exp != "") && ((startcol < startchar) && (endcol > divchar)))
                        {
                            avoids.Add(MioConv.ToLong(sSQL.Substring(startchar + 2, (endchar - startchar) + 2)));
                            removed = true;
                        }
                    }
                    sSQL = sSQL.Substring(0, startchar) + exp + sSQL.Substring(divchar + 2);
                    if (removed)
                    {
                        if ((startexp != -1) && (startexp < sSQL.Length))
                        {
                            startcol = sSQL.IndexOf("--{", startexp);
                        }
                        else
                        {
                            startcol = sSQL.IndexOf("--{");
                        }
                        endcol = sSQL.IndexOf("}", startcol + 1);
                        sSQL = sSQL.Remove(endcol, 1);
                        sSQL = sSQL.Remove(startcol, 3);
                    }
                    else if ((startcol < startchar) && (endcol > divchar))
                    {
                        startexp = (endcol - (divchar - startchar)) + exp.Length;
                    }
                    divchar = (divchar - (divchar - startchar)) + exp.Length;
                }
            }
            while ((startchar != -1) && (divchar != -1));
            sSQL = VerificaFiltrosExtra(sSQL, r, parametros, repbusiness, avoids);
            sSQL = VerificaOrdenacoes(sSQL, r, repbusiness);
            sSQL = DropTabelasTemporarias(sSQL);
            if (sSQL.Contains("not in()"))
            {
                sSQL = sSQL.Replace("not in()", "in (0)");
            }
            if (sSQL.Contains("not in ()"))
            {
                sSQL = sSQL.Replace("not in ()", "in (0)");
            }
            if (sSQL.Contains("in ()"))
            {
                sSQL = sSQL.Replace("in ()", "not in (0)");
            }
            if (sSQL.Contains("in()"))
            {
                sSQL = sSQL.Replace("in()", "not in (0)");
            }
            sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
            QuabeLor.Data.Reports.ReportList list = null;
            try
            {
                list = repbusiness.GetMioDatabase().ExecuteSelect(sSQL);
            }
            catch (Exception e)
            {
                MioApplicationBase.Log(e);
                return;
            }
            if (list == null)
            {
                return;
            }
            // Sub-reports are applied one after another, so each one sees rows already joined with
            // the sub-reports before it.
            List<QuabeLor.Data.Reports.ReportLine> lrf = list.GetAsLista();
            if (r.SubRelatorios.Count > 0)
            {
                for (int i = 0; i < r.SubRelatorios.Count; i++)
                {
                    QuabeLor.Business.Relatorios.IRelatorio subr = r.SubRelatorios[i] as QuabeLor.Business.Relatorios.IRelatorio;
                    lrf = AddSubReportList(lrf, subr, repbusiness);
                }
            }
            if ((path != "") && (tipo == QuabeLor.Business.Relatorios.Enums.ExportDocumentoTipos.CSV))
            {
                CSVExportReport.ExportToFile(lrf, true, path);
            }
        }

        /// <summary>
        /// Replaces every '$text$' with the translation of text as a single-quoted SQL literal,
        /// with inner quotes doubled; a null translation gives ''. After each replacement the
        /// search resumes after the inserted literal, so a '$' inside a translation is never taken
        /// as a delimiter. Example: "select $Total$ as c" becomes "select 'X' as c", where X is the
        /// translation of Total. An unpaired '$' ends the loop.
        /// </summary>
        private static string Traduzir(string temp)
        {
            int startchar = 0;
            int endchar = 0;
            do
            {
                startchar = temp.IndexOf("$", endchar + 1);
                if (startchar >= 0)
                {
                    endchar = temp.IndexOf("$", startchar + 1);
                }
                if ((startchar != -1) && (endchar != -1))
                {
                    string toTranslate = temp.Substring(startchar + 1, (endchar - startchar) - 1);
                    string translated = "'" + (QuabeLor.Strings.Translator.Translate(toTranslate, false) ?? "").Replace("'", "''") + "'";
                    temp = temp.Remove(startchar, (endchar - startchar) + 1);
                    temp = temp.Insert(startchar, translated);
                    // endchar now points at the closing quote, and the next search starts one past
                    // it.
                    endchar = (startchar + translated.Length) - 1;
                }
            }
            while ((startchar != -1) && (endchar != -1));
            return temp;
        }

        /// <summary>
        /// Joins each main row with the rows of one sub-report. For every main row, the sub-report
        /// SQL gets AnoLetivo and translations, then each '&lt;#name#&gt;' token takes the value of
        /// the main row's column with that name, quoted for strings and dates. If every token was
        /// filled, the sub-query runs, and each of its rows yields the main row's columns followed
        /// by its own. A main row whose sub-query returns no rows produces nothing. A database
        /// error is logged and null is returned.
        /// </summary>
        private static List<QuabeLor.Data.Reports.ReportLine> AddSubReportList(List<QuabeLor.Data.Reports.ReportLine> lrf, QuabeLor.Business.Relatorios.IRelatorio sub, T repbusiness)
        {
            bool errored = false;
            bool ok = true;
            string sSQL = "";
            string repl = "";
            int startchar = -1;
            int endchar = -1;
            QuabeLor.Data.Reports.ReportLine line;
            List<QuabeLor.Data.Reports.ReportLine> resultline = new List<QuabeLor.Data.Reports.ReportLine>();
            QuabeLor.Business.Relatorios.IRelatorio r = sub;
            if (r == null)
            {
                return resultline;
            }
            if (r.refRelatorioQuery == 0)
            {
                return resultline;
            }
            QuabeLor.Business.Relatorios.IQuery query = repbusiness.GetNewQuery();
            query.Select(r.refRelatorioQuery);
            if (query == null)
            {
                return resultline;
            }
            for (int i = 0; i < lrf.Count; i++)
            {
                sSQL = query.QuerySQL;
                sSQL = sSQL.Replace("<#0?AnoLetivo#>", MioApplicationBase.AnoLectivoReports.ToString());
                sSQL = Traduzir(sSQL);
                do
                {
                    errored = false;
                    startchar = sSQL.IndexOf("<#");
                    endchar = sSQL.IndexOf("#>");
                    if ((startchar != -1) && (endchar != -1))
                    {
                        ok = false;
                        for (int j = 0; j < lrf[i].Count; j++)
                        {
                            if (lrf[i][j].Name == sSQL.Substring(startchar + 2, (endchar - startchar) - 2))
                            {
                                ok = true;
                                repl = GetValorStr(lrf[i][j].Type, lrf[i][j].Value);
                                if (repl == "")
                                {
                                    errored = true;
                                    break;
                                }
                                if (lrf[i][j].Type.Equals(typeof(string)) || lrf[i][j].Type.Equals(typeof(DateTime)))
                                {
                                    sSQL = sSQL.Substring(0, startchar) + "'" + repl.Replace("'", "''") + "'" + sSQL.Substring(endchar + 2);
                                    break;
                                }
                                sSQL = sSQL.Substring(0, startchar) + repl + sSQL.Substring(endchar + 2);
                                break;
                            }
                        }
                        // A token naming no column stops the filling for this row; ok stays false
                        // and the row is kept as it is.
                        if (!ok)
                        {
                            break;
                        }
                    }
                }
                while (((startchar != -1) && (endchar != -1)) && !errored);
                if (((sSQL != "") && !errored) && ok)
                {
                    QuabeLor.Data.Reports.ReportList sublist = null;
                    try
                    {
                        sublist = repbusiness.GetMioDatabase().ExecuteSelect(sSQL);
                    }
                    catch (Exception e)
                    {
                        MioApplicationBase.Log(e);
                        return null;
                    }
                    if (sublist != null)
                    {
                        foreach (QuabeLor.Data.Reports.ReportLine rep in sublist)
                        {
                            line = new QuabeLor.Data.Reports.ReportLine();
                            line.AddReportLine(lrf[i]);
                            line.AddReportLine(rep);
                            resultline.Add(line);
                        }
                    }
                }
                else
                {
                    // Rows whose tokens could not be filled are kept alone, without sub-report
                    // columns.
                    resultline.Add(lrf[i]);
                }
            }
            return resultline;
        }

        /// <summary>
        /// Handles '--#name#' markers that announce temporary tables. For each one, ' drop table
        /// #name' is appended at the end and the text up to and including the marker is cut away,
        /// so the tables are dropped after the last statement. Text before a marker is lost with
        /// it, so markers belong at the very start. Example: '--#t1# select * into #t1 from a
        /// select * from #t1' becomes ' select * into #t1 from a select * from #t1 drop table #t1'.
        /// </summary>
        private static string DropTabelasTemporarias(string temp)
        {
            int s = -1;
            do
            {
                int m = 0;
                s = temp.IndexOf("--#");
                if (s != -1)
                {
                    bool ok = false;
                    do
                    {
                        // m counts the name's characters up to the closing '#'.
                        if (temp.Substring((s + 3) + m, 1) != "#")
                        {
                            m++;
                        }
                        else
                        {
                            ok = true;
                        }
                    }
                    while (!ok && (temp.Length > ((s + 3) + m)));
                    if (ok)
                    {
                        temp = temp + " drop table #" + temp.Substring(s + 3, m);
                        temp = temp.Substring((s + m) + 4);
                    }
                }
            }
            while (s != -1);
            return temp;
        }

        /// <summary>
        /// Wraps the query as a derived table and appends ORDER BY from the report's ordering list,
        /// in list order, with ASC unless the ordering is Descendente. Text before a '--#END#'
        /// marker, such as setup statements, stays in front of the wrapper, and the marker itself
        /// is dropped. Example: orderings on nome ascending and data descending give '... ORDER BY
        /// nome ASC,data DESC'. An exception returns whatever had been built so far, an empty
        /// string if it failed before wrapping.
        /// </summary>
        private static string VerificaOrdenacoes(string temp, QuabeLor.Business.Relatorios.IRelatorio r, T repbusiness)
        {
            string sSQL = "";
            try
            {
                string sort = "";
                int iOrdeno = temp.LastIndexOf("--#END#");
                if (iOrdeno < 0)
                {
                    sSQL = "SELECT * FROM (" + temp + ") as NomeNuncaExiste ";
                }
                else
                {
                    sSQL = temp.Substring(0, iOrdeno) + " SELECT * FROM (" + temp.Substring(iOrdeno + 7) + ") as NomeNumcaExiste ";
                }
                bool firstOrd = true;

                QuabeLor.Business.Relatorios.IGrupoOrdenacaoList Lordena = repbusiness.GetNewGrupoOrdenacaoList();
                Lordena.SelectByRelatorio(r);
                foreach (QuabeLor.Business.Relatorios.IGrupoOrdenacao go in Lordena)
                {
                    QuabeLor.Business.Relatorios.ICampo cordena = go.ICampo;
                    if (go.Ordenacao == QuabeLor.Business.Relatorios.Enums.GrupoOrdenacaoTipos.Descendente)
                    {
                        sort = " DESC";
                    }
                    else
                    {
                        sort = " ASC";
                    }
                    if (firstOrd)
                    {
                        sSQL = sSQL + " ORDER BY " + cordena.NomeQuery + sort;
                        firstOrd = false;
                    }
                    else
                    {
                        sSQL = sSQL + "," + cordena.NomeQuery + sort;
                    }
                }
            }
            catch
            {
            }
            return sSQL;
        }

        /// <summary>
        /// Wraps the query as 'SELECT * FROM (...) as tempstr' and appends a WHERE built from the
        /// selected filter values. Conditions come from the report's extra filters ('name in
        /// (values)' when anything is selected) and from group parameters not listed in avoids. A
        /// Campo-type parameter adds its Campo text as a condition; other parameters add 'Campo in
        /// (values)'. Conditions are joined with ' and '. Example: extra filter turma with 3,4 and
        /// a Campo parameter 'ativo = 1' give '... as tempstr WHERE turma in (3,4) and ativo = 1'.
        /// </summary>
        private static string VerificaFiltrosExtra(string temp, QuabeLor.Business.Relatorios.IRelatorio r, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList parametros, T repbusiness, List<long> avoids)
        {
            string sSQL = temp;
            string tempval = "";
            string sFilter = "";
            int iFiltroExtra = temp.LastIndexOf("--#END#");
            // Without parameters the query is only wrapped, keeping the marker and the text before
            // it.
            if ((parametros == null) && (iFiltroExtra < 0))
            {
                return "SELECT * FROM (" + sSQL + ") as tempstr";
            }
            if (parametros == null)
            {
                return (sSQL.Substring(0, iFiltroExtra + 7) + " SELECT * FROM (" + sSQL.Substring(iFiltroExtra + 7) + ") as tempstr");
            }
            QuabeLor.Relatorios.FilterForm.FiltrosParametrosList pg = parametros.GetParametrosGrupo();
            QuabeLor.Business.Relatorios.IRelatorioFiltroExtraList lFiltroExtra = repbusiness.GetNewRelatorioFiltroExtraList();
            lFiltroExtra.SelectByRelatorio(r);
            // With no marker, no extra filters and no group parameters, the query passes through
            // unwrapped.
            if ((lFiltroExtra.Count > 0) || (pg.Count > 0))
            {
                if (iFiltroExtra < 0)
                {
                    sSQL = "SELECT * FROM (" + sSQL + ") as tempstr";
                }
            }
            // With a marker, only the text after it is wrapped here. The head and the marker are
            // put back in the return below, so VerificaOrdenacoes can split at the marker again.
            if (iFiltroExtra > 0)
            {
                sSQL = "SELECT * FROM (" + sSQL.Substring(iFiltroExtra + 7) + ") as tempstr";
            }
            foreach (QuabeLor.Business.Relatorios.IRelatorioFiltroExtra r_f_e in lFiltroExtra)
            {
                if ((r_f_e.IQueryFiltroExtra != null) && (r_f_e.IQueryFiltroExtra.IFiltro != null))
                {
                    tempval = parametros.GetSelectedValuesByID(r_f_e.IQueryFiltroExtra.IFiltro.ID);
                    if (!string.IsNullOrEmpty(tempval))
                    {
                        if (!string.IsNullOrEmpty(sFilter))
                        {
                            sFilter = sFilter + " and ";
                        }
                        sFilter = sFilter + r_f_e.QueryFiltroExtraNome + " in (" + tempval + ")";
                    }
                }
            }
            for (int i = 0; i < pg.Count; i++)
            {
                if (avoids.IndexOf(pg[i].Filtro.ID) == -1)
                {
                    if ((pg[i].Tipo == QuabeLor.Business.Relatorios.Enums.ParamentroTipos.Campo) && (!string.IsNullOrEmpty(pg[i].Campo)))
                    {
                        if (!string.IsNullOrEmpty(sFilter))
                        {
                            sFilter = sFilter + " and ";
                        }
                        sFilter = sFilter + pg[i].Campo;
                    }
                    else
                    {
                        tempval = parametros.GetSelectedValuesByID(pg[i].Filtro.ID);
                        if (!string.IsNullOrEmpty(tempval))
                        {
                            if (!string.IsNullOrEmpty(sFilter))
                            {
                                sFilter = sFilter + " and ";
                            }

                            sFilter = sFilter + pg[i].Campo + " in (" + tempval + ")";
                        }
                    }
                }
            }
            if (!string.IsNullOrEmpty(sFilter))
            {
                sSQL = sSQL + " WHERE " + sFilter;
            }
            if (iFiltroExtra > 0)
            {
                return (temp.Substring(0, iFiltroExtra) + " --#END# " + sSQL);
            }
            return sSQL;
        }

        /// <summary>
        /// Places one flat row into the group tree, one level per group. At each level the row
        /// joins a sibling with the same group values (IsSameGroup) or starts a new GrupoLinha,
        /// then recurses into that line's children. The recursion ends when level equals the number
        /// of groups. Example: with groups turma and aluno, rows (A,x), (A,y) and (B,z) give lines
        /// A and B, with x and y under A and z under B.
        /// </summary>
        private void AddLinhaResult(QuabeLor.Business.Relatorios.IRelatorio r, List<GrupoLinha> parent, GrupoLinha parenttotais, QuabeLor.Data.Reports.ReportLine reportLine, int level, List<QuabeLor.Business.Relatorios.ICampoList> campos, List<QuabeLor.Business.Relatorios.ITotalList> totais)
        {
            GrupoLinha gl;
            if (level != campos.Count)
            {
                gl = this.ExisteGrupo(parent, reportLine);
                if (gl == null)
                {
                    gl = new GrupoLinha(reportLine, campos[level], parenttotais);
                    parent.Add(gl);
                    // Only a newly created deepest line adds the row to the totals up its parent
                    // chain, so a row that merges into an existing deepest line is not counted
                    // again.
                    if (level == (campos.Count - 1))
                    {
                        this.AddTotais(parenttotais, reportLine, level, totais);
                    }
                    // Accumulated values are updated for every new line, at any level.
                    this.AddAcumulado(ref gl, ref parenttotais, reportLine, campos[level]);
                }
                this.AddLinhaResult(r, gl.Lista, gl, reportLine, level + 1, campos, totais);
            }
        }

        /// <summary>
        /// Adds a row to the totals, starting at parent and climbing one level per call through
        /// Pai; the totals list index drops by one at each step. When parent is null, the row goes
        /// into basetotais, which is created on the first such row. Example with two groups: a new
        /// deepest line under line A adds to A using totais[1]; A.Pai is null, so basetotais then
        /// gets the row using totais[0]. With one group, the row goes straight into basetotais.
        /// </summary>
        private void AddTotais(GrupoLinha parent, QuabeLor.Data.Reports.ReportLine reportLine, int level, List<QuabeLor.Business.Relatorios.ITotalList> totais)
        {
            if (level >= 0)
            {
                if (parent != null)
                {
                    parent.InitTotais(reportLine, totais[level]);
                    parent.addTotal(reportLine, totais[level]);
                }
                else
                {
                    if (this.basetotais == null)
                    {
                        this.basetotais = new ListaBaseTotais(reportLine, totais[level]);
                    }
                    this.basetotais.addTotal(reportLine, totais[level]);
                }
                if (parent != null)
                {
                    this.AddTotais(parent.Pai, reportLine, level - 1, totais);
                }
            }
        }

        /// <summary>
        /// Under a parent, the row goes into the parent's AcumuladoList and the new line takes its
        /// value from that list; a top-level line accumulates into its own list.
        /// </summary>
        private void AddAcumulado(ref GrupoLinha gl, ref GrupoLinha gpai, QuabeLor.Data.Reports.ReportLine r, QuabeLor.Business.Relatorios.ICampoList campos)
        {
            if (gpai != null)
            {
                gpai.AcumuladoList.AddAcumulado(r, campos, ListaExtra);
                gl.ValorAcumulado(gpai.AcumuladoList);
            }
            else
            {
                gl.AcumuladoList.AddAcumulado(r, campos, ListaExtra);
                gl.ValorAcumulado(gl.AcumuladoList);
            }
        }

        /// <summary>
        /// Searches the siblings one by one; a null or empty list means a new group is needed.
        /// </summary>
        private GrupoLinha ExisteGrupo(List<GrupoLinha> parent, QuabeLor.Data.Reports.ReportLine reportLine)
        {
            if ((parent != null) && (parent.Count != 0))
            {
                foreach (GrupoLinha glf in parent)
                {
                    if (glf.IsSameGroup(reportLine))
                    {
                        return glf;
                    }
                }
                return null;
            }
            return null;
        }

        private void AddList(QuabeLor.Business.Relatorios.IRelatorio r, int level, List<GrupoLinha> list, object line)
        {
            this.AddList(r, level, list, line, 0);
        }

        /// <summary>
        /// Appends the entries for one level of the tree. These are the Grupo_Cabeçalho sub-reports
        /// around a TableHeader, one AddLine per group line, the grand totals at level 0, and the
        /// Grupo_footer sub-reports around a TableFooter. An empty list adds nothing. Sub-report
        /// selection uses the group line and the group when line is a GrupoLinha, and the
        /// report-level rules otherwise.
        /// </summary>
        private void AddList(QuabeLor.Business.Relatorios.IRelatorio r, int level, List<GrupoLinha> list, object line, int levelpai)
        {
            if (list.Count != 0)
            {
                QuabeLor.Business.Relatorios.IGrupo grp = r.Grupos.getGroupByNivel(level);
                if ((line != null) && (line is GrupoLinha))
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, true, (GrupoLinha) line, grp, level);
                }
                else
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, true, level);
                }
                this._rpt.Add(new RList(r.ID, this, level, levelpai, line, RList.Tipos.TableHeader));
                if ((line != null) && (line is GrupoLinha))
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, false, (GrupoLinha) line, grp, level);
                }
                else
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_Cabeçalho, false, level);
                }
                for (int i = 0; i < list.Count; i++)
                {
                    this.AddLine(r, level, list[i], grp, levelpai);
                    // A group with ForcaQuebraPagina closes its band after every line except the
                    // last and starts a new page. It adds the grand totals at level 0, the footer
                    // with its sub-reports, then a ForcePageBreak. This applies to upper levels,
                    // and to the single level of a report whose NivelMax is 0. The last line's
                    // footer comes after the loop as usual.
                    if ((((i + 1) != list.Count) && (grp != null)) && (grp.ForcaQuebraPagina && ((level != r.NivelMax) || (r.NivelMax == 0))))
                    {
                        if ((level == 0) && (this.GetBaseTotais(r) != null) && (this.GetBaseTotais(r).basetotais != null))
                        {
                            this._rpt.Add(new RList(r.ID, this, level, levelpai, null, RList.Tipos.TableTotais));
                        }
                        if ((line != null) && (line is GrupoLinha))
                        {
                            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, true, (GrupoLinha) line, grp, level);
                        }
                        else
                        {
                            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, true, level);
                        }
                        this._rpt.Add(new RList(r.ID, this, level, level, line, RList.Tipos.TableFooter));
                        if ((line != null) && (line is GrupoLinha))
                        {
                            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, false, (GrupoLinha) line, grp, level);
                        }
                        else
                        {
                            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, false, level);
                        }
                        this._rpt.Add(new RList(r.ID, this, level, RList.Tipos.ForcePageBreak));
                    }
                }
                if ((level == 0) && ((this.GetBaseTotais(r) != null) && (this.GetBaseTotais(r).basetotais != null)))
                {
                    this._rpt.Add(new RList(r.ID, this, level, levelpai, null, RList.Tipos.TableTotais));
                }
                if ((line != null) && (line is GrupoLinha))
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, true, (GrupoLinha) line, grp, level);
                }
                else
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, true, level);
                }
                this._rpt.Add(new RList(r.ID, this, level, level, line, RList.Tipos.TableFooter));
                if ((line != null) && (line is GrupoLinha))
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, false, (GrupoLinha) line, grp, level);
                }
                else
                {
                    this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Grupo_footer, false, level);
                }
            }
        }

        /// <summary>
        /// Looks up the grand totals for report r in TBaselist, returning null when none were
        /// recorded.
        /// </summary>
        private TotaisBase GetBaseTotais(QuabeLor.Business.Relatorios.IRelatorio r)
        {
            if (this.TBaselist == null)
            {
                return null;
            }
            if (this.TBaselist.Count <= 0)
            {
                return null;
            }
            int index = this.TBaselist.IndexOfRelatorio(r);
            if (index == -1)
            {
                return null;
            }
            return this.TBaselist[index];
        }

        /// <summary>
        /// Appends one group line. Lista sub-reports, queried with this line, go around its
        /// TableLine entry. Then come its children via AddList one level down, with this line as
        /// context and its level as levelpai. Last come its totals, queued at level + 1 when it has
        /// any. So a line's children and subtotals come right after it.
        /// </summary>
        private void AddLine(QuabeLor.Business.Relatorios.IRelatorio r, int level, GrupoLinha line, QuabeLor.Business.Relatorios.IGrupo g, int levelpai)
        {
            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista, true, line, g, level);
            RList rl = new RList(r.ID, this, level, levelpai, line, RList.Tipos.TableLine);
            this._rpt.Add(rl);
            this.ConstructListSubReports(r, QuabeLor.Business.Relatorios.Enums.TipoLocais.Lista, false, line, g, level);
            this.AddList(r, level + 1, line.Lista, line, level);
            if (line.Totais != null)
            {
                rl = new RList(r.ID, this, level + 1, levelpai, line, RList.Tipos.TableTotais);
                this._rpt.Add(rl);
            }
        }

        /// <summary>
        /// Created on first read. Setting _TBaselist to null is how the constructors and Repaint
        /// empty it.
        /// </summary>
        internal TotaisBaseList TBaselist
        {
            get
            {
                if (this._TBaselist == null)
                {
                    this._TBaselist = new TotaisBaseList();
                }
                return this._TBaselist;
            }
        }

        /// <summary>
        /// Created on first read through T's parameterless constructor and then reused. The
        /// constructors call it before anything else, so every business object of one instance
        /// comes from the same T.
        /// </summary>
        public T RepBusiness
        {
            get
            {
                if (this._rbusiness == null)
                {
                    this._rbusiness = Activator.CreateInstance<T>();
                }
                return this._rbusiness;
            }
        }

        /// <summary>
        /// Loaded once on first read and reused by CabecalhoRelatorio and Rodape.
        /// </summary>
        public QuabeLor.Business.IInfoEmpresa IInfoEmp
        {
            get
            {
                if (this._iinfo == null)
                {
                    this._iinfo = this.RepBusiness.GetNewInfoEmpresa();
                }
                return this._iinfo;
            }
        }

        /// <summary>
        /// Loaded once on first read; within this class only Rodape uses it.
        /// </summary>
        public QuabeLor.Business.IInfoSistema IInfoSys
        {
            get
            {
                if (this._iinfosys == null)
                {
                    this._iinfosys = this.RepBusiness.GetNewInfoSistema();
                }
                return this._iinfosys;
            }
        }

        /// <summary>
        /// The events use explicit accessors that combine handlers into the private fields. For
        /// handler types that return a value, all handlers run, and the wrappers return the last
        /// one's result.
        /// </summary>
        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight OnParamsGetHeight
        {
            add
            {
                this._OnParamsGetHeight = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight) Delegate.Combine(this._OnParamsGetHeight, value);
            }
            remove
            {
                this._OnParamsGetHeight = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight) Delegate.Remove(this._OnParamsGetHeight, value);
            }
        }

        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaint OnParamsPaint
        {
            add
            {
                this._OnParamsPaint = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaint) Delegate.Combine(this._OnParamsPaint, value);
            }
            remove
            {
                this._OnParamsPaint = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaint) Delegate.Remove(this._OnParamsPaint, value);
            }
        }

        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight OnPageFooterAfterGetHeight
        {
            add
            {
                this._OnPageFooterAfterGetHeight = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight) Delegate.Combine(this._OnPageFooterAfterGetHeight, value);
            }
            remove
            {
                this._OnPageFooterAfterGetHeight = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetHeight) Delegate.Remove(this._OnPageFooterAfterGetHeight, value);
            }
        }

        /// <summary>
        /// Supplies the header height for every level except the deepest, through
        /// GetTableHeaderHeight.
        /// </summary>
        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetTableHeaderHeightGroup OnGetTableHeaderHeightGroup
        {
            add
            {
                this._OnGetTableHeaderHeightGroup = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetTableHeaderHeightGroup) Delegate.Combine(this._OnGetTableHeaderHeightGroup, value);
            }
            remove
            {
                this._OnGetTableHeaderHeightGroup = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventGetTableHeaderHeightGroup) Delegate.Remove(this._OnGetTableHeaderHeightGroup, value);
            }
        }

        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaintPage OnPageFooterAfterPaint
        {
            add
            {
                this._OnPageFooterAfterPaint = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaintPage) Delegate.Combine(this._OnPageFooterAfterPaint, value);
            }
            remove
            {
                this._OnPageFooterAfterPaint = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPaintPage) Delegate.Remove(this._OnPageFooterAfterPaint, value);
            }
        }

        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableFooterGroup OnPrintTableFooterGroup
        {
            add
            {
                this._OnPrintTableFooterGroup = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableFooterGroup) Delegate.Combine(this._OnPrintTableFooterGroup, value);
            }
            remove
            {
                this._OnPrintTableFooterGroup = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableFooterGroup) Delegate.Remove(this._OnPrintTableFooterGroup, value);
            }
        }

        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableHeaderGroup OnPrintTableHeaderGroup
        {
            add
            {
                this._OnPrintTableHeaderGroup = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableHeaderGroup) Delegate.Combine(this._OnPrintTableHeaderGroup, value);
            }
            remove
            {
                this._OnPrintTableHeaderGroup = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventPrintTableHeaderGroup) Delegate.Remove(this._OnPrintTableHeaderGroup, value);
            }
        }

        /// <summary>
        /// Supplies the part of GetTableFooterHeight that does not come from Grupo_footer drawings.
        /// </summary>
        public event QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventTableFooterTotalsHeight OnGetTableFooterTotalsHeight
        {
            add
            {
                this._OnGetTableFooterTotalsHeight = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventTableFooterTotalsHeight) Delegate.Combine(this._OnGetTableFooterTotalsHeight, value);
            }
            remove
            {
                this._OnGetTableFooterTotalsHeight = (QuabeLor.Relatorios.Classes.ReportPageDesign<T>.EventTableFooterTotalsHeight) Delegate.Remove(this._OnGetTableFooterTotalsHeight, value);
            }
        }

        /// <summary>
        /// pagina is the zero-based page number, as in PrintPageFooter.
        /// </summary>
        public delegate int EventGetHeight(int pagina);

        public delegate int EventGetTableHeaderHeightGroup(int level);

        public delegate bool EventPageBreak(int level, object line, RList.Tipos tipos);

        public delegate void EventPaint(IDraw draw, int x0, int y0, int xx);

        /// <summary>
        /// OnPageFooterAfterPaint handlers get x0 0, the current footer y and the page width.
        /// </summary>
        public delegate void EventPaintPage(IDraw draw, int x0, int y0, int xx, int pagina);

        public delegate void EventPaintPageRodape(IDraw draw, int x0, int y0, int xx, int pagina, int total);

        /// <summary>
        /// Footer and header group handlers get the level and the y to draw at.
        /// </summary>
        public delegate bool EventPrintTableFooterGroup(int level, int y0);

        public delegate bool EventPrintTableHeaderGroup(int level, int y0);

        public delegate int EventTableFooterTotalsHeight(int level);
    }
}
