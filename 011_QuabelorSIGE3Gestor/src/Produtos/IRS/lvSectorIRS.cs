/*
 * Lists IRS sectors in a ListViewer that opens ivSectorIRS as its item viewer and shows a single
 * Nome column. ShowAll opens it over a SectorIRSList.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos.IRS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.IRS
{
    public class lvSectorIRS : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvSectorIRS()
        {
            InitializeComponent();
            SetViewerType<ivSectorIRS>();
            Title = MioResources.Produtos + " - " + MioResources.SetoresIRS;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Added after base.DataBind, so the column is set up once the base binding has run.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvSectorIRS, SectorIRSList>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
