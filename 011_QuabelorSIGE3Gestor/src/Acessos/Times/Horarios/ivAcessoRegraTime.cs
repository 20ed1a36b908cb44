/*
 * Edits one time rule: its start and end times, an all-day flag, vacation and holiday flags, and
 * seven weekday flags. The constructor builds the controls, sets the security action and replaces
 * the designer captions with resource strings. DataBind attaches each control to an item property
 * by name. The all-day flag is the one value not bound: DataBind copies it into the checkbox, and
 * the checkbox handler writes it back to the item and disables both time pickers while it is
 * checked.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos.Times.Horarios
{
    public partial class ivAcessoRegraTime : ItemViewer
    {
        public ivAcessoRegraTime()
        {
            InitializeComponent();

            Action = SecurityNS.Securities.Acessos.AcessosHorarios;

            // These assignments run after InitializeComponent, so the resource strings replace the
            // fixed captions set in the designer.
            Title = QuabeLor.Strings.MioResources.Horario;
            cGroupBox1.Text = MioResources.Horario;
            cLabel2.Text = MioResources.HoraFim;
            cLabel1.Text = MioResources.HoraInicio;
            chkTodoDia.Text = MioResources.TodoDia;
            chkFerias.Text = MioResources.Ferias;
            chkFeriados.Text = MioResources.Feriados;
            chkSegunda.Text = MioResources.Segunda;
            chkTerca.Text = MioResources.Terca;
            chkQuarta.Text = MioResources.Quarta;
            chkQuinta.Text = MioResources.Quinta;
            chkSexta.Text = MioResources.Sexta;
            chkSabado.Text = MioResources.Sabado;
            chkDomingo.Text = MioResources.Domingo;
        }

        #region Properties
        
        public QuabeLor.Business.ControloAcessos.AcessoRegraTime Item
        {
            // The as cast gives null when the base item is not an AcessoRegraTime, and DataBind
            // and the checkbox handler then fail on Item.AllDay.
            get { return (base.Item as AcessoRegraTime); }
            set { base.Item = value; }
        }

        #endregion

        #region Protected Methods
        protected override void DataBind()
        {
            base.DataBind();

            // Bindings name properties by string, so renaming HoraFim, HoraInicio or the other
            // bound properties on the entity is not caught at compile time.
            dtFim.Bind(Item, "HoraFim");
            dtInicio.Bind(Item, "HoraInicio");

            // AllDay is copied by hand, and the next two lines set the pickers' Enabled state to
            // match it from the start.
            this.chkTodoDia.Checked = Item.AllDay;
            this.dtFim.Enabled = !Item.AllDay;
            this.dtInicio.Enabled = !Item.AllDay;

            this.chkFerias.Bind(Item, "Ferias");
            this.chkFeriados.Bind(Item, "Feriados");

            chkDomingo.Bind(Item, "DowDom");
            chkQuarta.Bind(Item, "DowQua");
            chkQuinta.Bind(Item, "DowQui");
            chkSabado.Bind(Item, "DowSab");
            chkSegunda.Bind(Item, "DowSeg");
            chkSexta.Bind(Item, "DowSex");
            chkTerca.Bind(Item, "DowTer");
        }
        #endregion

        #region Events
        #endregion

        private void chkTodoDia_CheckedChanged(object sender, EventArgs e)
        {
            // While all-day is checked the time pickers are disabled, and the flag is stored on
            // the item at once.
            this.dtFim.Enabled = !this.chkTodoDia.Checked;
            this.dtInicio.Enabled = !this.chkTodoDia.Checked;
            Item.AllDay = this.chkTodoDia.Checked;
        }
    }
}
