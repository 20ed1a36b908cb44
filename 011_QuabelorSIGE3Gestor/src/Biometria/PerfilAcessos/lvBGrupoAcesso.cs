/*
 * Lists access groups in a ListViewer that opens ivBGrupoAcesso to edit one item and shows a
 * single Nome column of width 100. ShowAll opens the list for BGrupoAcessoList through the generic
 * base helper.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    public partial class lvBGrupoAcesso : Forms.NewForms.ListViewer
    {
        public lvBGrupoAcesso()
        {
            InitializeComponent();

            SetViewerType<ivBGrupoAcesso>();
            Icon = Resources.Properties.Resources.PlacasGrupo;
            Title = Strings.MioResources.UtilizadorGrupos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", Strings.MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBGrupoAcesso, Business.Biometria.BGrupoAcessoList>();
        }
    }
}
