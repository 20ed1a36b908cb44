/*
 * Lists product schedule entries in a ListViewer with type, date and days columns, and uses
 * ivProdutoAgenda to edit a single entry. ShowByProduto opens the list filled by
 * ProdutoAgendaList.GetByProduto for one product, and ShowAll opens it over ProdutoAgendaList.
 * CreateItem links each new entry to the parent product when one is set.
 */
using System.Security;
using System.Security.Permissions;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Agendas;

namespace QuabeLor.SIGE3.Gestor.Produtos.Agendas
{
	public class lvProdutoAgenda : ListViewer
	{
		private System.ComponentModel.IContainer components = null;

		public lvProdutoAgenda()
            : base()
        {
			// This call is required by the Windows Form Designer.
			InitializeComponent();

            // Registers ivProdutoAgenda as the editor for items in this list.
            SetViewerType<ivProdutoAgenda>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The columns read the item's string properties TipoAsStr, DataAsStr and DiasAsStr,
            // with the third argument set to 20, 40 and 60 in turn.
            AddColumn("TipoAsStr", QuabeLor.Strings.CalteviaResources.Tipo, 20);
            AddColumn("DataAsStr", QuabeLor.Strings.CalteviaResources.Data, 40);
            AddColumn("DiasAsStr", QuabeLor.Strings.CalteviaResources.Dias, 60);
        }

        public static DialogResult ShowByProduto(Produto prod)
		{
			// The lambda receives the product and loads its schedule entries.
			return Show<lvProdutoAgenda, Produto>(p => ProdutoAgendaList.GetByProduto(p), prod, prod, QuabeLor.Strings.CalteviaResources.Agenda);
		}
		public static DialogResult ShowAll()
		{
			return ShowAll<lvProdutoAgenda, ProdutoAgendaList>();
		}

        public override Data.IDBEntityBase CreateItem()
        {
            var item = base.CreateItem();

            // Without a parent object, the new entry is returned with no refProduto assigned here.
            if (ParentObject != null)
                (item as ProdutoAgenda).refProduto = ParentObject.ID;

            return item;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codigo usado pelo designer auxiliar de criação de formularios

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // lvProdutoAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvProdutoAgenda";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

	}
}
