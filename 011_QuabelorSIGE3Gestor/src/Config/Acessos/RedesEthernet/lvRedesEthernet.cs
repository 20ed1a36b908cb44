/*
 * Lists network cards in Nome and IP columns and opens ivRedesEthernet to edit a chosen row, under
 * the same security action as the item viewer. ShowAll opens this list over a RedeEthernetList and
 * returns the dialog's result.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;



namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesEthernet
{
    public partial class lvRedesEthernet : ListViewer
    {
        public lvRedesEthernet() 
        {
            InitializeComponent();
            SetViewerType<ivRedesEthernet>();
            Action = SecurityNS.Securities.Sistema.Rede.PlacasEthernet;
            Title = MioResources.PlacasRedeEthernet;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", MioResources.Nome, 50);
            AddColumn("IP", MioResources.IP, 50);
        }

        public static  DialogResult ShowAll()
        {
            return ShowAll<lvRedesEthernet, RedeEthernetList>();
        }
    }
}
