/*
 * Lists the signature definitions with a single Titulo column. Items open in ivAssinaturas, and
 * access uses the same report-signatures security action as the per-report signature list.
 */
using QuabeLor.Data;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using System.Windows.Forms;
using System.ComponentModel;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Business.Relatorios.Assinaturas;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas
{
    /// <summary>
    /// Assinaturas de relatorio
    /// </summary>
    public class lvAssinaturas : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvAssinaturas()
            : base()
        {
            InitializeComponent();
            this.Action = Securities.Relatorios.RelatorioAssinaturas;
            this.SetViewerType<ivAssinaturas>();
            this.Title = MioResources.Assinaturas;

        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Titulo", MioResources.Titulo, 100);

        }
        public static DialogResult ShowAll()
        {
            // Shows every entry of AssinaturaList with no parent object, so new items are not tied
            // to any report.
            return lvAssinaturas.ShowAll<lvAssinaturas, AssinaturaList>();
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
            this.Name = "lvAssinaturas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
