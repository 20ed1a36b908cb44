/*
 * Lists menu schedules in one column headed by the Agenda resource, with deletion switched off.
 * ShowAll opens the list over a MenuAgendaList and returns the dialog's result.
 */
using System.Windows.Forms;
using QuabeLor.Business.Menus;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Menus
{
    /// <summary>
    /// As agendas dos menus; Novo e Editar abrem a agenda (ivMenuAgendas).
    /// </summary>
    public class lvMenuAgendas : ListViewer
    {
        public lvMenuAgendas()
        {
            SetViewerType<ivMenuAgendas>();
            Title = MioResources.Agenda;
            CanDelete = false;
            HideApagar = true;
        }

        protected override void DataBind()
        {
            // The base binding runs first. The single column is then added and reads each item's
            // DisplayName.
            base.DataBind();
            AddColumn("DisplayName", MioResources.Agenda, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvMenuAgendas, MenuAgendaList>();
        }
    }
}
