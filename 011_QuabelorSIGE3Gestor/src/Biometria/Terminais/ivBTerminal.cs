/*
 * Edits one BTerminal record: the constructor sets the title, the security action and the
 * translated label texts, and stacks the canteen selector on top of the clocking-point selector.
 * DataBind ties each control to a property of the item. Changing the mode decides which of those
 * two selectors is shown and clears the reference that no longer applies. Changing the terminal
 * type proposes a default port, and a successful Save tells the user to restart the biometrics
 * service.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using System.Data.SqlClient;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.ControloAcessos;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    public partial class ivBTerminal : ItemViewer
    {
        /// <summary>
        /// Terminal type whose default port was last written into tbPorto. It starts at the enum's
        /// default value and changes only when cbTipo_SelectedIndexChanged overwrites the port, so
        /// it tells that handler whether the current port text is still an untouched default.
        /// </summary>
        private BioTerminalTipos oldTipo;

        public ivBTerminal()
        {
            this.InitializeComponent();

            this.Title = MioResources.Terminal;
            this.Action = Securities.Sistema.Rede.TerminaisBiometricos;
            this.Icon = global::QuabeLor.Resources.Properties.Resources.BioTerminais;


            this.cbModo.SelectedIndexChanged += this.cbModo_SelectedIndexChanged;

            // The canteen label and combo sit exactly over the clocking-point ones.
            // cbModo_SelectedIndexChanged keeps at most one of the two pairs visible, so they
            // share one row of the panel.
            this.cbRefeitorio.Top = this.cbPonto.Top;
            this.cbRefeitorio.Left = this.cbPonto.Left;

            this.lbRefeitorio.Top = this.lbPonto.Top;
            this.lbRefeitorio.Left = this.lbPonto.Left;

            cLabel1.Text = MioResources.Nome + ":";
            cLabel2.Text = MioResources.IP + ":";
            cLabel3.Text = MioResources.Porto + ":";
            lbPonto.Text = MioResources.Ponto + ":";
            cLabel5.Text = MioResources.Tipo + ":";
            cLabel6.Text = MioResources.Modo + ":";
            lbRefeitorio.Text = MioResources.Refeitorio + ":";
            mioLabel8.Text = MioResources.TipoAcesso + ":";
            ckFuncionamento.Text = MioResources.Usa_apenas_cartao;
            lChaveAdmin.Text = MioResources.Chave;
            this.cbPonto.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbModo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRefeitorio.DropDownStyle = ComboBoxStyle.DropDownList;

            this.cbTipo.DropDownStyle = ComboBoxStyle.DropDownList;

            // The designer hides tbPosto, and this line shows it again.
            this.tbPosto.Visible = true;
        }

        private void cbModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each group of modes also zeroes the reference whose selector it hides. In the
            // default branch both selectors are hidden and both references are zeroed, so a saved
            // terminal never keeps a clocking point or canteen the user can no longer see.
            switch (this.Item.Modo)
            {
                case CanCardModes.Off:
                case CanCardModes.SubmitTransaction:
                case CanCardModes.Hotel:
                case CanCardModes.FacialRecognition:
                    this.cbPonto.Visible = true;
                    this.lbPonto.Visible = true;

                    this.cbRefeitorio.Visible = false;
                    this.lbRefeitorio.Visible = false;
                    Item.refRefeitorio = 0;
                    this.ckFuncionamento.Visible = true;
                    break;
                case CanCardModes.Refeitorio:
                case CanCardModes.LearningResources:
                    this.cbPonto.Visible = false;
                    this.lbPonto.Visible = false;

                    this.cbRefeitorio.Visible = true;
                    this.lbRefeitorio.Visible = true;
                    Item.refAcessoPonto = 0;
                    this.ckFuncionamento.Visible = false;
                    break;
                default:
                    this.cbPonto.Visible = false;
                    this.lbPonto.Visible = false;

                    this.cbRefeitorio.Visible = false;
                    this.lbRefeitorio.Visible = false;
                    this.ckFuncionamento.Visible = false;
                    Item.refAcessoPonto = 0;
                    Item.refRefeitorio = 0;
                    break;
            }

        }

        /// <summary>
        /// Typed view of the base item. It returns null if the base item is not a BTerminal.
        /// </summary>
        public BTerminal Item
        {
            get { return base.Item as BTerminal; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // TrabalhaOnline is reset to false on every bind, before any control reads the item,
            // so this viewer never shows or keeps a true value for it.
            this.Item.TrabalhaOnline = false;

            this.tbNome.Bind(this.Item, "Nome");
            this.tbIP.Bind(this.Item, "IP");
            this.tbPorto.Bind(this.Item, "Porto");
            tbPosto.Bind(Item, "refPosto");
            tbchaveadmin.Bind(this.Item, "ChaveAdmin");

            // The clocking-point choices come from AcessoPontoList.GetByTerminalLivre for this
            // item. The style is set to DropDownList again after binding, as in the constructor,
            // so only list entries can be chosen.
            cbPonto.Bind<AcessoPontoList>(Item, "refAcessoPonto", GetAcessoPontoList());
            this.cbPonto.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRefeitorio.Bind<RefeitorioList>(Item, "refRefeitorio", GetRefeitorioList());
            this.cbRefeitorio.DropDownStyle = ComboBoxStyle.DropDownList;

            // These enum combos are bound through the integer properties TipoAsInt and ModoAsInt,
            // not through Tipo and Modo directly.
            this.cbTipo.Bind<BioTerminalTipos>(Item, "TipoAsInt");
            this.cbModo.Bind<CanCardModes>(Item, "ModoAsInt");
            this.cbTipoAcesso.Bind<QuabeLor.Types.Enums2.AccessTypes>(Item, "Sentido");
            this.ckFuncionamento.Bind(Item, "BypassCard");
            this.cbTodos.Bind(Item, "TransfereTodosAcessos");
            this.cbImportaTerminal.Bind(Item, "ImportaAutenticacaoTerminal");
        }

        /// <summary>
        /// Returns the usual port for a terminal model, or -1 when there is none. The models in the
        /// last case group fall through to default, so they also get -1. For example, Firex270
        /// gives 1471 and InBioC104 gives 1470.
        /// </summary>
        private int GetDefaultPortOfTipo(BioTerminalTipos tipo)
        {
            switch (tipo)
            {
                case BioTerminalTipos.Firex200:
                case BioTerminalTipos.Firex260:
                case BioTerminalTipos.Firex270:
                case BioTerminalTipos.Firex370:
                case BioTerminalTipos.Firex275:
                    return 1471;

                case BioTerminalTipos.ZKSO1000:
                case BioTerminalTipos.ZKSO1000V2:
                case BioTerminalTipos.ZKSoseries:
                case BioTerminalTipos.ZKSOV3:
                case BioTerminalTipos.PePasS20:
                case BioTerminalTipos.InBioBars1:
                case BioTerminalTipos.IVC103AC:
                case BioTerminalTipos.TMC200:
                    return 51211;

                case BioTerminalTipos.InBioC106:
                case BioTerminalTipos.InBioC104:
                    return 1470;

                case BioTerminalTipos.Firex370p:
                case BioTerminalTipos.uSFireX:
                case BioTerminalTipos.LintekIDSPro:
                case BioTerminalTipos.SecuGen:
                case BioTerminalTipos.Netulb:
                case BioTerminalTipos.ManoFogo:
                case BioTerminalTipos.HIKVISION:

                default:
                    return -1;
            }
        }

        /// <summary>
        /// Loads every canteen and sorts the list by Nome in ascending order using
        /// string.CompareTo.
        /// </summary>
        private RefeitorioList GetRefeitorioList()
        {
            RefeitorioList refeitorios = new RefeitorioList(Sige3AppBase.Database);
            refeitorios.SelectAll();
            refeitorios.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return refeitorios;
        }
        private AcessoPontoList GetAcessoPontoList()
        {
            return AcessoPontoList.GetByTerminalLivre(Item);
        }
        private PostoList GetPostoList()
        {
            PostoList p = PostoList.GetAll();
            p.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            return p;
        }


        private void cbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The port is replaced only if the new type has a default and the field is empty, "0",
            // or still equal to the previous type's default. Example: going from Firex200 (1471)
            // to ZKSO1000 changes the text "1471" to 51211 and records ZKSO1000. A port the user
            // typed, such as 4370, is kept. If the new type gives -1, oldTipo is left unchanged.
            int oldPorto = GetDefaultPortOfTipo(oldTipo);
            int newPorto = GetDefaultPortOfTipo(Item.Tipo);
            if (newPorto != -1 && (String.IsNullOrEmpty(tbPorto.Text) || tbPorto.Text == oldPorto.ToString() || tbPorto.Text == "0"))
            {
                Item.Porto = newPorto;
                tbPorto.Text = newPorto.ToString();
                oldTipo = Item.Tipo;
            }
        }

        /// <summary>
        /// Saving is left to the base viewer. The restart notice is shown only when the base result
        /// is Ok, and that result is returned unchanged.
        /// </summary>
        public override Result Save()
        {
            var result = base.Save();

            if (result.Ok)
                MsgBox.Go(MsgTipo.Informer, "É necessário reiniciar o serviço QuabeLor Biometria para as alterações terem efeito.", MsgBots.Ok);

            return result;
        }
    }
}
