/*
 * Edits one ChuveiroGateWay: the constructor creates the controls, then sets the zones security
 * action, the title and localized label texts, and DataBind ties the description, IP, port and
 * timeout boxes to the item.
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
    public partial class ivChuveiroGateWay : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivChuveiroGateWay():base()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.Chuveiros.ChuveirosZonas;
            this.Title = Strings.MioResources.GateWay;

            this.lbDescricao.Text = Strings.MioResources.Descricao;
            this.lbIP.Text = Strings.MioResources.EnderecoIP;
            this.lbPorto.Text = Strings.MioResources.Porta;
            this.lbTimeout.Text = Strings.MioResources.Timeout;
        }
        public new ChuveiroGateWay Item
        {
            // The as cast yields null when the base item is not a ChuveiroGateWay, and DataBind
            // passes that value on unchanged.
            get { return base.Item as ChuveiroGateWay; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.tbDescricao.Bind(this.Item, "Descricao");
            this.tbIP.Bind(this.Item, "IP");
            this.tbPorto.Bind(this.Item, "Porto");
            this.tbTimeout.Bind(this.Item, "TimeOut");
        }
        
    }
}
