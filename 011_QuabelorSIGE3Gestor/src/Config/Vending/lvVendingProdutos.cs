/*
 * Lists the products of one vending machine in Codigo and Nome columns and opens each one in
 * ivVendingProduto. ShowByVending is the way in: it loads the list from the given machine's
 * Produtos. CreateItem stamps each new product with the parent's ID, so the product belongs to
 * that machine.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Config.Vending
{
    /// <summary>
    /// The products of one vending machine: the code the machine sends and the product sold for it.
    /// </summary>
    public class lvVendingProdutos : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvVendingProdutos()
            : base()
        {
            InitializeComponent();
            this.Action = Securities.Sistema.Rede.MaquinasVendingProd;
            this.SetViewerType<ivVendingProduto>();
            this.Title = MioResources.MaquinasVending + " - " + MioResources.Produtos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Codigo", MioResources.Codigo, 30);
            this.AddColumn("Nome", MioResources.Nome, 70);
        }

        public static DialogResult ShowByVending(QuabeLor.Business.Config.RedeSIGE.Vendings.Vending v)
        {
            // The machine feeds the list through p => p.Produtos and is passed again as both of
            // the following arguments.
            return Show<lvVendingProdutos, QuabeLor.Business.Config.RedeSIGE.Vendings.Vending>(p => p.Produtos, v, v);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase b = base.CreateItem();
            // With no ParentObject, the new product keeps whatever refVending the base CreateItem
            // gave it. With a parent, refVending is set on the tblVendingProduto view of the same
            // object.
            if (this.ParentObject != null)
                ((tblVendingProduto)(b as VendingProduto)).refVending = this.ParentObject.ID;
            return b;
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
