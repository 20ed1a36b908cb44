/*
 * Lists free cards in a ListViewer with new, edit and delete turned off, and offers static helpers
 * to show or pick a card.
 */
using System.Windows.Forms;

using QuabeLor.Business.Cartoes;
using QuabeLor.Security;
using QuabeLor.Types.Enums2;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;

using SecurityNS;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor.CartoesFree
{
	public partial class lvCartoesFree : ListViewer
	{
		public lvCartoesFree()
		{
			InitializeComponent();

			this.Action = Securities.Utilizadores.Cartoes.SubstituirCartao;

			this.Title = Strings.MioResources.CartoesLivres;
			
			HideButtons();
		}

		private void HideButtons()
		{
			this.CanDelete = false;
			this.CanNew = false;
			this.CanEdit = false;
		}

		protected override void DataBind()
		{
			base.DataBind();

			// Added after the base binding; the columns bind to the CardNumber and TipoNome
			// properties.
			this.AddColumn("CardNumber", Strings.MioResources.Numero, 50);
			this.AddColumn("TipoNome", Strings.MioResources.Tipo, 50);
		}

		/// <summary>
		/// Lets the user pick one card from the free cards in Stock state and assigns it to ut.
		/// Closing without a choice and a failed Atribuir both return Abort. With associar, the
		/// card gets SetAutoBlock(true) before it is assigned.
		/// </summary>
		public static DialogResult ShowAll(Business.Utilizadores.Utilizador ut, bool associar = false)
		{
			Cartao c = ShowSelect<lvCartoesFree, Cartao>(CartaoList.GetAllFreeByEstado(CartaoEstados.Stock));

			if (c == null) return DialogResult.Abort;

			if (associar)
				c.SetAutoBlock(true);

			if (c.Atribuir(ut, null))
				return DialogResult.OK;
			else
				return DialogResult.Abort;
		}

		public static DialogResult ShowByTipo(CartaoTipoEnum tipo)
		{
			// Impressao passes 2 to CartaoList.GetByTipo and uses the replacement title; any other
			// type passes 1.
			if (tipo == CartaoTipoEnum.Impressao)
				return ListViewer.Show<lvCartoesFree, int>(p => CartaoList.GetByTipo(p), 2, null, MioResources.CartoesSubstituicaoLivres);
			else
				return ListViewer.Show<lvCartoesFree, int>(p => CartaoList.GetByTipo(p), 1, null, MioResources.CartoesLivres);
		}
	}
}
