/*
 * List window for DescontoIrmaos records. It registers ivDescontoIrmaos as the editor for a row
 * and shows a single Nome column, and ShowAll opens it over a DescontoIrmaosList.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Business.Utilizadores.Descontos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms;
using SecurityNS;
using QuabeLor.Business.Parentescos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Parentescos
{
    public partial class lvDescontoIrmaos : ListViewer
    {


        public lvDescontoIrmaos()
        {
            this.InitializeComponent();

            // Adding or changing a row opens an ivDescontoIrmaos.
            this.SetViewerType<ivDescontoIrmaos>();
            this.Title = MioResources.DescontoIrmaos;

            this.btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Only the name is listed; NumeroIrmaos and Valor are seen in the editor.
            this.AddColumn("Nome", MioResources.Nome, 100);
        }



        /// <summary>
        /// Static entry point that hands both the window type and the list type to the generic base
        /// ShowAll.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvDescontoIrmaos, DescontoIrmaosList>();
        }
    }
}
