/*
 * A modal dialog for designing a report's layout over a live print preview. The static Run opens
 * it only when a printer is installed. Init then picks the default printer and asks the user for
 * filters through frmFilterDesign. It flattens those filters into a FiltrosParametrosList and has
 * ReportPageDesign draw the report into ppcdesign. Once the form is shown, the toolbar is
 * registered with the command system, and command keys "1", "2", "4", "5", "6" and "7" (the "@n"
 * texts given to the toolbar buttons) are bound to handlers. The header, page-header and footer
 * commands toggle an editor panel inside gb1, and Aplicar copies the editor's selection into the
 * Relatorio and repaints. The group, drawing and formatting commands open their own dialogs and
 * then repaint, and Ok calls Relatorio.Update.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Collections.Generic;

using QuabeLor.Strings;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Menus;
using QuabeLor.Forms.NewForms;

using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Relatorios.Classes;
using QuabeLor.Print;
using QuabeLor.Applications;

using QuabeLor.SIGE3.Reports.Desenhos;
using QuabeLor.SIGE3.Reports.Desenhos.UserControls;
using QuabeLor.SIGE3.Reports.Desenhos.Design;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas;
using QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao;
using QuabeLor.SIGE3.Reports.FormFilter.FilterNumeros;
using QuabeLor.SIGE3.Reports.FormFilter.FilterDatas;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Desenhos.Base
{
    public partial class frmDesenhoRelatorio : FormMioBase
    {
        #region Var

        /// <summary>
        /// Filter parameters built once in Init. The same list is handed to the renderer and to
        /// every sub-dialog.
        /// </summary>
        FiltrosParametrosList _fl;

        /// <summary>
        /// Preview renderer bound to ppcdesign. It is null when Init threw, so every repaint path
        /// checks it first.
        /// </summary>
        ReportPageDesign<ReportsInicializer> _rpd;

        /// <summary>
        /// Report being designed, assigned first thing in Init. Every editor and sub-dialog writes
        /// its changes into this object.
        /// </summary>
        Relatorio _rel;

        /// <summary>
        /// Panel hosting the report-header editor while it is open. While it is non-null, btAplicar
        /// applies the header choice.
        /// </summary>
        Panel _panelcr;

        Panel _panelrodape;

        Panel _panelcpaginas;

        Panel _panelTipoRelatorio;

        /// <summary>
        /// Report-header editor inside _panelcr. Its selected row becomes TipoCaberecalhoRelatorio
        /// when Aplicar is clicked.
        /// </summary>
        UserControls.ucCabecalhoRelatorio _ucr;

        UserControls.ucRodape _ucrodape;

        UserControls.ucCabecalhoPagina _ucpagina;

        #endregion Var

        #region Startup

        /// <summary>
        /// Initialization order matters here: InitializeComponent creates the controls before their
        /// images and texts are replaced.
        /// </summary>
        public frmDesenhoRelatorio()
        {
            InitializeComponent();

            tsAdicionaFormatacao.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.AgendaAssistente);
            tsAdicionaDesenhos.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.AddDesenhos);

            tsCabecalhoPagina.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.PaginaCabecalho);
            tsCabecalhoRelatorio.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.RelatorioCabecalho);
            tsFimRelatorio.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.RelatorioTipo);
            tsGrupo.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.AddGrupos);
            tsRodape.Image = BitmapCache.GetBitmap(Resources.Properties.Resources.RelatorioRodape);              

            // Command binding is deferred to Shown. Run calls Init before ShowDialog, so the
            // handlers run once _rel and _rpd already exist.
            this.Shown +=new EventHandler(DesenhoRelatorio_Shown);

            // The preview shows two page rows at 72% scale; AutoZoom is off in the designer, so
            // this zoom is kept.
            ppcdesign.Zoom = .72;
            ppcdesign.Rows = 2;

            // botOk also has DialogResult.OK from the designer, so the dialog closes after this
            // handler returns.
            botOk.Click +=new EventHandler(botOk_Click);

            #region Translater

            // Replaces the literal designer tooltips and captions with localized resource strings.
            this.tsCabecalhoRelatorio.ToolTipText = Strings.MioResources.Cabecalho_relatorio;
            this.tsCabecalhoPagina.ToolTipText = Strings.MioResources.Cabecalho_paginas;
            this.tsFimRelatorio.ToolTipText = Strings.MioResources.Tipo_relatorio;
            this.tsRodape.ToolTipText = Strings.MioResources.Rodape;
            this.tsGrupo.ToolTipText = Strings.MioResources.Adiciona_grupo;
            this.tsAdicionaDesenhos.ToolTipText = Strings.MioResources.Adiciona_desenho;

            this.btAplicar.Text = Strings.MioResources.Aplicar;
            this.botOk.Text = Strings.MioResources.Ok;
            this.botCancel.Text = Strings.MioResources.Cancel;
            this.Text = Strings.MioResources.DesenhoRelatorio;

            #endregion
        }

        private void botOk_Click(object sender, EventArgs e)
        {           
            // _rel is assigned at the start of Init, so it is set here even when building the
            // preview failed.
            _rel.Update();
        }

        private void DesenhoRelatorio_Shown(object sender, EventArgs e)
        {
            // The toolbar is registered with the command system before the individual command keys
            // are bound below.
            this.InitCommands();   

            this.CabecalhoRelatorioInit();

            this.CabecalhoPaginaInit();

            this.RodapeInit();

            this.GrupoInit();

            this.DesenhosInit();

            this.FormatacoesInit();
        }

        #region Cabecalho Relatorio

        private void CabecalhoRelatorioInit()
        {
            base.Commands.Set("1", new EventHandlerCommand(this.CabecalhoRelatorioRun));
            base.Commands.AddTester("1", new EventHandlerCommandTester(this.CabecalhoRelatorioTest));
        }

        /// <summary>
        /// Toggles the report-header editor. If its panel is already in gb1, the panel is removed
        /// and the references are cleared. Otherwise gb1 is emptied except for the button panel,
        /// and a fresh editor is built. When _panelcr is null, Contains returns false, so the first
        /// click always opens the editor.
        /// </summary>
        private void CabecalhoRelatorioRun(object sender, object tag)
        {
            if (this.gb1.Controls.Contains(this._panelcr))
            {
                this.gb1.Controls.Remove(this._panelcr);
                this._panelcr = null;
                this._ucr = null;
            }
            else
            {
                // Runs backwards so that RemoveAt does not shift the indexes still to be visited.
                // panelbotoes is kept so the Aplicar/Ok/Cancelar buttons stay.
                for (int i = this.gb1.Controls.Count - 1; i >= 0; i--)
                    if (this.gb1.Controls[i] != this.panelbotoes)
                        this.gb1.Controls.RemoveAt(i);

                // Clears every panel reference, so btAplicar only acts on the editor about to be
                // created.
                DesactivarPaineis();

                this._panelcr = new Panel();
                this._panelcr.Dock = DockStyle.Fill;

                this._ucr = new UserControls.ucCabecalhoRelatorio();
                this._panelcr.Controls.Add(this._ucr);

                this.gb1.Controls.Add(this._panelcr);

                // Preselects the row whose EnumItem value equals the report's current header type
                // as an int. For example, if that value is 2 and row 1 holds 2, row 1 is selected
                // and the loop exits. If no row matches, nothing is selected explicitly.
                for (int i = 0; i < this._ucr.Rows.Count; i++)
                {
                    if (((EnumItem)this._ucr.Rows[i].DataBoundItem).Value == (int)_rel.TipoCaberecalhoRelatorio)
                    {
                        this._ucr.Rows[i].Selected = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true unconditionally; the tester places no condition on the command.
        /// </summary>
        private Boolean CabecalhoRelatorioTest()
        {
            return true;
        }

        #endregion Cabecalho Relatorio

        #region Cabecalho Paginas

        private void CabecalhoPaginaInit()
        {
            base.Commands.Set("2", new EventHandlerCommand(this.CabecalhoPaginaRun));
            base.Commands.AddTester("2", new EventHandlerCommandTester(this.CabecalhoPaginaTest));
        }

        /// <summary>
        /// Same toggle pattern as the report header, bound to TipoCabecalhoPagina and
        /// ucCabecalhoPagina.
        /// </summary>
        private void CabecalhoPaginaRun(object sender, object tag)
        {
            if (this.gb1.Controls.Contains(this._panelcpaginas))
            {
                this.gb1.Controls.Remove(this._panelcpaginas);
                this._panelcpaginas = null;
                this._ucpagina = null;
            }
            else
            {
                for (int i = this.gb1.Controls.Count - 1; i >= 0; i--)
                    if (this.gb1.Controls[i] != this.panelbotoes)
                        this.gb1.Controls.RemoveAt(i);

                DesactivarPaineis();

                this._panelcpaginas = new Panel();
                this._panelcpaginas.Dock = DockStyle.Fill;

                this._ucpagina = new UserControls.ucCabecalhoPagina();
                this._panelcpaginas.Controls.Add(this._ucpagina);

                this.gb1.Controls.Add(this._panelcpaginas);

                for (int i = 0; i < this._ucpagina.Rows.Count; i++)
                {
                    if (((EnumItem)this._ucpagina.Rows[i].DataBoundItem).Value == (int)_rel.TipoCabecalhoPagina)
                    {
                        this._ucpagina.Rows[i].Selected = true;
                        return;
                    }
                }
            }
        }

        private Boolean CabecalhoPaginaTest()
        {
            return true;
        }
        #endregion Cabecalho Paginas

        #region Rodape

        private void RodapeInit()
        {
            base.Commands.Set("4", new EventHandlerCommand(this.RodapeRun));
            base.Commands.AddTester("4", new EventHandlerCommandTester(this.RodapeTest));
        }

        /// <summary>
        /// Same toggle pattern as the report header, bound to TipoRodape and ucRodape.
        /// </summary>
        private void RodapeRun(object sender, object tag)
        {
            if (this.gb1.Controls.Contains(this._panelrodape))
            {
                this.gb1.Controls.Remove(this._panelrodape);
                this._panelrodape = null;
                this._ucrodape = null;
            }
            else
            {

                for (int i = this.gb1.Controls.Count - 1; i >= 0; i--)
                    if (this.gb1.Controls[i] != this.panelbotoes)
                        this.gb1.Controls.RemoveAt(i);

                DesactivarPaineis();

                this._panelrodape = new Panel();
                this._panelrodape.Dock = DockStyle.Fill;

                this._ucrodape = new UserControls.ucRodape();
                this._panelrodape.Controls.Add(this._ucrodape);

                this.gb1.Controls.Add(this._panelrodape);
                
                for (int i = 0; i < this._ucrodape.Rows.Count; i++)
                {

                    if (((EnumItem)this._ucrodape.Rows[i].DataBoundItem).Value == (int)_rel.TipoRodape)
                    {
                        this._ucrodape.Rows[i].Selected = true;
                        return;
                    }
                }
            }
        }

        private Boolean RodapeTest()
        {
            return true;
        }
        #endregion Rodape

        #region Grupo

        private void GrupoInit()
        {
            base.Commands.Set("5", new EventHandlerCommand(this.GrupoRun));
            base.Commands.AddTester("5", new EventHandlerCommandTester(this.GrupoTest));
        }

        /// <summary>
        /// The panel references are cleared first, so a header or footer editor still visible in
        /// gb1 is ignored by Aplicar afterwards. Clicking its toolbar button again rebuilds it,
        /// because Contains(null) is false.
        /// </summary>
        private void GrupoRun(object sender, object tag)
        {
            this.DesactivarPaineis();

            // Modal group editor working on _rel and the shared filters. The groups it leaves in
            // _rel drive the repaint below.
            frmTabelaDinamicas.Run(_rel, true, this._fl);

            if (_rpd != null)
            {
                _rpd.Repaint(this._rel.Grupos);
            }
        }

        private Boolean GrupoTest()
        {
            return true;
        }

        #endregion Grupo

        #region Desenhos

        private void DesenhosInit()
        {
            base.Commands.Set("6", new EventHandlerCommand(this.DesenhosRun));
            base.Commands.AddTester("6", new EventHandlerCommandTester(this.DesenhosTest));
        }

        /// <summary>
        /// Opens the drawings dialog on the report and filters, then redraws the preview from the
        /// updated groups.
        /// </summary>
        private void DesenhosRun(object sender, object tag)
        {
            this.DesactivarPaineis();

            frmDesenhos.Run(this._rel, this._fl);
            if (_rpd != null)
            {
                _rpd.Repaint(this._rel.Grupos);
            }

        }

        private Boolean DesenhosTest()
        {
            return true;
        }

        #endregion Desenhos

        #region Formatacoes

        private void FormatacoesInit()
        {
            base.Commands.Set("7", new EventHandlerCommand(this.FormatacoesRun));
            base.Commands.AddTester("7", new EventHandlerCommandTester(this.FormatacoesRunTest));
        }

        /// <summary>
        /// Opens the formatting dialog, then redraws the preview. As with the other dialogs, any
        /// open editor panel stops counting for Aplicar.
        /// </summary>
        private void FormatacoesRun(object sender, object tag)
        {
            this.DesactivarPaineis();

            frmDesignFormatacoes.Run(this._rel, this._fl);

            if (_rpd != null)
            {
                _rpd.Repaint(this._rel.Grupos);
            }

        }

        private Boolean FormatacoesRunTest()
        {
            return true;
        }
        #endregion Formatacoes

        #endregion Init

        #region Commands

        /// <summary>
        /// RunTester is called here, before the individual testers are added by the *Init methods
        /// that follow in the Shown handler.
        /// </summary>
        private void InitCommands()
        {
            base.Commands.NewControl(this.toolbox1);
            base.Commands.RunTester();
        }

        #endregion Commands

        #region Show

        /// <summary>
        /// A null report returns silently. With no installed printer, an error box is shown and the
        /// form is never created. Otherwise Init builds the preview before the modal dialog opens.
        /// </summary>
        public static void Run(Relatorio r)
        {
            if (r == null) return;
            if (PrinterSettings.InstalledPrinters.Count > 0)
            {
                frmDesenhoRelatorio fdr = new frmDesenhoRelatorio();
                fdr.Init(r);
                fdr.ShowDialog();
            }
            else
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.Nao_existem_impressoras_configuradas, MsgBots.Ok);
            }
        }

        #endregion StartUp

        #region Init
        /// <summary>
        /// Builds the initial preview. Any exception leaves _rpd null and is reported in a message
        /// box, yet Run still shows the dialog. In that case repaints are skipped, but Ok still
        /// calls _rel.Update.
        /// </summary>
        private void Init(Relatorio r)
        {
            try
            {
                this._rel = r;

                // Copies the current school-year id into a static field on MioApplicationBase,
                // which is shared with other report code.
                MioApplicationBase.AnoLectivoReports = Sige3AppBase.AnoLectivoID;                  

                // Assigns each installed printer name in turn and stops at the default one. For
                // example, with printers A, B (default) and C, B is kept. With no default, the
                // last printer listed remains.
                PrinterSettings prints = new PrinterSettings();
                //imprime na impressora por defeito
                for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
                {
                    prints.PrinterName = PrinterSettings.InstalledPrinters[i];
                    if (prints.IsDefaultPrinter)
                    {
                        break;
                    }
                }

                ReportSettings set = new ReportSettings(prints, false, SettingsTipos.Relatorios);

                // The filter dialog's result may be null; GetParametros then returns an empty
                // list, so the renderer always gets a list.
                ReportFilters flat = frmFilterDesign.Run(_rel);

                this._fl = this.GetParametros(flat);

                this._rpd = new ReportPageDesign<ReportsInicializer>(r, set, this._fl, this.ppcdesign);
                // Produces the first rendering of the report into ppcdesign.
                this._rpd.Print(true, null);
            }
            catch (Exception e)
            {
                this._rpd = null;
                MsgBox.Go(MsgTipo.Erro, e.Message, MsgBots.Ok);
            }
        }
        #endregion Init

        #region Funcoes

        /// <summary>
        /// Applies the choice of whichever editor panel is open. Because each opening resets the
        /// other panel references, normally only one branch runs.
        /// </summary>
        private void btAplicar_Click(object sender, EventArgs e)
        {

            if (_panelcr != null)
                 AlteraCabecalhoReport();
            if ( _panelrodape != null)
                AlteraRodape();
            if (_panelcpaginas != null)
                AlteraPaginas();

        }

        /// <summary>
        /// Writes the selected page-header type into the report and redraws. Nothing happens if the
        /// editor was never built.
        /// </summary>
        private void AlteraPaginas()
        {
            if (this._ucpagina != null)
            {
                this._rel.TipoCabecalhoPagina = this._ucpagina.GetSelectedItem();
                if (this._rpd != null)
                    this._rpd.Repaint(this._rel.Grupos);
            }
        }

        private void AlteraRodape()
        {
            if (this._ucrodape != null)
            {
                this._rel.TipoRodape = this._ucrodape.GetSelectedItem();
                if (this._rpd != null)
                    this._rpd.Repaint(this._rel.Grupos);
            }
        }

        private void AlteraCabecalhoReport()
        {
            if (this._ucr != null)
            {
                this._rel.TipoCaberecalhoRelatorio = this._ucr.GetSelectedItem();
                if (this._rpd != null)
                    this._rpd.Repaint(this._rel.Grupos);
            }
        }

        /// <summary>
        /// Clears the field references only. The controls stay in gb1, and the user-control fields
        /// (_ucr, _ucpagina, _ucrodape) keep their values.
        /// </summary>
        private void DesactivarPaineis()
        {
            _panelTipoRelatorio = null;
            _panelrodape = null;
            _panelcr = null;
            _panelcpaginas = null;            
        }

        /// <summary>
        /// Flattens the four filter collections into one list, in the fixed order lists, dates,
        /// numbers, texts. Each filter becomes one FiltrosParametros tagged with its
        /// ParamentroTipos value. For example, two list filters and one date filter give three
        /// entries: Listas, Listas, Datas. A null argument yields an empty list.
        /// </summary>
        private FiltrosParametrosList GetParametros(ReportFilters _ReportFilters)
        {
            FiltrosParametros f;

            FiltrosParametrosList fp = new FiltrosParametrosList();

            if (_ReportFilters == null)
                return fp;

            #region Listas
            foreach (QuabeLor.SIGE3.Reports.FormFilter.FilterList.RelatorioFiltroListBase rfl in _ReportFilters.Lista)
            {
                f = new FiltrosParametros(ParamentroTipos.Listas, rfl.ReportList, rfl.Filtro, rfl.Campo);
                fp.Add(f);
            }
            #endregion Listas

            #region Datas
            foreach (QuabeLor.SIGE3.Reports.FormFilter.FilterDatas.RelatorioFiltroDatasBase rfl in _ReportFilters.Datas)
            {
                f = new FiltrosParametros(ParamentroTipos.Datas, rfl.Dates, rfl.Filtro);
                fp.Add(f);
            }
            #endregion Datas

            #region NUmeros
            foreach (RelatorioFiltroNumeroBase rfl in _ReportFilters.Numeros)
            {
                f = new FiltrosParametros(ParamentroTipos.Numeros, rfl.Numeros, rfl.Filtro);
                fp.Add(f);
            }
            #endregion NUmeros

            #region Textos
            foreach (QuabeLor.SIGE3.Reports.FormFilter.RelatorioFiltroTexto rfl in _ReportFilters.Textos)
            {
                // Text filters carry no value list. The null is cast to List<object> to select the
                // constructor overload that also takes the text.
                f = new FiltrosParametros(ParamentroTipos.Texto, (List<object>)null, rfl.Filtro, rfl.Texto);
                fp.Add(f);
            }
            #endregion Textos

            return fp;
        }
        #endregion Funcoes

        /// <summary>
        /// Disposes the designer's component container, then lets the base form release the
        /// controls.
        /// </summary>
        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
