/*
 * Lists the products of copiers, with a copy-type column and a product-name column, and opens each
 * entry in ivFotocopiadoraProdutos. ShowByCopier limits the rows to one copier via
 * CopierProdutoList.GetByCopier, and CreateItem links new entries to that copier.
 */
using System.Windows.Forms;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Config.Fotocopiadoras.Produtos
{
    public class lvFotocopiadoraProdutos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvFotocopiadoraProdutos()
        {
            InitializeComponent();
            SetViewerType<ivFotocopiadoraProdutos>();
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("TipoCopia", MioResources.TipoCopia, 40);
            AddColumn("ProdutoNome", MioResources.Produto, 60);
        }

        public static new DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvFotocopiadoraProdutos, CopierProdutoList>();
        }

        public static DialogResult ShowByCopier(Copier v)
        {
            // A null copier gives an empty caption; otherwise the caption is the copier's Nome,
            // then " - ", then the Produtos resource text. The same copier object is passed to the
            // loader and twice to Show.
            var text = v == null ? "" : v.Nome + " - " + MioResources.Produtos;
            return Show<lvFotocopiadoraProdutos, Copier>(p => CopierProdutoList.GetByCopier(p), v, v, text);
        }

        /// <summary>
        /// refCopier is only assigned when a parent copier exists, so items created from ShowAll
        /// keep whatever the base class set.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            if (ParentObject != null)
            (item as CopierProduto).refCopier = ParentObject.ID;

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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
