/*
 * Edits one schedule header: its name, the deliver flag, the active flag, and the start and end
 * dates. DataBind binds each of these by property name to the Item after the base binding runs.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Books
{
    public partial class ivEncomendaSchedules : ItemViewer
    {

        public ivEncomendaSchedules()
        {
            InitializeComponent();

            this.Title = MioResources.EncomendaProdutos + " - " + MioResources.Agenda;

            this.Action = Securities.ComprasVendasCarregamentos.EncomendasManuaisEscolares.AgendaManuaisEscolaresEncomendas;
        }

     
        /// <summary>
        /// Narrows base.Item to EncomendaSchedule. The as-cast gives null for any other type.
        /// </summary>
        public new  Sige3.Encomendas.EncomendaSchedule Item
        {
            get { return base.Item as Sige3.Encomendas.EncomendaSchedule; }
            set { base.Item = value; }
        }


        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(Item, "Nome");
            chkPodeEntregar.Bind(Item, "Entregar");
            chkActivo.Bind(Item, "Activo");
            // According to the designer, both date pickers show dd-MM-yyyy and have NullToToday
            // set.
            dtpInicio.Bind(Item, "Inicio");
            dtpFim.Bind(Item, "Fim");
        }
    }
}
