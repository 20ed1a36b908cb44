/*
 * Edits one bus period record. The constructor builds the designer controls, then replaces their
 * captions with localized strings and sets the title and security action. DataBind ties each input
 * to a named property of Item. The precedence checkbox shows or hides the precedence combo and
 * writes its flag onto the record.
 */
using System;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Autocarros.Periodos
{
    public partial class ivBusPeriodos : ItemViewer
    {
        public ivBusPeriodos()
        {
            // Must run first, because the caption assignments below use controls that are created
            // here.
            InitializeComponent();

            Title = QuabeLor.Strings.MioResources.Periodo;
            Action = Securities.Sistema.Autocarros.BusPeriodos;

            cLabel1.Text = QuabeLor.Strings.MioResources.Nome;
            chkActivo.Text = QuabeLor.Strings.MioResources.Activo;
            cLabel3.Text = QuabeLor.Strings.MioResources.Inicio;
            cLabel4.Text = QuabeLor.Strings.MioResources.Fim;
            cLabel5.Text = QuabeLor.Strings.MioResources.Fim;
            cLabel6.Text = QuabeLor.Strings.MioResources.Inicio;
            cLabel8.Text = QuabeLor.Strings.MioResources.Tolerancia;
            chkPrecedencia.Text = QuabeLor.Strings.MioResources.Precedencia;
            cLabel9.Text = QuabeLor.Strings.MioResources.DiasViagem_;
            cGBPeriodo.Text = QuabeLor.Strings.MioResources.Periodo;
            cGBVenda.Text = QuabeLor.Strings.MioResources.Venda;
        }

        public BusPeriodo Item
        {
            // Yields null when the underlying item is not a BusPeriodo, because of the "as" cast.
            get { return base.Item as BusPeriodo; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            txtNome.Bind(Item, "Nome");
            nudDiasViagem.Bind(Item, "DiasUteis");
            nudTolerancia.Bind(Item, "VendaTolerancia");

            cdtPerInicio.Bind(Item, "Inicio");
            cdtPerFim.Bind(Item, "Fim");

            cdtVenInicio.Bind(Item, "VendaInicio");
            cdtVenFim.Bind(Item, "VendaFim");

            chkActivo.Bind(Item, "Activo");

            chkPrecedencia.Bind(Item, "ExigeProcedencia");
            cmbPrecedencia.Bind<BusPeriodoList>(Item, "refProcedencia");
            // Sets the combo's starting visibility from the stored flag instead of relying on the
            // checkbox event.
            cmbPrecedencia.Visible = (Item as tblBusPeriodo).ExigeProcedencia;
        }

        private void chkPrecedencia_CheckedChanged(object sender, EventArgs e)
        {
            // Also writes the flag directly onto the record, so ExigeProcedencia matches the
            // checkbox immediately.
            cmbPrecedencia.Visible = chkPrecedencia.Checked;
            (Item as tblBusPeriodo).ExigeProcedencia = chkPrecedencia.Checked;
        }
    }
}
