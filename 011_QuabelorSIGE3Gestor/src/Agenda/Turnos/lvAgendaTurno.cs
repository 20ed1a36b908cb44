/*
 * List screen for AgendaTurno entries. Each entry opens in ivAgendaTurno. The list shows Info1
 * under Nome, Info2 under Dias, and the lunch and delay times, with column widths 30, 20, 25 and
 * 25.
 */
using QuabeLor;
using QuabeLor.Business.SIGE3.Refeitorio;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using System.Windows.Forms;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Agenda.Turnos
{
    public partial class lvAgendaTurno : ListViewer
    {
        public lvAgendaTurno()
        {
            InitializeComponent();
            SetViewerType<ivAgendaTurno>();
            Title = MioResources.Agenda + " - " + MioResources.AtrasoRefeitorio;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Info1", MioResources.Nome, 30);
            AddColumn("Info2",MioResources.Dias, 20);
            AddColumn("TempoAlmoco", MioResources.TempoAlmoco, 25);
            AddColumn("TempoDelay", MioResources.TempoDelay, 25);
        }
        public static DialogResult ShowAll()
        {
            // Loads every entry through AgendaTurnoList with no type filter, unlike the agenda
            // lists built on lvAgenda.
            return ListViewer.ShowAll<lvAgendaTurno, AgendaTurnoList>();
        }
    }
}
