/*
 * Shows a modal dialog that lists parking access records between two chosen dates. The constructor
 * registers GetList as the list's data source. GetList reads both date pickers each time it runs.
 * Loading the form and clicking the search button both refresh the list, so each refresh uses the
 * range shown at that moment.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Data;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Sige3.Business;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Acessos
{
    public partial class frmAcessoParque : Dialog
    {

        public frmAcessoParque()
        {
            InitializeComponent();
            // At design time this returns before the resource texts and the database-backed list
            // method are set.
            if (MioEnv.InDesignMode)
                return;
            cbPesquisar.Text = MioResources.Pesquisar;
            cLabel1.Text = MioResources.IntervaloDe + " ";
            cLabel2.Text = MioResources.A;
            Lista.Title = MioResources.Parque_de_estacionamento;
            this.Text = MioResources.Parque_de_estacionamento;
            // The default range is the seven days ending now: opened on the 15th, it starts on the
            // 8th at the same time of day.
            dpInicio.Value = DateTime.Now.AddDays(-7);
            dpFim.Value = DateTime.Now;
            Lista.SetListMethod(GetList);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Lista.Refresh((IDBEntityBase)null);
        }

        private void cbPesquisar_Click(object sender, EventArgs e)
        {
            Lista.Refresh((IDBEntityBase)null);
        }

        private AcessoParqueList GetList()
        {
            AcessoParqueList list = new AcessoParqueList(Sige3AppBase.Database);
            list.SelectEntreDatasPorSair(dpInicio.Value, dpFim.Value);
            return list;
        }

        public static DialogResult Run()
        {
            frmAcessoParque frm = new frmAcessoParque();
            return frm.ShowDialog();
        }
    }
}
