/*
 * Edits one weekly penalty entry: DataBind ties the user combo to refUtilizador and the five
 * weekday boxes to Seg through Sex on Item, and Save only calls FillLista on the item before
 * returning an ok result, with no validation here.
 */
#region

using QuabeLor.Business.RefeicaoPenalizacoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

#endregion

namespace QuabeLor.SIGE3.Gestor.Refeicoes.Penalizacao
{
	public partial class ivRefeicaoPenalizacaoSemana : ItemViewer
	{
		public ivRefeicaoPenalizacaoSemana()
		{
			InitializeComponent();
			this.Title = MioResources.PenalizacaosSemana;
		}

		protected override void DataBind()
		{
			base.DataBind();
			cmbUtilizador.Bind<QuabeLor.Business.Utilizadores.UtilizadorList>(this.Item, "refUtilizador");
			chkSeg.Bind(this.Item, "Seg");
			chkTer.Bind(this.Item, "Ter");
			chkQua.Bind(this.Item, "Qua");
			chkQui.Bind(this.Item, "Qui");
			chkSex.Bind(this.Item, "Sex");
		}

		public UtilizadorPenalizacaoSemana Item
		{
			get
			{
				return base.Item as UtilizadorPenalizacaoSemana;
			}
			set { base.Item = value; }
		}

		public override QuabeLor.Result Save()
		{
			Item.FillLista();
			return QuabeLor.Result.NewOk();
		}
	}
}
