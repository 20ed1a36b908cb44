/*
 * Edits one elevator floor by binding its name and relay number; the relay box allows 0 to 11.
 * When the floor is opened from an elevator's floor list, DataBind first links it to that
 * elevator.
 */
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador
{
	public partial class ivAcessoPontoElevadorPiso
	{
		public ivAcessoPontoElevadorPiso()
		{
			InitializeComponent();
			this.Title = "Configuração elevador";
		}

		public AcessoPontoElevadorPiso Item
		{
			get
			{
				return (AcessoPontoElevadorPiso)base.Item;
			}
			set
			{
				base.Item = value;
			}
		}

		protected override void DataBind()
		{
			base.DataBind();

			if (base.ParentObject is AcessoPontoElevador)
				this.Item.Elevador = (AcessoPontoElevador)base.ParentObject;

			this.tbNome.Bind(this.Item, "Nome");
			this.nudRele.Bind(this.Item, "Rele");
		}
	}
}
