/*
 * Edits one per-user product price entry. DataBind fills the user name and binds price, fine flag
 * and fine amount to the item. The arrow button picks a user into a field, and Save writes that
 * pick into refUtilizador before the base save runs.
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
using QuabeLor.SIGE3.Gestor.Utilizadores;

namespace QuabeLor.SIGE3.Gestor.Produtos.Agendas
{
	public partial class ivUtilizadorProdutoPreco : ItemViewer
	{
		#region Construtores
		public ivUtilizadorProdutoPreco()
		{
			InitializeComponent();

			this.Title = MioResources.PrecoPorUtilizador;
		}
		#endregion
		#region Propriedades
		public Sige3.Utilizadores.Produtos.UtilizadorProdutoPreco Item
		{
			get { return base.Item as Sige3.Utilizadores.Produtos.UtilizadorProdutoPreco; }
			set { base.Item = value; }
		}
		/// <summary>
		/// Holds the last user returned by the picker. It stays null until the button is used, and
		/// Save relies on that to tell a new pick apart.
		/// </summary>
		private Utilizador utilizador = null;
		#endregion
		#region Métodos
		protected override void DataBind()
		{
			base.DataBind();
			// The name is copied as plain text, not bound, so picking a user changes only the
			// display until Save.
			this.txtUtilizador.Text = Item.NomeUtilizador;
			this.nudPreco.Bind(Item, "Preco");
			this.chkMultaAtiva.Bind(Item, "MultaActiva");
			this.nudMulta.Bind(Item, "Multa");
		}
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.txtUtilizador.Enabled = false;
		}

		private void cCheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			// The fine amount and its label show only while the checkbox is ticked; both start
			// hidden.
			this.nudMulta.Visible = 
			this.cLabel2.Visible = this.chkMultaAtiva.Checked;
		}
		public override Result Save()
		{
			// utilizador is set only by the picker button; an existing entry keeps its stored user
			// when none is picked on this screen.
			if (utilizador == null && Item.refUtilizador == 0) return Result.Error(MioResources.Utilizador_nao_indicado);

			if (utilizador != null)
				Item.refUtilizador = utilizador.ID;
			return base.Save();
		}
		#endregion
		#region Eventos
		private void cButton1_Click(object sender, EventArgs e)
		{
			// A null result from the picker clears any earlier pick but leaves the shown name
			// unchanged.
			utilizador = lvUtilizadores.SelectOne();
			if (utilizador != null)
				this.txtUtilizador.Text = utilizador.Nome;
		}
		#endregion
	}
}
