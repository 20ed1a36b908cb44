/*
 * Lists printer documents by name and opens each one in ivImpressoraDocumentos for editing.
 * ShowAll loads the full ImpressoraDocumentoList through the generic ListViewer. The constructor
 * localizes the captions and title. It also adds a command that opens
 * lvImpressoraDocumentoImpressoras.ShowByDoc for the chosen document, to manage the printers
 * linked to it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Impressao;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.SIGE3.Gestor.Properties;
using IO = QuabeLor.SIGE3.Gestor.PaperCut.Documentos;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.PaperCut.Documentos
{
    public class lvImpressoraDocumentos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvImpressoraDocumentos()
        {
            InitializeComponent();

            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;

            SetViewerType<ivImpressoraDocumentos>();

            Title = Strings.MioResources.Documentos;

            // The command is tied to the ImpressoraDocPrinter action name, not the Action that the
            // item viewer uses. It takes ShowByDoc, which accepts an ImpressoraDocumento and
            // returns a DialogResult.
            AddDialogCommand<ImpressoraDocumento>  (Strings.MioResources.Impressoras, QuabeLor.Resources.Properties.Resources.icon_imprimir, lvImpressoraDocumentoImpressoras.ShowByDoc, Securities.Sistema.Rede.ImpressoraDocPrinter.ActionName, "");
        }
                
        protected override void DataBind()
        {
            base.DataBind();

            // Designacao is the same property that the item viewer edits as the name.
            AddColumn("Designacao",Strings.MioResources.Nome,100);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvImpressoraDocumentos, ImpressoraDocumentoList>();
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
            // lvImpressoraDocumentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvImpressoraDocumentos";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
