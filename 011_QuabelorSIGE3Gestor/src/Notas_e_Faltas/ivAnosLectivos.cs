/*
 * Edits one school year (AnoLectivo) in an ItemViewer. The constructor builds the designer
 * controls, then replaces their texts with localized resource strings and sets the security action
 * and title. DataBind binds the name and both dates to the item, copies the Activo flag into the
 * checkbox and decides whether that checkbox may be changed. Two event handlers write values back
 * to the item: the checkbox sets Activo, and the start date sets Ano.
 */
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using System;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
    public partial class ivAnosLectivos : ItemViewer
    {
        public ivAnosLectivos()
        {
            InitializeComponent();
            // These resource strings replace the fixed texts set in InitializeComponent, so they
            // must run after it.
            this.cLabel1.Text = MioResources.Nome;
            this.cLabel2.Text = MioResources.Inicio;
            this.cLabel3.Text = MioResources.Fim;
            this.chkActivo.Text = MioResources.Activo;
            this.btnOk.Text = MioResources.Ok;
            this.btnCancel.Text = MioResources.Cancel;
            this.Action = Securities.Sistema.ConfiguracaoSistema.AnosLectivos;
            this.Title = MioResources.AnoLectivo;
        }

        public AnoLectivo Item
        {
            get { return base.Item as AnoLectivo; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.txtNome.Bind(this.Item, "Nome");
            this.cdtFim.Bind(this.Item, "Fim");
            this.cdtInicio.Bind(this.Item, "Inicio");
            // Activo is copied instead of bound, so chkActivo_CheckedChanged is what writes later
            // changes back to the item.
            this.chkActivo.Checked = ((tblAnoLectivo)this.Item).Activo;

            DateTime now = Sige3AppBase.Now;
            
            // True only when now falls strictly between Inicio and Fim; for a year from 01-09 to
            // 31-07, a date of 15-01 inside that span gives true.
            bool IsInUse = ((tblAnoLectivo)this.Item).Fim > now && ((tblAnoLectivo)this.Item).Inicio < now;            

            // Operators flagged IsQuabeLor may always toggle Activo. Others may toggle it only for
            // the current year or one that has not started, so an ended year keeps its flag.
            if (Sige3AppBase.Info.Operator.IsQuabeLor || IsInUse || ((tblAnoLectivo)this.Item).Inicio > now)
                this.chkActivo.Enabled = true;
            else chkActivo.Enabled = false;
           
        }

        private void chkActivo_CheckedChanged(object sender, EventArgs e)
        {
            ((tblAnoLectivo)this.Item).Activo = this.chkActivo.Checked;
        }



        /// <summary>
        /// Keeps Ano equal to the start date's year, e.g. a start of 15-09-2020 sets Ano to 2020.
        /// </summary>
        private void cdtInicio_ValueChanged(object sender, EventArgs e)
        {
            ((tblAnoLectivo)this.Item).Ano = this.cdtInicio.Value.Year;
        }

    }
}
