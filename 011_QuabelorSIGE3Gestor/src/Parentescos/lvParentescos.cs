/*
 * List window for Parentesco records. ivParentescos edits a row and the grid shows only Nome.
 * ShowAll opens it over a ParentescoList.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Business.Parentescos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Parentescos
{
    public partial class lvParentescos : ListViewer
    {

        public lvParentescos()
        {
            this.InitializeComponent();

            this.SetViewerType<ivParentescos>();
            // The title joins two resource strings with " - ", unlike the single-resource title of
            // the DescontoIrmaos list.
            this.Title = MioResources.Utilizadores + " - " + MioResources.Parentescos;

            this.btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Nome", MioResources.Nome, 100);
        }



        /// <summary>
        /// Static entry point passing the window and list types to the generic base ShowAll.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvParentescos, ParentescoList>();
        }
    }
}
