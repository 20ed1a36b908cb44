/*
 * Edits one CAN network record in a form whose visible fields depend on the network type. The
 * constructor wires the type combo's two events and replaces the designer's fixed captions with
 * localized resources. DataBind then ties each control to a property of the bound RedeCan.
 * Changing the type shows either the Ethernet panel or the CAN panel with its converter or PCI
 * sub-panel, and a user's choice also resets the connection fields. A successful Save adds a
 * notice that a service restart is needed.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Hardware;
using QuabeLor.Resources;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan
{
    public partial class ivRedeCAN : ItemViewer
    {
        public ivRedeCAN()
        {
            InitializeComponent();

            this.Action = SecurityNS.Securities.Sistema.Rede.CANRedes;
            this.Title = MioResources.RedeCAN;
            // SelectedIndexChanged also fires on programmatic index changes, so the panel layout
            // follows a loaded item. SelectionChangeCommitted fires only on a user's choice, so
            // only that path clears the fields.
            cmbTipo.SelectedIndexChanged += new EventHandler(cmbTipo_SelectedIndexChanged);
            cmbTipo.SelectionChangeCommitted += new EventHandler(cbTipo_SelectionChangeCommitted);
            this.mioLabel2.Text = MioResources.Porta + ":";
            this.mioLabel1.Text = MioResources.EnderecoIP + ":";
            this.mioLabel6.Text = MioResources.RedeCAN + ":";
            this.mioLabel8.Text = MioResources.ConfigSerie_;
            this.mioLabel7.Text = MioResources.PortaSerie + ":";
            this.mioLabel9.Text = MioResources.ServidorCAN_;
            this.mioLabel4.Text = MioResources.Tipo + ":";
            this.mioLabel3.Text = MioResources.Nome + ":";
        }

        /// <summary>
        /// Hides the base Item behind a typed view; the getter yields null when the base item is
        /// not a RedeCan.
        /// </summary>
        public new RedeCan Item
        {
            get { return base.Item as RedeCan; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.tbEnderecoIP.Bind(this.Item, "EthernetIP");
            this.tbNome.Bind(this.Item, "Nome");
            this.tbPortTCP.Bind(this.Item, "EthernetPort");
            this.tbRedeCan.Bind(this.Item, "NetID");
            this.cmbTipo.Bind<CanNetTypes>(this.Item, "TipoAsInt");
            this.tbSerialPort.Bind(this.Item, "SerialPorta");
            this.cmbConfigSerie.Bind<SerialConfigs>(this.Item, "SerialConfigAsInt", EnumT.ToString<SerialConfigs>);
            this.cmbPosto.Bind<QuabeLor.Business.Config.RedeSIGE.Postos.PostoList>(this.Item, "refPosto");
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The type is read from the bound item rather than from the combo, so the panels
            // reflect whatever Tipo the item holds. In the default case pCanPCI and pCanConv keep
            // their state but stay unseen, because their parent pCan is hidden.
            switch (this.Item.Tipo)
            {
                case CanNetTypes.CANConv:
                    this.pCan.Visible = true;
                    this.pCanConv.Visible = true;
                    this.pCanPCI.Visible = false;
                    this.pEthernet.Visible = false;
                    break;
                case CanNetTypes.Ethernet:
                    this.pCan.Visible = false;
                    this.pCanPCI.Visible = false;
                    this.pCanConv.Visible = false;
                    this.pEthernet.Visible = true;
                    break;
                case CanNetTypes.PCI:
                    this.pCan.Visible = true;
                    this.pCanPCI.Visible = true;
                    this.pCanConv.Visible = false;
                    this.pEthernet.Visible = false;
                    break;
                default:
                    this.pCan.Visible = false;
                    this.pEthernet.Visible = false;
                    break;
            }
        }

        private void cbTipo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears values entered for the previous type so they do not carry over to the newly
            // chosen one.
            this.tbEnderecoIP.Text = "";
            this.tbPortTCP.Text = "0";
            this.tbRedeCan.Text = "0";
            this.tbSerialPort.Text = "";

            // Setting SelectedIndex to 0 on an empty combo throws, so the reset runs only when
            // options exist.
            if (this.cmbConfigSerie.Items.Count > 0)
            {
                this.cmbConfigSerie.SelectedIndex = 0;
            }
        }

        public override Result Save()
        {
            var result = base.Save();
            // The base result is returned unchanged; the notice appears only when it is Ok.
            if (result.Ok)
                MsgBox.Go(MsgTipo.Warning, "É necessário reiniciar o serviço QuabeLor CAN para as alterações terem efeito.", MsgBots.Ok);

            return result;
        }
    }
}
