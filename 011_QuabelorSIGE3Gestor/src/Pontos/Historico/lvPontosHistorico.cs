/*
 * Lists points history entries, either every entry or only those of one user. Each row opens
 * ivPontosHistorico, adding entries is switched off, and DataBind adds date, description and
 * points columns. ShowByUser builds and fills its own list before passing it to ShowLista, so it
 * fits the dialog command in lvPontosUtilizador that hands it a user's points record.
 */
using QuabeLor.Business.Pontos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Pontos.Historico
{
    public partial class lvPontosHistorico : ListViewer
    {
        public lvPontosHistorico()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            base.SetViewerType<ivPontosHistorico>();
            base.Action = Securities.ComprasVendasCarregamentos.PontosHistorico;             
            Title = MioResources.Pontos + " - " + MioResources.Historico;
            // Adding is both disallowed and hidden, though the Novo caption is still set above.
            CanNew = false;
            HideNew = true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Data", MioResources.Data, 50);
            AddColumn("Descricao", MioResources.Descricao, 50);
            AddColumn("Pontos", MioResources.Pontos, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvPontosHistorico, PontosUtilizadorList>();
        }

        public static DialogResult ShowByUser(PontosUtilizador PU)
        {
            PontosUtilizadorList lista = new PontosUtilizadorList(Sige3AppBase.Database);
            // A null record, or one with no user, falls back to the whole history instead of an
            // empty list.
            if (PU == null || PU.Utilizador == null)
                lista.SelectAll();
            else
                lista.SelectByUtilizador(PU.Utilizador);

            return ShowLista<lvPontosHistorico, PontosUtilizador>(lista);
        }
    }
}
