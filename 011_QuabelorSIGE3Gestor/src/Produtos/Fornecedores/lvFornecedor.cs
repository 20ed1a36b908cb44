/*
 * Lists product–supplier records with supplier and price columns and opens ivFornecedor to edit
 * each one. ShowAll shows every record. ShowByProduto loads only one product's suppliers through
 * ProdutoFornecedorList.GetByProduto. CreateItem fills in the product reference on new records
 * from the parent object.
 */
using QuabeLor;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using SecurityNS;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Fornecedores
{
    public class lvFornecedor : ListViewer
    {
        private IContainer components = null;

        public lvFornecedor()
        {
            InitializeComponent();
            SetViewerType<ivFornecedor>();
            Title = MioResources.Fornecedores;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The columns read the display properties FornecedorNome and PrecoAsStr, not the raw
            // supplier reference and price.
            AddColumn("FornecedorNome", MioResources.Fornecedor, 75);
            AddColumn("PrecoAsStr", MioResources.Preco, 25);
        }

        public static DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvFornecedor, ProdutoFornecedorList>();
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            return ListViewer.Show<lvFornecedor, Produto> ((p) => ProdutoFornecedorList.GetByProduto(p), prod, prod, MioResources.Fornecedores);
        }

        public override IDBEntityBase CreateItem()
        {
            var ni = base.CreateItem();
            // Without a parent object, refProduto keeps its default, so this method ties the new
            // record to no product.
            if (ParentObject != null)
                (ni as ProdutoFornecedor).refProduto = ParentObject.ID;
            return ni;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
