/*
 * A list viewer for the BusProdutoDesconto records of one product. It opens each record in
 * ivBusProdutoDesconto and lists the municipality, the cycle and the discount value. Items created
 * through it take the parent object's ID as refProduto when a parent is set.
 */
#region Using directives

using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Business.Produtos;
using System.ComponentModel;
using QuabeLor.Data;
using QuabeLor.Business.Autocarros;
using QuabeLor.SIGE3.Gestor.Produtos.Desconto;

#endregion

namespace QuabeLor.SIGE3.Gestor.Produtos.Bus
{
    public class lvBusProdutoDesconto : ListViewer
    {
        private IContainer components = null;

        public lvBusProdutoDesconto()
        {
            InitializeComponent();
            this.SetViewerType<ivBusProdutoDesconto>();
            this.Title = MioResources.Desconto;
        }

        /// <summary>
        /// Lets the base viewer create the item, then ties it to the parent product so a new
        /// discount is stored under it.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();
            // With no parent object, refProduto stays as the base-created item left it.
            if (this.ParentObject != null)
                (item as BusProdutoDesconto).refProduto = this.ParentObject.ID;

            return item;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ConcelhoNome", MioResources.Concelho, 33);
            AddColumn("CicloNome", MioResources.Ciclo, 33);
            // The custom format "#.##" keeps at most two decimals and drops a trailing point: 12.5
            // shows "12.5", 7 shows "7", and 0 shows an empty cell.
            AddColumn<double>("Desconto", MioResources.Desconto, 33, p => p.ToString("#.##"));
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
            // 
            // lvBusProdutoDesconto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvBusProdutoDesconto";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
