/*
 * Edits one user-class restriction record: after the base binding, the class and cost-centre
 * combos and the total checkbox are bound to the item's fields, and ticking total disables the
 * cost-centre choice.
 */
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Classes
{
    public partial class ivUtilizadorClasseRestricao : ItemViewer
    {
        public ivUtilizadorClasseRestricao()
        {
            InitializeComponent();
            this.Action = Securities.Utilizadores.Utilizador;
            this.Title = Strings.MioResources.Utilizador + " " + Strings.MioResources.Classe;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.CBCentroCusto.Bind<CentroCustoList>(this.Item, "refCentroCusto");
            this.CBClasse.Bind<UtilizadorClasseList>(this.Item, "refUtilizadorClasse");
            this.CheckRestricaoTotal.Bind(this.Item, "Total");

        }

        public UtilizadorClasseRestricao Item
        {
            // The cast with as yields null when the base item is not a restriction record.
            get { return base.Item as UtilizadorClasseRestricao; }
            set { base.Item = value; }
        }

        private void CheckRestricaoTotal_CheckedChanged(object sender, EventArgs e)
        {
            // Only enablement changes here; the bound cost-centre value is left as it is.
            if(CheckRestricaoTotal.Checked)
                CBCentroCusto.Enabled = false;
            else
                CBCentroCusto.Enabled = true;
        }
    }
}
