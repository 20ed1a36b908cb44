/*
 * Lists basket entries with their product, quantity and invoiced flag. Editing or creating an
 * entry opens ivCestoComprasProdutos.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.CestoComprasProduto
{
    public class lvCestoComprasProdutos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;
        
		public lvCestoComprasProdutos()
            : base()
        {
            InitializeComponent();
            SetViewerType<ivCestoComprasProdutos>();
            Title = MioResources.Cestodecompras;
			
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ProdutoNome", MioResources.Produto, 100);
			AddColumn("Quantidade", MioResources.Quantidade, 100);
			AddColumn("Facturado", MioResources.Faturado, 100);
        }
        /// <summary>
        /// The loader is a lambda, so GetByUtilizador runs whenever Show calls it rather than here.
        /// The user is also passed to Show alongside it.
        /// </summary>
        public static DialogResult ShowAllByUtilizador(Utilizador ut)
        {
            return Show<lvCestoComprasProdutos>(
                () => { return CestoCompraProdutosList.GetByUtilizador(ut); }, ut);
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
            // 
            // lvCestoComprasProdutos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvCestoComprasProdutos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
