/*
 * Lists the signatures attached to reports, either all of them or only those of one report. Access
 * is tied to the report-signatures security action, and items open in ivAssinaturaRelatorio. When
 * the list is shown for a report, that report becomes the parent object, and CreateItem links each
 * new item to it through refRelatorio.
 */
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Relatorios.Assinaturas;
using QuabeLor.Business.Relatorios;
using QuabeLor.Security;
using QuabeLor.Strings;
using System.ComponentModel;
using System.Windows.Forms;
using SecurityNS;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas
{
    /// <summary>
    /// Assinaturas do relatório
    /// </summary>
    public class lvAssinaturaRelatorio : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvAssinaturaRelatorio()
            : base()
        {
            InitializeComponent();
            this.Action = Securities.Relatorios.RelatorioAssinaturas;
            this.SetViewerType<ivAssinaturaRelatorio>();
            this.Title = MioResources.Relatorio + " - " + MioResources.Assinaturas;

        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();
            // Without a parent, as when opened through ShowAll, refRelatorio keeps whatever value
            // base.CreateItem gave the new item.
            if (ParentObject != null)
                (item as AssinaturaRelatorio).refRelatorio = this.ParentObject.ID;

            return item;

        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("TituloNome", MioResources.Nome, 100);

        }
        public static DialogResult ShowAll()
        {
            return lvAssinaturaRelatorio.ShowAll<lvAssinaturaRelatorio, AssinaturaRelatorioList>();
        }

        public static DialogResult ShowFromRelatorio(QuabeLor.Business.Relatorios.Relatorio r)
        {
            // The report is passed both as the source whose GetAssinaturas fills the list and as
            // the parent object. Being the parent is what lets CreateItem set refRelatorio on new
            // items.
            return lvAssinaturaRelatorio.Show<lvAssinaturaRelatorio, Relatorio>(p => p.GetAssinaturas(), r, r, "");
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvAssinaturaRelatorio";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
