/*
 * Lists Concelho records in one column, Descricao under the Nome heading, and registers ivConcelho
 * as the viewer for single items. ShowAll opens this list over a ConcelhoList.
 */
using QuabeLor.Business;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Concelhos
{
    public partial class lvConcelho : ListViewer
    {
        public lvConcelho()
        {
            InitializeComponent();

            SetViewerType<ivConcelho>();
            Title = MioResources.Concelhos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Descricao", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvConcelho, ConcelhoList>();
        }
    }
}
