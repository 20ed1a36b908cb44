/*
 * List of schedule log entries, with title, type and date columns. The edit button is relabeled as
 * a view-details button that opens ivScheduleLog, and the designer turns off and hides the New
 * button.
 */
using System.Windows.Forms;

using SecurityNS;

using QuabeLor.Business.Schedule;
using QuabeLor.Business.Salas;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;



namespace QuabeLor.SIGE3.Gestor.Schedule.Log
{
    public partial class lvScheduleLog : ListViewer
    {
        //CONSTRUTOR
        public lvScheduleLog()
        {
            InitializeComponent();
            SetViewerType<ivScheduleLog>();
            // The Alterar button is given a new caption and icon because here it only opens the
            // read-only detail view.
            btnAlterar.Text = MioResources.Ver_detalhes;
            btnAlterar.Icone = QuabeLor.Resources.Properties.Resources.ver_detalhes;
            Title = MioResources.Agenda_de_tarefas_Eventos;
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.AddColumn("Titulo", MioResources.Titulo, 15);
            this.AddColumn("TipoAsStr", MioResources.Tipo, 5);
            this.AddColumn("DataAsStr", MioResources.Data_e_hora, 10 ); 
        }
    }
}
