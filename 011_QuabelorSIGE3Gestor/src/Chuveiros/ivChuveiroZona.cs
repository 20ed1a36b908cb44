/*
 * Edits one ChuveiroZona with a single description field: the constructor builds the control, sets
 * the security action, title and localized label, and DataBind binds the box to the item's
 * Descricao property.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Security;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class ivChuveiroZona : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivChuveiroZona():base()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.Chuveiros.ChuveirosZonas;
            this.Title = Strings.MioResources.Zona;

            this.lbDescricao.Text = Strings.MioResources.Descricao;
        }

        public new ChuveiroZona Item
        {
            get { return base.Item as ChuveiroZona; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // Runs the base binding before this view adds its own field.
            base.DataBind();

            this.tbDescricao.Bind(this.Item, "Descricao");
        }
    }
}
