/*
 * Lists take-away agendas by start and end date. ShowAll opens it over the whole
 * TakeawayAgendaList, and rows are created and edited in ivTakeAwayAgenda.
 */
using System.Windows.Forms;
using QuabeLor.Business.Takeaways;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.TakeAways
{
    /// <summary>
    /// As agendas do take-away; Novo e Editar abrem a agenda (ivTakeAwayAgenda).
    /// </summary>
    public class lvTakeAwayAgenda : ListViewer
    {
        public lvTakeAwayAgenda()
        {
            SetViewerType<ivTakeAwayAgenda>();
            Title = MioResources.Agenda + " - " + MioResources.TakeAway;
            // Deleting is both disallowed and its button hidden, so agendas here can only be added
            // or edited.
            CanDelete = false;
            HideApagar = true;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("DataInicio", MioResources.Inicio, 50);
            AddColumn("DataFim", MioResources.Fim, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvTakeAwayAgenda, TakeawayAgendaList>();
        }
    }
}
