/*
 * Modal dialog for a single report selected through an IRelatorioContexto, offering print,
 * preview, printer setup, export and cancel. Run creates the form, stores the context and the
 * selected value, and shows it. The report itself is loaded lazily from the context on first use.
 * Each output action first checks required filters. It then builds ReportSettings over the chosen
 * printer settings, wraps the report in a RelatorioPrintBase and passes in the parameters from
 * GetParametros. Printer settings confirmed in the setup dialog are kept in a field and reused by
 * later print, preview and export clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data.Reports;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.FormFilter.FilterList;
using QuabeLor.SIGE3.Reports.FormFilter.Exports;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.SIGE3.Reports.Desenhos.Base;

namespace QuabeLor.SIGE3.Reports
{
    public class frmRelatorioAccao : Dialog
    {
        #region Variables

        /// <summary>
        /// Stays null until the printer dialog is confirmed or a preview creates default settings.
        /// </summary>
        private PrinterSettings _selectedPrinterSettings = null;
        private RPTFilters _rptFilters;
        /// <summary>
        /// While this is null, CheckNecessaryFiltersQuery lets every action proceed.
        /// </summary>
        private ReportFilters _ReportFilters;
        /// <summary>
        /// Set by Run. It supplies refRelatorio, which selects the report, and refFiltro, which
        /// selects the filter used in GetParametros.
        /// </summary>
        private IRelatorioContexto Contexto = null;
        /// <summary>
        /// Set by Run. Only an IDBEntityBase value adds an ID parameter to the report.
        /// </summary>
        private object Valor;
        private Relatorio _Relatorio = null;

        private CButton btnImprimir;
        private FlowLayoutPanel flowLayoutPanel1;
        private CButton btnVisualizar;
        private CButton btnExportar;
        private CButton btnCancelar;
        private CButton btnConfigImpressora;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// The handlers attached here carry the button actions. Texts are then replaced with
        /// localized resources, overriding the literals set in InitializeComponent.
        /// </summary>
        public frmRelatorioAccao()
        {
            InitializeComponent();

            this.btnExportar.Click += this.btExportar_Click;
            this.btnImprimir.Click += this.btnPrint_Click;
            this.btnVisualizar.Click += this.btnVisualiza_Click;
            this.btnConfigImpressora.Click += this.btnPrinterSettings_Click;

            this.btnExportar.Text = MioResources.Exportar;
            this.btnImprimir.Text = MioResources.Imprimir;
            this.btnVisualizar.Text = MioResources.Visualizar;
            this.btnConfigImpressora.Text = MioResources.Config_impressora;
            this.btnCancelar.Text = MioResources.Cancel;
            this.Text = MioResources.Relatorio;
            
        }

        #endregion

        #region Events

        /// <summary>
        /// The page picker receives the current printer settings; nothing is printed when it
        /// returns an empty list.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            List<int> lista = frmPaginas.Run(_selectedPrinterSettings);
            if(lista.Count > 0)
                this.PrintReport(lista);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Requires Contexto to be set, as Run does, before the first read. The loaded report is
        /// cached for the dialog's lifetime.
        /// </summary>
        public Relatorio Relatorio
        {
            get
            {
                if (_Relatorio == null)
                    _Relatorio = Relatorio.GetByID(Sige3AppBase.Database, Contexto.refRelatorio);
                return _Relatorio;
            }
        }

        #endregion

        #region virtual Methods

        /// <summary>
        /// On failure the exception message is appended to a localized error text and shown in a
        /// message box.
        /// </summary>
        public void Exportar(ExportDocumentoTipos tipo)
        {
            try
            {
                if (CheckNecessaryFiltersQuery())
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Export uses the same preview-style settings and title as the preview button,
                    // but it does not create default printer settings when none were chosen.
                    ReportSettings rs = new ReportSettings(_selectedPrinterSettings, true, MioResources.Visualizar, QuabeLor.Resources.Resources.GetIcon("find"));
                    RelatorioPrintBase relInt = new RelatorioPrintBase(rs, this.Relatorio);

                    FiltrosParametrosList param = GetParametros(_ReportFilters);
                    relInt.Exportar(param, tipo);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.Ocorreu_erro_Ao_exportar_documento+ "\r\n" + ex.Message, MsgBots.Ok, true);
            }
        }

        private void PrintReport(List<int> lista)
        {
            try
            {
                if (CheckNecessaryFiltersQuery())
                {
                    this.Cursor = Cursors.WaitCursor;

                    // The second argument is false here and true in preview and export, so
                    // printing runs through the non-preview settings.
                    ReportSettings rs = new ReportSettings(_selectedPrinterSettings, false);
                    RelatorioPrintBase relInt = new RelatorioPrintBase(rs, this.Relatorio);

                    FiltrosParametrosList param = GetParametros(_ReportFilters);
                    relInt.Print(param,lista);
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.Ocorreu_erro_Ao_imprimir_documento+ "\r\n" + ex.Message, MsgBots.Ok, true);
            }
        }

        /// <summary>
        /// Stops at the first required filter whose ReportList is empty, shows its title in upper
        /// case, and blocks the action.
        /// </summary>
        private bool CheckNecessaryFiltersQuery()
        {
            if (this._ReportFilters == null)
                return true;
            foreach (RelatorioFiltroListBase filter in this._ReportFilters.Lista)
            {
                if (filter.Filtro.Obrigatorio && filter.ReportList.Count == 0)
                {
                    MsgBox.Go(MsgTipo.Erro, MioResources.Falta_preencher_campo_obrigatorio_ + "\r\n " + filter.Title.ToString().ToUpper(), MsgBots.Ok, true);
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region FormEvents
        
        private void btExportar_Click(object sender, EventArgs e)
        {
            ExportDocumentoTipos tipo = frmExport.Run();

            // frmExport.Run returning Nothing ends the click without exporting.
            if (tipo == ExportDocumentoTipos.Nothing)
                return;

            this.Exportar(tipo);
        }
        
        /// <summary>
        /// The result depends only on Contexto and Valor. With both usable it holds one IDs
        /// parameter, built from the selected filter and a single line carrying the entity's ID;
        /// otherwise the list is empty.
        /// </summary>
        public FiltrosParametrosList GetParametros(ReportFilters _ReportFilters)
        {
            FiltrosParametros parametros;
            FiltrosParametrosList parametrosList = new FiltrosParametrosList();
            if (Contexto != null && Valor is IDBEntityBase)
            {
                Filtro filtro = new Filtro(Sige3AppBase.Database);
                filtro.Select(Contexto.refFiltro);
                ReportLine line = new ReportLine();
                // The entity ID is stored as a long field named "ID", with 1 as the second
                // argument.
                line.AddField("ID", 1, typeof(long), (Valor as IDBEntityBase).ID);
                parametros = new FiltrosParametros(ParamentroTipos.IDs, new List<object>(new object[] { line }), filtro);
                parametrosList.Add(parametros);
            }
            return parametrosList;
        }
        
        /// <summary>
        /// Blocks until the dialog closes, because ShowDialog is modal.
        /// </summary>
        internal static void Run(IRelatorioContexto p, object j)
        {
            frmRelatorioAccao cpR = new frmRelatorioAccao();
            cpR.Contexto = p;
            cpR.Valor = j; 
            cpR.ShowDialog();
            
        }
        #endregion

        #region FormEvents

        private void btnPrinterSettings_Click(object sender, EventArgs e)
        {
            PrintDialog PD = new PrintDialog();

            if (PD.ShowDialog() == DialogResult.OK)
            {
                _selectedPrinterSettings = PD.PrinterSettings;
                // Replaces the default paper with a size named "Custom" that copies the width and
                // height of the first entry in PaperSizes.
                _selectedPrinterSettings.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize(System.Drawing.Printing.PaperKind.Custom.ToString(), _selectedPrinterSettings.PaperSizes[0].Width, _selectedPrinterSettings.PaperSizes[0].Height);
            }
        }

        private void botCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnVisualiza_Click(object sender, EventArgs e)
        {
            try
            {
                if (CheckNecessaryFiltersQuery())
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Falls back to a new PrinterSettings, which uses the system default printer,
                    // when no printer was configured.
                    if (_selectedPrinterSettings == null)
                        _selectedPrinterSettings = new PrinterSettings();

                    ReportSettings rs = new ReportSettings(_selectedPrinterSettings, true, MioResources.Visualizar, QuabeLor.Resources.Resources.GetIcon("find"));
                    // Page orientation follows the report's IsLandscape flag before rendering.
                    rs.Settings1.DefaultPageSettings.Landscape = this.Relatorio.IsLandscape;

                    RelatorioPrintBase relInt = new RelatorioPrintBase(rs, this.Relatorio);

                    FiltrosParametrosList param = GetParametros(_ReportFilters);
                    // Passes null as the page list, whereas printing passes the pages chosen in
                    // frmPaginas.
                    relInt.Print(param, null);
                    this.Cursor = Cursors.Default;
                }

            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Erro, MioResources.Ocorreu_erro_Ao_visualizar_documento+ "\r\n" + ex.Message, MsgBots.Ok, true);
            }
        }

        #endregion

        private void btnConfigImpressora_Click(object sender, EventArgs e)
        {

        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

        }

        #region Designer

        /// <summary>
        /// Disposes the designer container that owns the buttons, then lets the base dialog release
        /// its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Stacks five 169x41 buttons 47 pixels apart in a flow panel that fills the 176x234 client
        /// area. Because btnCancelar has DialogResult.Cancel, clicking it closes the modal dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioAccao));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnImprimir = new CButton(this.components);
            this.btnVisualizar = new CButton(this.components);
            this.btnConfigImpressora = new CButton(this.components);
            this.btnExportar = new CButton(this.components);
            this.btnCancelar = new CButton(this.components);
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnImprimir);
            this.flowLayoutPanel1.Controls.Add(this.btnVisualizar);
            this.flowLayoutPanel1.Controls.Add(this.btnConfigImpressora);
            this.flowLayoutPanel1.Controls.Add(this.btnExportar);
            this.flowLayoutPanel1.Controls.Add(this.btnCancelar);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(50, 10, 10, 10);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(176, 234);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AutoDisable = true;
            this.btnImprimir.Hash = null;
            this.btnImprimir.Icone = ((System.Drawing.Icon)(resources.GetObject("btnImprimir.Icone")));
            this.btnImprimir.iconeSize = 32;
            this.btnImprimir.Image = ((System.Drawing.Image)(resources.GetObject("btnImprimir.Image")));
            this.btnImprimir.Location = new System.Drawing.Point(3, 3);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(169, 41);
            this.btnImprimir.TabIndex = 0;
            this.btnImprimir.Text = "Imprimir";
            this.btnImprimir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImprimir.UseVisualStyleBackColor = true;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.AutoDisable = true;
            this.btnVisualizar.Hash = null;
            this.btnVisualizar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnVisualizar.Icone")));
            this.btnVisualizar.iconeSize = 32;
            this.btnVisualizar.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.Image")));
            this.btnVisualizar.Location = new System.Drawing.Point(3, 50);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(169, 41);
            this.btnVisualizar.TabIndex = 1;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVisualizar.UseVisualStyleBackColor = true;
            // 
            // btnConfigImpressora
            // 
            this.btnConfigImpressora.AutoDisable = true;
            this.btnConfigImpressora.Hash = null;
            this.btnConfigImpressora.Icone = ((System.Drawing.Icon)(resources.GetObject("btnConfigImpressora.Icone")));
            this.btnConfigImpressora.iconeSize = 32;
            this.btnConfigImpressora.Image = ((System.Drawing.Image)(resources.GetObject("btnConfigImpressora.Image")));
            this.btnConfigImpressora.Location = new System.Drawing.Point(3, 97);
            this.btnConfigImpressora.Name = "btnConfigImpressora";
            this.btnConfigImpressora.Size = new System.Drawing.Size(169, 41);
            this.btnConfigImpressora.TabIndex = 4;
            this.btnConfigImpressora.Text = "Config. Impressora";
            this.btnConfigImpressora.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfigImpressora.UseVisualStyleBackColor = true;
            this.btnConfigImpressora.Click += new System.EventHandler(this.btnConfigImpressora_Click);
            // 
            // btnExportar
            // 
            this.btnExportar.AutoDisable = true;
            this.btnExportar.Hash = null;
            this.btnExportar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnExportar.Icone")));
            this.btnExportar.iconeSize = 32;
            this.btnExportar.Image = ((System.Drawing.Image)(resources.GetObject("btnExportar.Image")));
            this.btnExportar.Location = new System.Drawing.Point(3, 144);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(169, 41);
            this.btnExportar.TabIndex = 3;
            this.btnExportar.Text = "Exportar";
            this.btnExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExportar.UseVisualStyleBackColor = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.AutoDisable = true;
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Hash = null;
            this.btnCancelar.Icone = ((System.Drawing.Icon)(resources.GetObject("btnCancelar.Icone")));
            this.btnCancelar.iconeSize = 32;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(3, 191);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(169, 41);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = true;
            // 
            // frmRelatorioAccao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(176, 234);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "frmRelatorioAccao";
            this.Text = "Relatório";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
