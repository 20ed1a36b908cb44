/*
 * Lists escalão entries of products in a ListViewer, with one column for the escalão name and one
 * for the price, and opens ivEscaloes for a single entry. ShowAll loads every ProdutoEscalao
 * through ProdutoEscalaoList. ShowByProduto loads only the entries of one product through
 * ProdutoEscalaoList.GetByProduto and passes that product along. When a parent object is set,
 * CreateItem uses it to link each new entry to its product.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports;
using SecurityNS;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Produtos.IRS;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos.Escaloes;

namespace QuabeLor.SIGE3.Gestor.Produtos.Escalões
{
    public class lvEscaloes : QuabeLor.Forms.NewForms.ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvEscaloes()
        {
            this.InitializeComponent();
            // Registers ivEscaloes as the form used to show a single entry from this list.
            SetViewerType<ivEscaloes>();
            this.Title = MioResources.Escaloes;
        }
        public static new DialogResult ShowAll()
        {
            return QuabeLor.Forms.NewForms.ListViewer.ShowAll<lvEscaloes, ProdutoEscalaoList>();
        }

        protected override void DataBind()
        {
            // The base binding runs before the columns are added; the widths 65 and 35 total 100,
            // the same total lvFamilia gives its one column.
            base.DataBind();

            this.AddColumn("EscalaoNome", MioResources.Escalao, 65);
            this.AddColumn("PrecoAsStr", MioResources.Preco, 35);
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            // The lambda is the loader: given the product, it returns only that product's entries,
            // so the list holds one product's escalões instead of the full ProdutoEscalaoList.
            return QuabeLor.Forms.NewForms.ListViewer.Show<lvEscaloes, Produto>((Produto p) => ProdutoEscalaoList.GetByProduto(p), prod, prod, MioResources.Escaloes);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase ret = base.CreateItem();
            // With a parent set, the new entry gets the parent's ID in refProduto so it belongs to
            // that product; with no parent the field stays as base.CreateItem left it.
            if (this.ParentObject != null) (ret as ProdutoEscalao).refProduto = this.ParentObject.ID;
            return ret;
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
