/*
 * Lists per-user prices, either all of them or only those of one product, with columns for user,
 * price, fine flag and fine. Rows open in ivUtilizadorProdutoPreco. When InitByProduto sets a
 * parent product, new entries created here carry its ID in refProduto.
 */
using System;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor.Produtos.Agendas;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Produtos.Agendas
{
	public partial class lvUtilizadorProdutoPreco : ListViewer
	{
		#region Construtores
		public lvUtilizadorProdutoPreco()
			: base()
		{
			this.Title = MioResources.PrecoPorUtilizador;

			InitializeComponent();

			// Registers ivUtilizadorProdutoPreco as the viewer that opens the rows and new items
			// of this list.
			this.SetViewerType<ivUtilizadorProdutoPreco>();
			this.Title = MioResources.PrecoPorUtilizador;
		}
		#endregion
		#region Métodos
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.Title = MioResources.PrecoPorUtilizador;
		}
		protected override void DataBind()
		{
			
			base.DataBind();
			// The widths 55, 15, 15 and 15 add up to 100.
			this.AddColumn("NomeUtilizador", MioResources.Utilizador, 55);
			this.AddColumn("Preco", MioResources.Preco, 15);
			this.AddColumn("MultaActiva", MioResources.MultaActiva, 15);
			this.AddColumn("Multa", MioResources.Multa, 15);
		}

		public void InitByProduto(Produto prod)
		{
			// ListMethod keeps the query for later reloads, while the next line fills the grid
			// right away with the same query.
			ListMethod = () => Sige3.Utilizadores.Produtos.UtilizadorProdutoPrecoList.GetByProduto(prod);
			this.Grid.List = Sige3.Utilizadores.Produtos.UtilizadorProdutoPrecoList.GetByProduto(prod);
			// ParentObject must be set here for CreateItem to link new entries to this product.
			this.ParentObject = prod;
			this.HideFechar = true;
			this.Refresh();
		}

		public static System.Windows.Forms.DialogResult ShowByProduto(Produto prod)
		{
			return Show<lvUtilizadorProdutoPreco, Produto>(p => Sige3.Utilizadores.Produtos.UtilizadorProdutoPrecoList.GetByProduto(p), prod, prod, MioResources.PrecoPorUtilizador);
		}
		public static System.Windows.Forms.DialogResult ShowAll()
		{
			return ShowAll<lvUtilizadorProdutoPreco, Sige3.Utilizadores.Produtos.UtilizadorProdutoPrecoList>();
		}
		public override IDBEntityBase CreateItem()
		{
			IDBEntityBase r = new Sige3.Utilizadores.Produtos.UtilizadorProdutoPreco(Sige3.Business.Sige3AppBase.Database);
			// Without a parent product, refProduto is left as the constructor sets it.
			if (this.ParentObject != null)
				(r as Sige3.Utilizadores.Produtos.UtilizadorProdutoPreco).refProduto = this.ParentObject.ID;
			return r;
		}
		#endregion
	}
}
