/*
 * Lists AcessoTimeUtilizador records, either all of them (ShowAll) or one user's (ShowByUser), and
 * opens ivRegraAdicional to edit an entry. Two commands move the selected record's Ordem down or
 * up by one, save it with Update and refresh the list. RegraTester makes them available only when
 * exactly one grid row is selected. CreateItem links new records to ParentObject's ID when a
 * parent is set.
 */
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using Securities = SecurityNS.Securities;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    public partial class lvRegraAdicional : ListViewer
    {
        public lvRegraAdicional()
        {
            // Dispose tests components for null, and this InitializeComponent never creates a
            // container.
            components = null;
            InitializeComponent();

            SetViewerType<ivRegraAdicional>();
            Title = MioResources.RegrasAcessoUtilizador;

            AddCommand<AcessoTimeUtilizador>(MioResources.SubirOrdem, QuabeLor.Resources.Properties.Resources.Up, UpRegra, RegraTester);
            AddCommand<AcessoTimeUtilizador>(MioResources.DescerOrdem, QuabeLor.Resources.Properties.Resources.Down, DownRegra, RegraTester);
        }
        public bool RegraTester(AcessoTimeUtilizador ru)
        {
            if (Grid.SelectedRows.Count == 1)
                return true;
            return false;
        }

        /// <summary>
        /// Ordem 3 becomes 2. The list refreshes whether or not Update succeeds, and Update's
        /// result is returned.
        /// </summary>
        public bool UpRegra(AcessoTimeUtilizador ru)
        {
            if (ru == null)
                return false;
            ru.Ordem -= 1;
            bool ret = ru.Update();
            Refresh();

            return ret;
        }

        public bool DownRegra(AcessoTimeUtilizador ru)
        {
            if (ru == null)
                return false;
            // Mirror of UpRegra: Ordem 3 becomes 4, then save and refresh.
            ru.Ordem += 1;
            bool ret = ru.Update();
            Refresh();

            return ret;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn(nameof(AcessoTimeUtilizador.RegraNome), MioResources.Regra, 30);
            AddColumn(nameof(AcessoTimeUtilizador.DataInicio), MioResources.Inicio, 20);
            AddColumn(nameof(AcessoTimeUtilizador.DataFim), MioResources.Fim, 20);
            AddColumn(nameof(AcessoTimeUtilizador.Quantidade), MioResources.QtdInicial, 15);
            AddColumn(nameof(AcessoTimeUtilizador.QuantidadeActual), MioResources.QtdActual, 15);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvRegraAdicional, AcessoTimeUtilizadorList>();
        }

        public static DialogResult ShowByUser(Utilizador user)
        {
            // GetByUser loads the rows; the user is passed both as the loader argument and as the
            // parent object.
            return Show<lvRegraAdicional, Utilizador>(p => AcessoTimeUtilizadorList.GetByUser(p), user, user, MioResources.RegrasAcessoUtilizador);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var res = base.CreateItem();
            // Without a parent, as with ShowAll, refutilizador is left as the base item created
            // it.
            if (ParentObject != null)
            {
                (res as AcessoTimeUtilizador).refutilizador = ParentObject.ID;
            }
            return res;
        }
    }
}
