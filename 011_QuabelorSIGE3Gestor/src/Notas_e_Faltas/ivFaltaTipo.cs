/*
 * Edits one absence type (FaltasTipo) whose only editable field is its name. The constructor
 * builds the controls, replaces the label and button texts with resource strings, and sets the
 * title, security action and icon. DataBind lets the base viewer bind first and then ties the name
 * box to the item.
 */
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Reports;
using SecurityNS;
using QuabeLor.Sige3.Business;
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Resources.Properties;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    using Resources = QuabeLor.Resources.Properties.Resources;
    public partial class ivFaltaTipo : ItemViewer
    {
        public ivFaltaTipo()
        {
            InitializeComponent();

            this.cLabel1.Text = MioResources.Nome;
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;
            this.Title = MioResources.TipoFalta;

            this.Action = Securities.NotasFaltasHorarios.TiposFalta;
            this.Icon = Resources.faltas;
        }

        public FaltasTipo Item
        {
            get { return base.Item as FaltasTipo; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Nome is the only field this viewer binds.
            this.txtNome.Bind(this.Item, "Nome");
        }
    }
}
