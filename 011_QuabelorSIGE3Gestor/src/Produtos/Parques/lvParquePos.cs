/*
 * List viewer for post-paid park entries that opens ivParquePos for single items and shows rule,
 * time and price columns. ShowAll lists every entry. ShowByProduto lists the entries that
 * ProdutoParquePosList.GetByProduto returns for one product, and passes that product along as
 * well. CreateItem links each new entry to the parent object's ID when a parent is set.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Parques
{
    public class lvParquePos : ListViewer
    {
        public lvParquePos()
        {
            InitializeComponent();
            SetViewerType<ivParquePos>();
            this.Title = MioResources.ParquePosPago;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Column keys name properties of the listed entries; time and price are read through
            // their AsStr text forms, with widths 50, 25 and 25.
            AddColumn("AcessoRegraNome", MioResources.Regra, 50);
            AddColumn("TempoAsStr", MioResources.Tempo, 25);
            AddColumn("PrecoAsStr", MioResources.Preco, 25);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvParquePos, ProdutoParquePosList>();
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            return Show<lvParquePos, Produto>(p => ProdutoParquePosList.GetByProduto(p), prod, prod, MioResources.ParquePosPago);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase entity = base.CreateItem();
            // With no parent object, refProduto stays as the base created it. The as cast gives
            // null, and so an exception, if the base returns an entity of another type.
            if (ParentObject != null)
                ((entity as ProdutoParquePos)).refProduto = ParentObject.ID;
            return entity;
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
    }
}
