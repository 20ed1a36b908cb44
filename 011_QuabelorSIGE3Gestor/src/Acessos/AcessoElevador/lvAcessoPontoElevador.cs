/*
 * Lists the elevators set up for an access point and opens each one in ivAcessoPontoElevador.
 * ShowByPonto fills the list with AcessoPontoElevadorList.GetByPonto for the given point.
 */
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador
{
	public partial class lvAcessoPontoElevador : QuabeLor.Forms.NewForms.ListViewer
	{
		public lvAcessoPontoElevador()
		{
			InitializeComponent();
            this.SetViewerType<ivAcessoPontoElevador>();			

			base.Title = MioResources.ConfiguracaoPisos;
		}

		protected override void DataBind()
		{
			base.DataBind();

            // The columns are added after base.DataBind and read the Nome and Rele properties of
            // each listed item, with headers from MioResources.
            base.AddColumn("Nome", MioResources.Nome, 15);
            base.AddColumn("Rele", MioResources.Rele, 7);
		}

        public static System.Windows.Forms.DialogResult ShowByPonto(AcessoPonto ponto)
        {
            // The lambda is the list's loader. It maps the point passed in to that point's
            // elevators through GetByPonto.
            return lvAcessoPontoElevador.Show<lvAcessoPontoElevador, AcessoPonto>(p => AcessoPontoElevadorList.GetByPonto(p), ponto, ponto, "");
        }
    }
}
