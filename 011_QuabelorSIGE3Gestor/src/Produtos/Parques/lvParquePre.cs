using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Parques
{
    /// <summary>
    /// List of pre-paid rules (the car-park access a product gives). It can show all rules or only those of one product.
    /// </summary>
    public class lvParquePre : ListViewer
    {
        public lvParquePre()
        {
            InitializeComponent();
            // Rows are opened and edited with ivParquePre.
            SetViewerType<ivParquePre>();
            this.Title = MioResources.ParquePrePago;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("AcessoRegraNome", MioResources.Regra, 40);
            AddColumn("Dias", MioResources.Dias, 20);
            AddColumn("DataInicio", MioResources.DataInicio, 20);
            AddColumn("DataFim", MioResources.DataFim, 20);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvParquePre, ProdutoParquePreList>();
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            return Show<lvParquePre, Produto>(p => ProdutoParquePreList.GetByProduto(p), prod, prod, MioResources.ParquePrePago);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase entity = base.CreateItem();
            // A new rule is tied to the parent product only when the list has a parent.
            if (ParentObject != null)
                ((entity as ProdutoParquePre)).refProduto = ParentObject.ID;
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
