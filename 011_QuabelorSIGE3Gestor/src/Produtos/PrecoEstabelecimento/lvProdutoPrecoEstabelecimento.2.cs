/*
 * Lists a product's prices per establishment, shows the establishment name and the price, and
 * opens ivProdutoPrecoEstabelecimento for editing. ShowByProduto loads the rows for one product
 * through GetByProduto and passes that product as the parent. ShowAll opens the full list.
 * CreateItem links new rows to the parent product when there is one.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento
{
    public partial class lvProdutoPrecoEstabelecimento : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvProdutoPrecoEstabelecimento()
        {
            InitializeComponent();
            SetViewerType<ivProdutoPrecoEstabelecimento>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column widths 65 and 35 add up to 100.
            AddColumn("NomeEstabelecimento", MioResources.Estabelecimento, 65);
            AddColumn("PrecoAsStr", MioResources.Preco, 35);
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            // The product passed in serves both as the argument to the loading lambda and as the
            // viewer's parent object.
            return Show<lvProdutoPrecoEstabelecimento, Produto>(
                
                    new QuabeLor.Func<System.Collections.IList, Produto>(p => Business.Produtos.ProdutoPrecoEstabelecimentoList.GetByProduto(p)),
                    prod,
                    (QuabeLor.Data.IDBEntityBase)prod,
                    MioResources.Precos);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvProdutoPrecoEstabelecimento, ProdutoPrecoEstabelecimentoList>();
        }

        public override IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // Without a parent, as when the viewer is opened through ShowAll, refProduto keeps
            // whatever value base.CreateItem gave it.
            if (this.ParentObject != null)
                ((Business.Produtos.ProdutoPrecoEstabelecimento)item).refProduto = this.ParentObject.ID;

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

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvProdutoPrecoEstabelecimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvProdutoPrecoEstabelecimento";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
