/*
 * List of a Documento's lines showing description, quantity and booking start and end dates, with
 * an edit command that changes a line's dates through frmDataDeferimento. CreateItem links each
 * new line to the parent document through refDocumento. After a successful NewItem, the list is
 * reloaded from the parent's Linhas collection.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Documentos;
using QuabeLor.Data.Sige3;
using QuabeLor.Resources;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Documentos.Deferimentos
{
    public class lvDocumentoLinha : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvDocumentoLinha()
        {
            InitializeComponent();

            AddCommand<DocumentoLinha>(QuabeLor.Strings.MioResources.Alterar, QuabeLor.Resources.Resources.GetIcon("alterar_estado"), Alterar);
        }


        /// <summary>
        /// Writes and saves the dates only when the dialog returns a period; on cancel the line is
        /// left untouched. Returns true either way.
        /// </summary>
        bool Alterar(DocumentoLinha ar)
        {
            var dp = frmDataDeferimento.Run(new DatePeriod(ar.MarcacaoInicio, ar.MarcacaoFim));

            if (dp != null)
            {
                ar.MarcacaoInicio = dp.Inicio;
                ar.MarcacaoFim = dp.Fim;
                ar.Update();
            }
            return true;
        }


        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Descricao", QuabeLor.Strings.MioResources.Descricao, 25);
            AddColumn("Quant", QuabeLor.Strings.MioResources.Quantidade, 25);
            AddColumn("MarcacaoInicio", QuabeLor.Strings.MioResources.DataInicial, 25);
            AddColumn("MarcacaoFim", QuabeLor.Strings.MioResources.DataFinal, 25);
        }


        /// <summary>
        /// Casts ParentObject to Documento; NewItem dereferences the result.
        /// </summary>
        Documento doc => ParentObject as Documento;



        public override bool NewItem(QuabeLor.Data.IDBEntityBase obj)
        {
            var res = base.NewItem(obj);

            // Reloads from doc.Linhas so the newly added line appears alongside the existing ones.
            if (res)
            {
                SetList(doc.Linhas);
                Refresh();

            }

            return res;

        }


        public override bool Apagar(QuabeLor.Data.IDBEntityBase item)
        {
            return true;
        }


        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem() as DocumentoLinha;

            // Links the new line to its parent through the parent's ID, so ParentObject must be
            // set before items are created.
            item.refDocumento = ParentObject.ID;

            return item;

        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvDocumentoLinha
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvDocumentoLinha";
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion
    }
}
