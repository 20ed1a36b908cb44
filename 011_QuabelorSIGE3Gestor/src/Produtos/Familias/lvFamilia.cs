/*
 * Lists product families in a ListViewer with a single Nome column, and opens ivFamilia for a
 * single family. ShowAll loads every family through FamiliaList. The title joins the Produtos and
 * Familias resource strings with a dash.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using QuabeLor;
using QuabeLor.Business.Familias;


namespace QuabeLor.SIGE3.Gestor.Produtos.Familias
{
    public class lvFamilia : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvFamilia()
        {
            this.InitializeComponent();
            // Registers ivFamilia as the form used for individual rows.
            SetViewerType<ivFamilia>();
            this.Title = MioResources.Produtos + " - " + MioResources.Familias;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column is added after base.DataBind so the base setup is in place first; this
            // one column takes the full width of 100 that lvEscaloes splits 65 and 35.
            this.AddColumn("Nome", MioResources.Nome, 100);
        }

        /// <summary>
        /// Binds the viewer to FamiliaList; the static new hides ListViewer.ShowAll for calls
        /// written against this type.
        /// </summary>
        public static new DialogResult ShowAll()
        {
            return QuabeLor.Forms.NewForms.ListViewer.ShowAll<lvFamilia, FamiliaList>();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
