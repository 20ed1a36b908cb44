/*
 * Lists category prices and registers ivProdutoPrecoCategoria as the viewer for a single entry.
 * ShowByProduto opens the list over one product's prices, and ShowAll opens it over
 * ProdutoPrecoCategoriaList. CreateItem ties new entries to the parent product when one is set.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento
{
    public class lvProdutoPrecoCategoria : ListViewer
    {
        private IContainer components = null;

        public lvProdutoPrecoCategoria()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivProdutoPrecoCategoria>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The first argument names the item property that each column shows; all five columns
            // are 20 wide.
            AddColumn("Tipo", MioResources.Tipo, 20);
            AddColumn("Nome", MioResources.Nome, 20);
            AddColumn("PrecoAsStr", MioResources.Preco, 20);
            AddColumn("IVAIncluido", MioResources.IVAIncluido, 20);
            AddColumn("Taxa", MioResources.TaxaIVA, 20);
        }

        /// <summary>
        /// The loader receives the product and fetches its prices through GetByProduto. The same
        /// product fills both of the next two arguments of Show, and the title is the prices
        /// resource.
        /// </summary>
        public static DialogResult ShowByProduto(Produto prod)
        {
            return Show<lvProdutoPrecoCategoria, Produto>(
                (p) => ProdutoPrecoCategoriaList.GetByProduto(p),
                prod, prod,
                MioResources.Precos);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvProdutoPrecoCategoria, ProdutoPrecoCategoriaList>();
        }

        /// <summary>
        /// When a parent is set, the new entry gets refProduto equal to the parent's ID; with no
        /// parent, the entry keeps whatever the base created.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase item = base.CreateItem();
            if (ParentObject != null)
                (item as ProdutoPrecoCategoria).refProduto = ParentObject.ID;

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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvProdutoPrecoCategoria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvProdutoPrecoCategoria";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
