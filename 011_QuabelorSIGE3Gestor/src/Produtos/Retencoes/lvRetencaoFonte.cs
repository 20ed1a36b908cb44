/*
 * Lists RetencaoFonte records in two columns, Nome and Percentagem, and uses ivRetencaoFonte to
 * view a single item.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos.Retencoes;

using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Produtos.Retencoes
{
    public partial class lvRetencaoFonte : ListViewer
    {
        public lvRetencaoFonte()
        {
            InitializeComponent();

            // Names ivRetencaoFonte as the viewer type for items of this list.
            SetViewerType<ivRetencaoFonte>();

            Icon = Properties.Resources.requisicoes;

            Title = MioResources.RetencaoFonte;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome ,80);
            AddColumn("Percentagem", MioResources.Percentagem,20);
        }

        public static DialogResult ShowAll()
        {
            // Pairs this viewer with RetencaoFonteList and passes back the dialog's result.
            return ShowAll<lvRetencaoFonte, RetencaoFonteList>();
        }
    }
}
