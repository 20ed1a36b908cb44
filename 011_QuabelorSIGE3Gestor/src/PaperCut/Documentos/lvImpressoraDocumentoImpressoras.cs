/*
 * Lists the printers linked to printer documents and opens each link in
 * ivImpressoraDocumentoImpressoras. ShowAll lists every link, while ShowByDoc lists only the links
 * of one document. When a ParentObject is set, CreateItem stamps each new link with that object's
 * ID so it belongs to that document.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Impressao;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.PaperCut.Documentos
{
    public class lvImpressoraDocumentoImpressoras : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvImpressoraDocumentoImpressoras()
        {
            InitializeComponent();

            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;

            SetViewerType<ivImpressoraDocumentoImpressoras>();             
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ImpressoraNome", MioResources.Impressora, 100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvImpressoraDocumentoImpressoras, ImpressoraDocumentoImpressoraList>();
        }

        public static DialogResult ShowByDoc(ImpressoraDocumento doc)
        {
            // Example: a document with Designacao "Recibo" gives "Recibo - " followed by the
            // localized Impressoras text; a null document gives an empty title.
            string sTitle = doc == null ? "" : doc.Designacao + " - " + MioResources.Impressoras;

            // The lambda receives the document and fetches only its links. The same document is
            // passed again alongside it, ahead of the title.
            return ListViewer.Show<lvImpressoraDocumentoImpressoras, ImpressoraDocumento>(p => ImpressoraDocumentoImpressoraList.GetByDoc(p), doc, doc, sTitle);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase result = base.CreateItem();
            // Without a parent object, this method leaves the new link's document reference as the
            // base created it.
            if (ParentObject != null) 
                (result as ImpressoraDocumentoImpressora).refImpressaoDocumento = ParentObject.ID;
            
            return result;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvImpressoraDocumentoImpressoras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvImpressoraDocumentoImpressoras";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
