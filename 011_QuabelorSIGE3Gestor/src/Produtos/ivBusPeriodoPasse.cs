using QuabeLor.Business.Autocarros;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
    public partial class ivBusPeriodoPasse : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivBusPeriodoPasse()
        {
            InitializeComponent();
            Title = QuabeLor.Strings.MioResources.BusProdutoDesconto;
        }

        public BusPeriodoPasse Item
        {
            get { return base.Item as BusPeriodoPasse; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            cmbPeriodo.Bind<BusPeriodoList>(Item, "refBusPeriodo");
            nudAbsoluto.Bind(Item, "PrecoEscola");
            nudCompartecipado.Bind(Item, "PrecoComparticipado");
            chkUsaPrecoPeriodo.Bind(Item, "UsaPrecos");
            // Set this explicitly because CheckedChanged fires only on a change. If binding leaves
            // Checked as it was, the group would keep its designer state.
            groupBox2.Enabled = chkUsaPrecoPeriodo.Checked;

        }

        private void chkUsaPrecoPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the group only blocks editing. The bound prices keep their values.
            groupBox2.Enabled = chkUsaPrecoPeriodo.Checked;
        }




    }
}
