/*
 * Lists stored exports with number and date columns under the RALBEVAN export permission, with
 * editing disabled. Adding opens the frmProcessamentoExport dialog for a PrimaveraPFPQLT export.
 * Deleting removes the partner data through frmProcessamentoExport.DeleteExports. Both actions are
 * followed by a refresh.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Partners.Exports;

namespace QuabeLor.Partners.Exports
{
    public class lvProcessamentoExport : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvProcessamentoExport()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.ImportacoesExportacoes.RALBEVAN;
            Title = QuabeLor.Strings.MioResources.Exportacoes + " - " + QuabeLor.Strings.MioResources.RALBEVAN;
            CanEdit = false;
            HideEdit = true;            
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Num", QuabeLor.Strings.MioResources.Numero, 50);
            AddColumn("Data", QuabeLor.Strings.MioResources.Data, 50);            
        }

        public static DialogResult Show()
        {
            return QuabeLor.Forms.NewForms.ListViewer.ShowAll<lvProcessamentoExport, QuabeLor.Business.Partners.Exports.SigeExportList>();
        }

        /// <summary>
        /// The dialog's result is ignored: the list is refreshed and true is returned even when the
        /// dialog is cancelled.
        /// </summary>
        public override bool NewItem(QuabeLor.Data.IDBEntityBase obj)
        {
            frmProcessamentoExport.Insert(ExportTipos.PrimaveraPFPQLT);
            Refresh();
            return true;            
        }
    
        /// <summary>
        /// Calls DeleteExports for the item and then refreshes. True is returned in all cases, and
        /// an item that is not a SigeExport arrives there as null.
        /// </summary>
        public override bool Apagar(QuabeLor.Data.IDBEntityBase item)
        {
            frmProcessamentoExport.DeleteExports(item as SigeExport);
            Refresh();
            return true;
        }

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
