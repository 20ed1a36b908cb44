/*
 * Lists the AcessosUtilizador rows of one user in a single access-point column and opens
 * ivAcessosUtilizador to edit a row. ShowByUser loads the rows through
 * AcessosUtilizadorList.GetByUtilizador and passes the user as the parent, so CreateItem can stamp
 * each new row with that user's ID.
 */
using QuabeLor.Business.TempoIO;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    public partial class lvAcessosUtilizador : ListViewer
    {
        // ========================================
        // -- Construtores
        // ========================================
        public lvAcessosUtilizador()
        {
            InitializeComponent();

            SetViewerType<ivAcessosUtilizador>();
            Title = MioResources.PontosAcesso;
        }


        // ========================================
        // -- Métodos
        // ========================================
        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("AcessoPontoNome", MioResources.PontoAcesso, 100);
        }

        public override Data.IDBEntityBase CreateItem()
        {
            var e = base.CreateItem();
            // With no parent, the new row keeps whatever refUtilizador base.CreateItem gave it.
            if (ParentObject != null)
                (e as AcessosUtilizador).refUtilizador = ParentObject.ID;
            return e;
        }
        // ========================================
        public static System.Windows.Forms.DialogResult ShowByUser(Utilizador user)
        {
            // A null user returns Cancel and opens nothing.
            if (user == null)
                return System.Windows.Forms.DialogResult.Cancel;
            return lvAcessosUtilizador.Show<lvAcessosUtilizador, Utilizador>(p => AcessosUtilizadorList.GetByUtilizador(p), user, user, "");
        }
    }
}
