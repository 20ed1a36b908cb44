/*
 * Lists accounting processings (ContabProc) with their name, start date and end date, and gathers
 * the tools that act on them. Editing is switched off; a new entry goes through
 * frmContabilidadeProcessamento.Run, and the list is refreshed afterwards. The constructor builds
 * two toolbar drop-downs, Configurations and Documents, and also registers commands for printing
 * and for the series to ignore. Each command handler receives a ContabProc and opens another
 * viewer or the print flow; configuration commands require ProcessContabConfig, document commands
 * require ProcessContabilistico and printing requires ProcessContabImprimir.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Contabilidade
{
    using Business;
    using Business.Contabilidade.Processamento;
    using Business.Contabilidade.Processamento.Config;
    using QuabeLor.Forms;
    using SecurityNS;
    using QuabeLor.Forms.NewForms.CommonControls;
    using SIGE3.Gestor.Contabilidade.ConfigConta;
    using SIGE3.Gestor.Contabilidade.DocsIgnorados;

    public class lvContabilidadeProcessamento : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvContabilidadeProcessamento()
        {
            this.InitializeComponent();
            this.Title = MioResources.ProcessamentosContabilisticos;
            // Existing processings cannot be edited here; HideEdit also hides the edit command
            // itself.
            this.CanEdit = false;
            this.HideEdit = true;
            this.Action = Securities.Financeiro.Processamentos.ProcessContabilistico;

            // Configuration commands go into this drop-down, not onto the main toolbar.
            var dConfigurações = new ToolStripDropDownButton();
            dConfigurações.Text = MioResources.Configuracoes;
            dConfigurações.Image = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.icon_configurar);
            var dropConfig = new ToolStripDropDown();
            dConfigurações.DropDown = dropConfig;
            // Both configuration commands pass false and their handlers never read the ContabProc
            // they receive.
            this.AddCommand<ContabProc>(dropConfig, MioResources.Configurar, global::QuabeLor.Resources.Resources.GetIcon("icon_configurar"), this.Configurar, false, Securities.Financeiro.Processamentos.ProcessContabConfig.ActionName);
            this.AddCommand<ContabProc>(dropConfig, MioResources.ConfigurarConta, global::QuabeLor.Resources.Resources.GetIcon("icon_configurar"), this.ConfiguraConta, false, Securities.Financeiro.Processamentos.ProcessContabConfig.ActionName);
            this.Tools.Items.Add(dConfigurações);

            var dDocumentos = new ToolStripDropDownButton();
            dDocumentos.Text = MioResources.Documentos;
            dDocumentos.Image = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.documento);
            var dropDoc = new ToolStripDropDown();
            dDocumentos.DropDown = dropDoc;
            // Document commands pass true, and their handlers open the document lists of the given
            // processing.
            this.AddCommand<ContabProc>(dropDoc, MioResources.Doc_Incluidos, global::QuabeLor.Resources.Resources.GetIcon("documento"), this.DocsIncluidos, true, Securities.Financeiro.Processamentos.ProcessContabilistico.ActionName);
            this.AddCommand<ContabProc>(dropDoc, MioResources.Doc_Ignorados, global::QuabeLor.Resources.Resources.GetIcon("documento"), this.DocsIgnorados, true, Securities.Financeiro.Processamentos.ProcessContabilistico.ActionName);

            // These two use the overload without a drop-down argument, so they are not added to
            // either menu.
            this.AddCommand<ContabProc>(MioResources.ImprimirDocumento, global::QuabeLor.Resources.Resources.GetIcon("icon_imprimir"), this.Imprimir, true, Securities.Financeiro.Processamentos.ProcessContabImprimir.ActionName);
            this.AddCommand<ContabProc>(MioResources.Series_para_ignorar, global::QuabeLor.Resources.Resources.GetIcon("icon_imprimir"), this.SeriesParaIgnorar, false, Securities.Financeiro.Processamentos.ProcessContabConfig.ActionName);
            // The Documents drop-down is added to the toolbar only after the two direct commands
            // are registered.
            this.Tools.Items.Add(dDocumentos);
        }

        private bool Configurar(ContabProc cp)
        {
            // Opens the single configuration record returned by
            // ContabProcConfigList.SelectForcedOne, whatever processing is selected.
            ItemViewer.ShowForm<Config.ivContabilidadeProcessamentoConfig>(
                ContabProcConfigList.SelectForcedOne(QuabeLor.Sige3.Business.Sige3AppBase.Database));
            return true;
        }

        private bool ConfiguraConta(ContabProc cp)
        {
            lvContabilidadeProcessamentoContaConfig.ShowAll();
            return true;
        }

        private bool DocsIgnorados(ContabProc cp)
        {
            lvContabilidadeProcessamentoDocIgnorados.ShowByProcessamento(cp);
            return true;
        }

        private bool DocsIncluidos(ContabProc cp)
        {
            lvContabilidadeProcessamentoDocIncluidos.ShowByProcessamento(cp);
            return true;
        }
        private bool Imprimir(ContabProc cp)
        {
            // Returning false when there is no processing to print marks the command as not run,
            // unlike the other handlers, which always return true.
            if (cp == null) return false;

            PrintDialog pprint = new PrintDialog();
            // Cancelling the printer choice still returns true; nothing is printed.
            if (pprint.ShowDialog() != DialogResult.OK) return true;

            var printSet = pprint.PrinterSettings;
            // The period reaches the report through static fields, not arguments, so these must be
            // set before RPTPrint and keep their values until the next print.
            SIGE3.Reports.Financeiros.Contabilidade.rptDocumentoContabilistico.DataI=cp.Periodo.Inicio;
            SIGE3.Reports.Financeiros.Contabilidade.rptDocumentoContabilistico.DataF = cp.Periodo.Fim;

            // Wraps the printer the user chose with a translated "Imprimir" title and the "find"
            // icon.
            QuabeLor.Print.ReportSettings r = new Print.ReportSettings(printSet, false, Translator.Translate("Imprimir"),
                QuabeLor.Resources.Resources.GetIcon("find"), Print.SettingsTipos.Normal);

            SIGE3.Reports.Financeiros.Contabilidade.rptDocumentoContabilistico.RPTPrint(r);
            return true;
        }

        private bool SeriesParaIgnorar(ContabProc cp)
        {
            lvContabilidadeSerieParaIgnorar.ShowAll();
            return true;
        }
        
        protected override void DataBind()
        {
            base.DataBind();
            // Column keys are the ContabProc property names, each 50 wide.
            this.AddColumn("Nome", MioResources.Nome, 50);
            this.AddColumn("Inicio", MioResources.DataInicio, 50);
            this.AddColumn("Fim", MioResources.DataFim, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvContabilidadeProcessamento, ContabProcList>();
        }
        /// <summary>
        /// The passed object is ignored and Run's return value is discarded; the list refreshes and
        /// reports success even when the dialog was cancelled.
        /// </summary>
        public override bool NewItem(IDBEntityBase obj)
        {
            frmContabilidadeProcessamento.Run();
            base.Refresh();
            return true;
        }
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.groupBox1.Size = new System.Drawing.Size(598, 54);
            this.Filter.Size = new System.Drawing.Size(598, 28);
            // 
            // lvContabilidadeProcessamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvContabilidadeProcessamento";
            this.Size = new System.Drawing.Size(608, 465);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
