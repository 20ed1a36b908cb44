/*
 * Lists CAN cards with name, card ID and point columns and edits them in ivRedeCANCard. ShowAll
 * opens the list over a RedeCanCardList. ShowByRedeCan hands Show a query for one network's cards
 * together with that network. CreateItem links each new card to ParentObject's ID when a parent is
 * set.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan
{
    public partial class lvRedeCANCard : ListViewer
    {
        public lvRedeCANCard()
        {
            InitializeComponent();

            this.SetViewerType<ivRedeCANCard>();
            this.Title = MioResources.RedeCAN + " - " + MioResources.Placas;
            this.Action = SecurityNS.Securities.Sistema.Rede.CANPlacas;
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", MioResources.Nome, 100);
            this.AddColumn("CardID", MioResources.PlacaID, 100);
            this.AddColumn("NomeLocal", MioResources.Ponto, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvRedeCANCard, RedeCanCardList>();
        }

        public static DialogResult ShowByRedeCan(RedeCan rede)
        {
            // The query is passed as a delegate rather than as a loaded list, so Show decides when
            // to run it.
            return Show<lvRedeCANCard>(() => RedeCanCardList.SelectByRedeCan(Sige3AppBase.Database, rede), rede);
        }

        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            var obj = base.CreateItem();
            // Without a parent object, the new card keeps the refRedeCan value that the base
            // CreateItem gave it.
            if (this.ParentObject != null) ((obj as RedeCanCard).refRedeCan) = (this.ParentObject.ID);

            return obj;
        }

        public override bool Edit(IDBEntityBase obj)
        {
        	var ret = base.Edit(obj);
            // The list refreshes after every edit, whatever Edit returned, so it shows any saved
            // changes.
            this.Refresh();
            return ret;
        }
    }
}
