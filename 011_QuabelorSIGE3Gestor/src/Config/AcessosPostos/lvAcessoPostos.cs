/*
 * Lists consumption restrictions in four columns (group, type, application and posto), each read
 * from a name property of a RestricaoAcessoAplicacao. It uses ivAcessoPostos to view a single
 * item.
 */
using QuabeLor.Business.Config.AcessosPosto;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Config.AcessosPostos
{
    public partial class lvAcessoPostos : ListViewer
    {
        public lvAcessoPostos()
        {
            InitializeComponent();

            SetViewerType<ivAcessoPostos>();
            Title = MioResources.RestricoesConsumo;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("UtilizadorGrupoNome", MioResources.Grupo, 25);
            AddColumn("TipoNome", MioResources.Tipo, 25);
            AddColumn("AplicacaoNome", MioResources.Aplicacao, 25);
            AddColumn("PostoNome", MioResources.Posto, 25);
        }

        public static DialogResult ShowAll()
        {
            // Opens this viewer with RestricaoAcessoAplicacaoList as its list type and returns the
            // DialogResult from the shared ShowAll.
            return ShowAll<lvAcessoPostos, RestricaoAcessoAplicacaoList>();
        }
    }
}
