/*
 * Edits a single RedeEthernet record. The constructor sets the security action, the title and the
 * localized label texts, and DataBind ties each input control to a property of Item. chooseModo
 * shows the one reference picker that fits the current mode and sets the references of the other
 * modes to zero. The mode combo re-runs chooseModo on every selection change, which keeps the item
 * and the visible picker in step. Save defers to the base save, and only when that succeeds does
 * it tell the user which service must be restarted.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Hardware;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Salas;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Data.Sige3;
using QuabeLor.Types;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesEthernet
{
    public partial class ivRedesEthernet : ItemViewer
    {
        public ivRedesEthernet()
        {
            InitializeComponent();
            Action = SecurityNS.Securities.Sistema.Rede.PlacasEthernet;
            Title = MioResources.PlacaRedeEthernet;
            lblNome.Text = MioResources.Nome;
            lblIP.Text = MioResources.IP;
            lblPorta.Text = MioResources.Porta;
            lblTipoCartão.Text = MioResources.TipoCartao;
            lblServidorAcessos.Text = MioResources.ServidorAcessos;
            lblModoriginal.Text = MioResources.Modo;
            mioLabel8.Text = MioResources.TipoAcesso + ":";
            
        }
        /// <summary>
        /// Hides the base Item with a typed view; if base.Item holds some other type, the as-cast
        /// yields null.
        /// </summary>
        public new RedeEthernet Item { get { return base.Item as RedeEthernet; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            txtIP.Bind(Item, "IP");
            nudPorta.Bind(Item, "Porto");
            // This is forced to false on every bind, whatever value was loaded.
            Item.AcessosMultiplos = false;
            cmbPosto.Bind<PostoList>(Item, "refPosto");
            // Mode and card-reading type are bound through integer properties, and EnumT.ToString
            // supplies the display text.
            cmbModo.Bind<CanCardModes>(Item, "ModoAsInt", EnumT.ToString);
            cmbTipo.Bind<TipoLeituraCartoes>(Item, "LerNCartaoAsInt", EnumT.ToString);
            cmbPontoAcesso.Bind<AcessoPontoList>(Item, "refAcessoPonto");
            cmbRefeitorio.Bind<RefeitorioList>(Item, "refRefeitorio");
            cbSala.Bind<SalaList>(Item, "refSala");
            cbTipoAcesso.Bind<QuabeLor.Types.Enums2.AccessTypes>(Item, "Sentido");
            
            // This runs after all bindings, so picker visibility and the cleared references match
            // the loaded mode before the user edits anything.
            chooseModo(Item.Modo);
           
        }
        /// <summary>
        /// Keeps at most one of refAcessoPonto, refRefeitorio and refSala nonzero. For example,
        /// Refeitorio or Refeitorio_Acessos shows the canteen picker and sets refAcessoPonto and
        /// refSala to 0. The three pickers share one screen position, so only the visible one is
        /// seen.
        /// </summary>
        private void chooseModo(CanCardModes modo)
        {
            switch (modo)
            {

                case CanCardModes.Acessos:
                case CanCardModes.AcessosCiclo:
                    lblModo.Visible = true;
                    lblModo.Text = MioResources.PontoAcesso;
                    cmbRefeitorio.Visible = false;
                    cmbPontoAcesso.Visible = true;
                    cbSala.Visible = false;
                    Item.refRefeitorio = 0;
                    Item.refSala = 0;
                    break;
                case CanCardModes.Refeitorio:
                case CanCardModes.Refeitorio_Acessos:
                    lblModo.Visible = true;
                    lblModo.Text = MioResources.Refeitorio;
                    cmbRefeitorio.Visible = true;
                    cmbPontoAcesso.Visible = false;
                    cbSala.Visible = false;
                    Item.refAcessoPonto = 0;
                    Item.refSala = 0;
                    break;
                case CanCardModes.ContaControl:
                case CanCardModes.ControloSalasLista:
                    lblModo.Visible = true;
                    lblModo.Text = MioResources.Sala;
                    cmbRefeitorio.Visible = false;
                    cmbPontoAcesso.Visible = false;
                    cbSala.Visible = true;
                    Item.refRefeitorio = 0;
                    Item.refAcessoPonto = 0;
                    break;
                // Any other mode hides the label and all three pickers and zeroes every reference.
                default:
                    Item.refSala = 0;
                    Item.refRefeitorio = 0;
                    Item.refAcessoPonto = 0;
                    lblModo.Visible = false;
                    cmbRefeitorio.Visible = false;
                    cmbPontoAcesso.Visible = false;
                    cbSala.Visible = false;
                    break;
      
            }
        }

        private void cmbModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the mode back from Item, not from the combo's selected value.
            chooseModo(Item.Modo);
        }

        public override QuabeLor.Result Save()
        {
            Result r= base.Save();
            if (r.Ok)
            {
                // Only Refeitorio itself gets the canteen-service message; Refeitorio_Acessos and
                // every other mode get the access-service message.
                if (Item.Modo == CanCardModes.Refeitorio)
                    MsgBox.Go(MsgTipo.Informacao, "É necessário reiniciar o serviço QuabeLor Canteen para as alterações terem efeito.", MsgBots.Ok);
                
                else
                    MsgBox.Go(MsgTipo.Informacao, "É necessário reiniciar o serviço QuabeLor Access para as alterações terem efeito.", MsgBots.Ok);
               
                
            }
            return r;
        }

        
    }
}
