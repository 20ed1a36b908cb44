/*
 * Lists CAN networks by name and type and opens each one in the ivRedeCAN editor under the same
 * security action. An extra dialog command on a selected RedeCan opens that network's cards
 * through lvRedeCANCard.ShowByRedeCan.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan
{
    public partial class lvRedeCAN : ListViewer
    {
        public lvRedeCAN()
        {
            InitializeComponent();

            this.SetViewerType<ivRedeCAN>();
            this.Title = MioResources.RedesCAN;
            this.Action = SecurityNS.Securities.Sistema.Rede.CANRedes;

            this.AddDialogCommand<RedeCan>
            (
                MioResources.Placas,
                Resources.Resources.GetIcon("placas"),
                lvRedeCANCard.ShowByRedeCan
            );
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.AddColumn("Nome", "Nome", 100);
            this.AddColumn("Tipo", "Tipo", 100);
        }

        /// <summary>
        /// Opens this viewer over a RedeCanList.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvRedeCAN, RedeCanList>();
        }
    }
}
