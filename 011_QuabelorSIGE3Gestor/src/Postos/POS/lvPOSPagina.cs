/*
 * Lists POS pages in one column of names, with deletion switched off. ShowAll opens the list over
 * a POSPaginaList and returns the dialog's result.
 */
using System.Windows.Forms;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Postos.POS
{
    /// <summary>
    /// As páginas do POS; Novo e Editar abrem a página (ivPOSPagina).
    /// </summary>
    public class lvPOSPagina : ListViewer
    {
        public lvPOSPagina()
        {
            SetViewerType<ivPOSPagina>();
            Title = MioResources.PaginaPOS;
            CanDelete = false;
            HideApagar = true;
        }

        protected override void DataBind()
        {
            // The base binding runs first. The single column then reads each page's Nome property.
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvPOSPagina, POSPaginaList>();
        }
    }
}
