/*
 * A list viewer for the component lines of composite products, opening each line in
 * ivProdutoComposto. ShowAll lists every line. ShowByProduto lists the components of one product,
 * which is passed as both the load argument and the parent. CreateItem links each new line to that
 * parent through refProduto. The viewer is set so it cannot close itself and hides its close
 * button.
 */
#region Using directives

using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Business.Produtos;
using System.ComponentModel;
using QuabeLor.Data;

#endregion

namespace QuabeLor.SIGE3.Gestor.Produtos.Compostos
{
    public class lvProdutoComposto : ListViewer
    {
        private IContainer components = null;

        public lvProdutoComposto()
        {
            InitializeComponent();
            SetViewerType<ivProdutoComposto>();
            this.Title = MioResources.ProdutosCompostos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Column widths 34, 33, 22 and 11 add up to 100.
            AddColumn("Codigo", MioResources.Codigo, 34);
            AddColumn("ComponenteNome", MioResources.Designacao, 33);
            AddColumn("Quant", MioResources.Quantidade, 22);
            AddColumn("ComponenteStock", MioResources.Stock, 11);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvProdutoComposto, ProdutoCompostoList>();
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            // The lambda loads the components of the given product, and the same product is passed
            // as the parent, so CreateItem can set refProduto from it.
            return ListViewer.Show<lvProdutoComposto, Produto>(p => ProdutoCompostoList.GetByProduto(p), prod, prod, MioResources.ProdutosCompostos);
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With no parent, as when the viewer is opened through ShowAll, refProduto keeps its
            // base-created value.
            if (this.ParentObject != null)
                (item as ProdutoComposto).refProduto = this.ParentObject.ID;

            return item;
        }
        #region Component Designer generated code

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
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CanClose = false;
            this.HideFechar = true;
            this.Name = "lvProdutoComposto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
