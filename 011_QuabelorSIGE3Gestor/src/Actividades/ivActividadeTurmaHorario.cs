/*
 * Sets up an item viewer for one ActividadeTurmaHorario: the constructor fills in the security
 * action, icon, title and resource-based label texts, and DataBind links the day, start time, end
 * time and room controls to the item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.SIGE3;
using QuabeLor.Business;
using QuabeLor.Business.ActividadeTurmaHorarios;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Actividades
{
    public partial class ivActividadeTurmaHorario : ItemViewer
    {
        public ivActividadeTurmaHorario()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Utilizadores.Actividades.ActividadesTurmaHorario;
            Icon = QuabeLor.Resources.Properties.Resources.Horario;
            Title = MioResources.Horario;
            // This must follow InitializeComponent, which creates the labels. It replaces the
            // fixed designer text with resource strings.
            cLabel1.Text = MioResources.HoraInicio;
            cLabel2.Text = MioResources.HoraFim;
            cLabel3.Text = MioResources.Dia;
            cLabel4.Text = MioResources.Sala;
        }

        public new ActividadeTurmaHorario Item
        {
            // The `as` cast yields null when the base item is another type.
            get { return base.Item as ActividadeTurmaHorario; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Property names are passed as strings, so renaming them on ActividadeTurmaHorario is
            // not caught by the compiler.
            cmbDia.Bind<QuabeLor.Types.Enums2.DiasSemana>(Item, "DiaSemana");
            dtInicio.Bind(Item, "HoraInicio");
            dtFim.Bind(Item, "HoraFim");
            cmbSala.Bind<QuabeLor.Business.Salas.SalaList>(Item, "refSala");
        }
    }
}
