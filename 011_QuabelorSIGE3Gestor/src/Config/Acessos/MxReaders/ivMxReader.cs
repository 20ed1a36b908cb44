/*
 * Edits one MxReader board record in a WinForms item viewer. The constructor builds the controls,
 * then sets the security action, the title and the label texts from resources. DataBind links each
 * control to a property of Item and then calls chooseModo, which shows only the combo that fits
 * the board's mode and clears references that mode does not use; picking another mode runs
 * chooseModo again. Save stores a new board first to get its ID, writes the room or access
 * terminal that matches the mode, deletes the other terminal if it has an ID, and saves the board
 * only if the terminal step succeeded.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using SecurityNS;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.MxReaders
{
    public partial class ivMxReader : ItemViewer
    {
        #region WindowsForms

        private Forms.NewForms.CommonControls.CLabel cLabel1;
        private Forms.NewForms.CommonControls.CLabel lblModo;
        private Forms.NewForms.CommonControls.CLabel cLabel6;
        private Forms.NewForms.CommonControls.CLabel cLabel5;
        private Forms.NewForms.CommonControls.CLabel cLabel3;
        private Forms.NewForms.CommonControls.CLabel cLabel2;
        private Forms.Common.MioIp txtIP;
        private Forms.NewForms.CommonControls.CTextBox txtNome;
        private Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPorta;
        private Forms.NewForms.CommonControls.CComboBox cmbPosto;
        private Forms.NewForms.CommonControls.CComboBox cmbPontoAcesso;
        private Forms.NewForms.CommonControls.CComboBox cmbModo;
        private Forms.NewForms.CommonControls.CComboBox cmbRefeitorio;
        private Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private Forms.NewForms.CommonControls.CLabel cLabel4;
        private Forms.NewForms.CommonControls.CComboBox cmbSala;
        private Forms.NewForms.CommonControls.CComboBox cbTipoAcesso;
        private Forms.NewForms.CommonControls.CLabel cLabel7;
        #endregion WindowsForms

        /// <summary>
        /// Create a new instance of iv_MxReader
        /// </summary>
        public ivMxReader()
        {
            // This must run first because the following lines overwrite the designer texts of the
            // labels it creates; cLabel4 and cLabel7 keep their designer text.
            InitializeComponent();

            Action = Securities.Sistema.Rede.PlacasMxReader;
            this.Title = Strings.MioResources.PlacaMxReader;

            ((System.Windows.Forms.Control)this.cLabel1).Text = Strings.MioResources.Nome;
            ((System.Windows.Forms.Control)this.cLabel2).Text = Strings.MioResources.IP;
            ((System.Windows.Forms.Control)this.cLabel3).Text = Strings.MioResources.Porta;
            ((System.Windows.Forms.Control)this.cLabel5).Text = Strings.MioResources.Posto;
            ((System.Windows.Forms.Control)this.cLabel6).Text = Strings.MioResources.Modo;
        }

        /// <summary>
        /// Gets the property bind window MxReader
        /// </summary>
        public Business.MxReaders.MxReader Item
        {
            // The as cast yields null when the base item is not a MxReader, so callers get null
            // rather than an exception.
            get { return base.Item as Business.MxReaders.MxReader; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Each string names the property of Item that the control reads and writes, so
            // renaming a property on MxReader requires changing these strings too.
            txtNome.Bind(this.Item, "Nome");
            txtIP.Bind(this.Item, "IP");
            nudPorta.Bind(this.Item, "Porto");

            cmbPosto.Bind<Business.Config.RedeSIGE.Postos.PostoList>(this.Item, "refPosto");
            // The mode and access type are bound through their integer properties, with
            // EnumT.ToString for the enum passed as the extra argument.
            cmbModo.Bind(this.Item, "ModoAsInt", new Func<String, Hardware.CanCardModes>(EnumT.ToString<Hardware.CanCardModes>));
            cmbPontoAcesso.Bind<Business.ControloAcessos.AcessoPontoList>(this.Item, "refAcessoPonto");
            cmbRefeitorio.Bind<Business.Config.RedeSIGE.Refeitorios.RefeitorioList>(this.Item, "refRefeitorio");

            cbTipoAcesso.Bind(this.Item, "TipoAccessoAsInt", new Func<String, Types.Enums2.AccessTypes>(EnumT.ToString<Types.Enums2.AccessTypes>));

            cmbSala.Bind<Business.Salas.SalaList>(this.Item, "refSala");

            // The lambda gives the text shown for each reader type; any value outside the four
            // cases is shown as an empty string.
            cmbTipo.Bind<Types.Enums.MxReaderTypes>(this.Item, "Tipo", p =>
            {
                switch (p)
                {
                    case Types.Enums.MxReaderTypes.OnLine: return Strings.MioResources.Online;
                    case Types.Enums.MxReaderTypes.OffLine: return Strings.MioResources.Offline;
                    case Types.Enums.MxReaderTypes.Misto: return Strings.MioResources.Misto;
                    case Types.Enums.MxReaderTypes.Server: return Strings.MioResources.Server;
                    default: return "";
                }
            });

            // This runs after binding so the visible combo matches the loaded mode; it also writes
            // to Item, for example a board loaded in EntradaRefeitorio mode gets refAcessoPonto
            // set to 0.
            chooseModo(Item.Modo);
        }

        public override Result Save()
        {
            // These collect the outcome of the terminal write; errormsg is returned only when
            // error is true.
            Boolean error = false;
            String errormsg = "";

            // A new board is saved first so that its terminal refers to its ID.
            if (Item.ID == 0)
            {
                Result created = base.Save();
                // An ID still at 0 means the first save failed, so its result is returned and no
                // terminal is written.
                if (Item.ID == 0)
                    return created;
            }

            // The access terminal is marked non-deleted before the branch, even when the room
            // branch then deletes it.
            Item.AcessoTerminal.deleted = Data.Deleteds.NonDeleted;
            if (Item.Modo == Hardware.CanCardModes.SalaEntrada || Item.Modo == Hardware.CanCardModes.SalaSaida)
            {
                if (Item.SalaTerminal.ID == 0)
                {
                    // The terminal points at the board's ID, which is why a new board has to be
                    // saved before this step.
                    Item.SalaTerminal.refMxReader = Item.ID;
                    // Insert's return value becomes the terminal ID, and a 0 counts as failure.
                    Item.SalaTerminal.ID = Item.SalaTerminal.Insert();
                    error = Item.SalaTerminal.ID == 0;
                }
                else error = !Item.SalaTerminal.Update();

                // The message is read whether or not the write failed; it only matters when error
                // is set.
                errormsg = Item.SalaTerminal.ErrorMsg();

                // Apaga o TerminalAcesso caso exista
                if (Item.AcessoTerminal.ID != 0)
                {
                    // The result of this delete is not used, so error reflects only the room
                    // terminal write.
                    Item.AcessoTerminal.Delete();
                }
            }
            else
            {
                if (Item.AcessoTerminal.ID == 0)
                {
                    Item.AcessoTerminal.refMxReader = Item.ID;
                    Item.AcessoTerminal.ID = Item.AcessoTerminal.Insert();
                    error = Item.AcessoTerminal.ID == 0;
                }
                else error = !Item.AcessoTerminal.Update();

                errormsg = Item.AcessoTerminal.ErrorMsg();

                // Apaga o TerminalSala caso exista
                if (Item.SalaTerminal.ID != 0)
                {
                    Item.SalaTerminal.Delete();
                }
            }

            // The terminal is written before the board's changes. If the terminal step fails, the
            // changes are not saved.
            if (error)
                return Result.Error(errormsg);
            else
            {
                var result = base.Save();
                // On success the user is told that the QuabeLor MXReaders service must be
                // restarted for the changes to take effect; the result is returned whether it is
                // Ok or not.
                if (result.Ok) MsgBox.Go(MsgTipo.Informacao, "É necessário reiniciar o serviço QuabeLor MXReaders para as alterações terem efeito.", MsgBots.Ok);

                return result;
            }
        }

        /// <summary>
        /// Shows the one combo that fits the mode under lblModo and zeroes references that the mode
        /// cannot use. Access modes such as TempoReal show cmbPontoAcesso and clear refRefeitorio;
        /// refectory modes show cmbRefeitorio and clear refAcessoPonto; room modes show cmbSala and
        /// clear both. Any other mode hides the label and all three combos and clears nothing. The
        /// three combos sit almost on top of each other, so only one should be visible.
        /// </summary>
        private void chooseModo(Hardware.CanCardModes modo)
        {
            switch (modo)
            {
                case Hardware.CanCardModes.AccessRegister:
                case Hardware.CanCardModes.AccessControl:
                case Hardware.CanCardModes.TempoReal:
                case Hardware.CanCardModes.TempoRealv4:
                    this.lblModo.Visible = true;
                    this.lblModo.Text = Strings.MioResources.PontoAcesso;
                    this.cmbRefeitorio.Visible = false;
                    this.cmbPontoAcesso.Visible = true;
                    this.cmbSala.Visible = false;
                    Item.refRefeitorio = 0;
                    break;
                case Hardware.CanCardModes.EntradaRefeitorio:
                case Hardware.CanCardModes.SaidaRefeitorio:
                    this.lblModo.Visible = true;
                    this.lblModo.Text = Strings.MioResources.Refeitorio;
                    this.cmbRefeitorio.Visible = true;
                    this.cmbPontoAcesso.Visible = false;
                    this.cmbSala.Visible = false;
                    Item.refAcessoPonto = 0;
                    break;
                case Hardware.CanCardModes.SalaEntrada:
                case Hardware.CanCardModes.SalaSaida:
                    this.lblModo.Visible = true;
                    this.lblModo.Text = Strings.MioResources.Sala;
                    this.cmbRefeitorio.Visible = false;
                    this.cmbPontoAcesso.Visible = false;
                    this.cmbSala.Visible = true;
                    Item.refRefeitorio = 0;
                    Item.refAcessoPonto = 0;
                    break;
                default:
                    this.lblModo.Visible = false;
                    this.cmbRefeitorio.Visible = false;
                    this.cmbPontoAcesso.Visible = false;
                    this.cmbSala.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// This reads Item.Modo rather than the combo's selection, so the panel follows whatever
        /// mode the bound Item holds when the event fires.
        /// </summary>
        private void cmbModo_SelectedIndexChanged(object sender, EventArgs e)
        {
            chooseModo(Item.Modo);
        }
    }
}
