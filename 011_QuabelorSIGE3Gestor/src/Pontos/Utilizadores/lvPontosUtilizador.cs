/*
 * Lists each user's points balance by card number, name and points, with rows loaded through
 * PontosUtilizadorList.GetListarPontos. Editing and deleting are disabled and hidden. Two row
 * commands are added instead: one runs the points conversion form for the selected record, the
 * other opens lvPontosHistorico filtered to that record's user.
 */
using QuabeLor.Business.Pontos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;
using QuabeLor.SIGE3.Gestor.Pontos.Historico;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Pontos.Utilizadores
{
    public partial class lvPontosUtilizador : ListViewer
    {
        public lvPontosUtilizador()
        {
            InitializeComponent();
            SetViewerType<ivPontosUtilizador>();
            base.Action = Securities.Utilizadores.PontosUtilizadores;
            base.Title = MioResources.ListaDePontos;
            CanEdit = false;
            CanDelete = false;
            HideApagar = true;
            HideEdit = true;

            // ConverterTester is passed as the command's test and returns true only when the
            // record holds more than zero points, so a record with 0 points gives false.
            AddCommand<PontosUtilizador>(MioResources.Converter, QuabeLor.Resources.Properties.Resources.converter_pontos, Converter, ConverterTester);
            AddDialogCommand<PontosUtilizador>(MioResources.PontosDetalhe, QuabeLor.Resources.Properties.Resources.pontos, lvPontosHistorico.ShowByUser);
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
        }
      
        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("UtilizadorCardNumber", MioResources.Cartao, 10);
            AddColumn("UtilizadorNome", MioResources.Nome, 20);
            AddColumn("Pontos", MioResources.Pontos, 10);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return Show<lvPontosUtilizador>(PontosUtilizadorList.GetListarPontos);
        }

        private bool Converter(PontosUtilizador pu)
        {
            // A null result from frmPontosConverter.Run counts as no conversion and returns false
            // without touching the list; any other result calls Refresh and then returns true.
            if (frmPontosConverter.Run(pu) == null)
                return false;
            else
            {
                Refresh();
                return true;
            }
        }

        private bool ConverterTester(PontosUtilizador pu)
        {
            return pu.Pontos > 0;
        }
    }
}
