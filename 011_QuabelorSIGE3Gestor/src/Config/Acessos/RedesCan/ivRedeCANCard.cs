/*
 * Edits one CAN network card record in a form with name, CAN ID, model, card reading type and
 * mode, plus mode-dependent links to an access point, restaurant, room and direction. The
 * constructor sets translated labels and stacks the restaurant panel over the access-point panel.
 * DataBind ties each control to a property of the card. Changing the mode shows only the panels
 * that mode uses and zeroes the other references. Save writes the card and exactly one linked
 * terminal record (room or access), deleting the other kind if it exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Hardware;
using QuabeLor.Forms;
using QuabeLor.Business.Config.RedeSIGE;
using QuabeLor.Forms.NewForms;
using QuabeLor.Partners;
using QuabeLor.Types.Enums2;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan
{
    /// <summary>
    /// Item viewer whose Item is a RedeCanCard; the base class supplies panel1, Title, Action and
    /// the base save.
    /// </summary>
    public class ivRedeCANCard : QuabeLor.Forms.NewForms.ItemViewer
    {
        /// <summary>
        /// Holds the restaurant combo; the constructor moves it onto pacesso's position, so the two
        /// never show together.
        /// </summary>
        private QuabeLor.Forms.Containers.MioPanel pRefeitorio;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbRefeitorio;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox miocbTipoLerNCartao;
        /// <summary>
        /// Holds the access-point combo and also contains gSala at its origin, so the room combo
        /// can only appear while this panel is visible.
        /// </summary>
        private QuabeLor.Forms.Containers.MioPanel pacesso;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbAcessoPonto;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCanID;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbmodelo;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbmodo;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        /// <summary>
        /// Holds the direction combo bound to Sentido; shown only in the Acessos and room modes.
        /// </summary>
        private QuabeLor.Forms.Containers.MioPanel gsentido;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTipoAcesso;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblRede;
        /// <summary>
        /// Room panel placed over the access-point combo inside pacesso; shown only in the
        /// ContaControl and ControloSalasLista modes.
        /// </summary>
        private QuabeLor.Forms.Containers.MioPanel gSala;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbSala;
        private QuabeLor.Forms.Common.MioLabel lbSala;
        private System.ComponentModel.IContainer components = null;

        public ivRedeCANCard()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Rede.CANPlacas;
            this.Title = QuabeLor.Strings.MioResources.RedeCAN + " - " + QuabeLor.Strings.MioResources.Placa;

            // Both panels share one slot in the layout; at most one is made visible by the mode
            // handler.
            pRefeitorio.Top = pacesso.Top;
            pRefeitorio.Left = pacesso.Left;
            mioLabel6.Text = QuabeLor.Strings.MioResources.TipoCartao;
            mioGroupBox1.Text = QuabeLor.Strings.MioResources.RedeCAN;
            mioLabel7.Text = QuabeLor.Strings.MioResources.Refeitorio + ":";
            mioLabel4.Text = QuabeLor.Strings.MioResources.PontoAcesso + ":";
            mioLabel1.Text = QuabeLor.Strings.MioResources.Modo + ":";
            mioLabel2.Text = QuabeLor.Strings.MioResources.Modelo_;
            mioLabel5.Text = QuabeLor.Strings.MioResources.PlacaCanID_;
            mioLabel3.Text = QuabeLor.Strings.MioResources.Nome + ":";
            mioLabel8.Text = QuabeLor.Strings.MioResources.TipoAcesso + ":";
            lbSala.Text = QuabeLor.Strings.MioResources.Sala + ":";
        }

        /// <summary>
        /// Typed view of base.Item; returns null if the base item is not a RedeCanCard.
        /// </summary>
        public RedeCanCard Item
        {
            get
            {
                return base.Item as RedeCanCard;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Reads Item.RedeCan, so the card must already be tied to a network before binding.
            lblRede.Bind(Item.RedeCan, "Nome");
            cbmodo.Bind<CanCardModes>(Item, "Modo");
            tbNome.Bind(Item, "Nome");
            cbmodelo.Bind<CanCardTypes>(Item, "Modelo");
            tbCanID.Bind(Item, "CardID");
            // Resets the multiple-access flag to false on every bind, whatever was loaded.
            Item.AcessosMultiplos = false;

            miocbTipoLerNCartao.Bind<TipoLeituraCartoes>(Item, "LerNCartao");
            cbAcessoPonto.Bind<AcessoPontoList>(Item, "refAcessoPonto");
            cbRefeitorio.Bind<RefeitorioList>(Item, "refRefeitorio");
            cbTipoAcesso.Bind<AccessTypes>(Item, "Sentido");
            cbSala.Bind<QuabeLor.Business.Salas.SalaList>(Item, "refSala");
        }

        private void cbmodo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads the mode from the card, not the combo. In each mode it clears the references
            // that mode does not use, so a stale link from an earlier choice is not saved.
            switch (Item.Modo)
            {
                // Plain access: access point and direction shown, restaurant and room cleared.
                case CanCardModes.Acessos:                    
                    gSala.Visible = false;
                    gsentido.Visible = true;
                    pacesso.Visible = true;
                    pRefeitorio.Visible = false;
                    Item.refRefeitorio = 0;
                    Item.refSala = 0;


                    break;
                // Cycle access: like Acessos but the direction is hidden.
                case CanCardModes.AcessosCiclo:
                    gSala.Visible = false;
                    gsentido.Visible = false;
                    pacesso.Visible = true;
                    pRefeitorio.Visible = false;
                    Item.refRefeitorio = 0;
                    Item.refSala = 0;


                    break;
                // Both restaurant modes show only the restaurant combo and clear the access point
                // and room.
                case CanCardModes.Refeitorio:
                case CanCardModes.Refeitorio_Acessos:
                    gSala.Visible = false;
                    gsentido.Visible = false;
                    pacesso.Visible = false;
                    pRefeitorio.Visible = true;
                    Item.refAcessoPonto = 0;
                    Item.refSala = 0;

                    break;

                // Room modes show pacesso so that gSala, nested inside it, is visible; the
                // restaurant and access point are cleared.
                case CanCardModes.ContaControl:
                case CanCardModes.ControloSalasLista:
                    gSala.Visible = true;
                    gsentido.Visible = true;
                    pacesso.Visible = true;
                    pRefeitorio.Visible = false;
                    Item.refRefeitorio = 0;
                    Item.refAcessoPonto = 0;

                    break;
                // Unknown mode hides every panel but leaves all references as they were.
                default:
                    gSala.Visible = false;
                    gsentido.Visible = false;
                    pacesso.Visible = false;
                    pRefeitorio.Visible = false;
                    
                    break;
            }
        }

        /// <summary>
        /// A new card is saved first so it has an ID. For an existing card, the linked record is
        /// written before the card itself. If the insert or update fails, the card changes are not
        /// saved, and the linked record's message is returned.
        /// </summary>
        public override Result Save()
        {
            bool error = false;
            string error_str = "";

            // A failed first save leaves ID at 0; the result is returned unchanged and no terminal
            // record is written.
            if (Item.ID == 0)
            {
                Result created = base.Save();
                if (Item.ID == 0)
                    return created;
            }

            // Set before the branch, even in the room branch where the access terminal may then be
            // deleted.
            Item.AcessoTerminal.deleted = Deleteds.Active;
            // Room modes keep a SalaTerminal keyed by refCan; every other mode keeps an
            // AcessoTerminal keyed by refRedeCanCard.
            if (Item.Modo == CanCardModes.ContaControl || Item.Modo == CanCardModes.ControloSalasLista)
            {
                if (Item.SalaTerminal.ID == 0)
                {
                    Item.SalaTerminal.refCan = Item.ID;
                    // Insert returns the new ID; 0 is treated as failure.
                    Item.SalaTerminal.ID = Item.SalaTerminal.Insert();
                    error = Item.SalaTerminal.ID == 0;
                }
                else
                    error = !Item.SalaTerminal.Update();
                // The message is read whether or not the write failed, but it is used only when
                // error is true.
                error_str = Item.SalaTerminal.ErrorMsg();

                // Removes the other terminal kind so the card keeps one link. The delete result is
                // not checked.
                if (Item.AcessoTerminal.ID != 0)
                {
                    Item.AcessoTerminal.Delete();
                }

            }
            else
            {
                if (Item.AcessoTerminal.ID == 0)
                {
                    Item.AcessoTerminal.refRedeCanCard = Item.ID;
                    Item.AcessoTerminal.ID = Item.AcessoTerminal.Insert();
                    error = Item.AcessoTerminal.ID == 0;
                }
                else
                    error = !Item.AcessoTerminal.Update();
                error_str = Item.AcessoTerminal.ErrorMsg();

                if (Item.SalaTerminal.ID != 0)
                {
                    Item.SalaTerminal.Delete();
                }

            }
            if (error)
                return Result.Error(error_str);

            // For a new card this is the second base save, now after its terminal is written.
            return base.Save();
        }

        /// <summary>
        /// Disposes the designer container that owns the combos and text boxes, then the base
        /// viewer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code. All mode panels start hidden until the mode handler runs, and
        /// the mode combo's change event is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.miocbTipoLerNCartao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lblRede = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pRefeitorio = new QuabeLor.Forms.Containers.MioPanel();
            this.cbRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.pacesso = new QuabeLor.Forms.Containers.MioPanel();
            this.gSala = new QuabeLor.Forms.Containers.MioPanel();
            this.cbSala = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbSala = new QuabeLor.Forms.Common.MioLabel();
            this.cbAcessoPonto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbmodelo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbmodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.tbCanID = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.gsentido = new QuabeLor.Forms.Containers.MioPanel();
            this.cbTipoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.pRefeitorio.SuspendLayout();
            this.pacesso.SuspendLayout();
            this.gSala.SuspendLayout();
            this.gsentido.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gsentido);
            this.panel1.Controls.Add(this.pRefeitorio);
            this.panel1.Controls.Add(this.miocbTipoLerNCartao);
            this.panel1.Controls.Add(this.pacesso);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Controls.Add(this.mioLabel6);
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.tbCanID);
            this.panel1.Controls.Add(this.cbmodelo);
            this.panel1.Controls.Add(this.mioLabel5);
            this.panel1.Controls.Add(this.cbmodo);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(317, 272);
            // 
            // miocbTipoLerNCartao
            // 
            this.miocbTipoLerNCartao.AutoSort = true;
            this.miocbTipoLerNCartao.CanHaveNull = false;
            this.miocbTipoLerNCartao.ConstrutorVazio = false;
            this.miocbTipoLerNCartao.DisableSearch = false;
            this.miocbTipoLerNCartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miocbTipoLerNCartao.FormattingEnabled = true;
            this.miocbTipoLerNCartao.InListRefresh = false;
            this.miocbTipoLerNCartao.Location = new System.Drawing.Point(130, 129);
            this.miocbTipoLerNCartao.Name = "miocbTipoLerNCartao";
            this.miocbTipoLerNCartao.NullName = "Nenhum";
            this.miocbTipoLerNCartao.Size = new System.Drawing.Size(160, 21);
            this.miocbTipoLerNCartao.TabIndex = 37;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(15, 132);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(65, 13);
            this.mioLabel6.TabIndex = 36;
            this.mioLabel6.Text = "Tipo Cartão:";
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lblRede);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(9, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(298, 39);
            this.mioGroupBox1.TabIndex = 35;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Rede CAN";
            // 
            // lblRede
            // 
            this.lblRede.AutoSize = true;
            this.lblRede.Location = new System.Drawing.Point(6, 16);
            this.lblRede.Name = "lblRede";
            this.lblRede.Size = new System.Drawing.Size(0, 13);
            this.lblRede.TabIndex = 0;
            // 
            // pRefeitorio
            // 
            this.pRefeitorio.Controls.Add(this.cbRefeitorio);
            this.pRefeitorio.Controls.Add(this.mioLabel7);
            this.pRefeitorio.Location = new System.Drawing.Point(313, 183);
            this.pRefeitorio.Name = "pRefeitorio";
            this.pRefeitorio.Size = new System.Drawing.Size(298, 38);
            this.pRefeitorio.TabIndex = 34;
            this.pRefeitorio.Visible = false;
            // 
            // cbRefeitorio
            // 
            this.cbRefeitorio.AutoSort = true;
            this.cbRefeitorio.CanHaveNull = false;
            this.cbRefeitorio.ConstrutorVazio = false;
            this.cbRefeitorio.DisableSearch = false;
            this.cbRefeitorio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRefeitorio.FormattingEnabled = true;
            this.cbRefeitorio.InListRefresh = false;
            this.cbRefeitorio.Location = new System.Drawing.Point(121, 6);
            this.cbRefeitorio.Name = "cbRefeitorio";
            this.cbRefeitorio.NullName = "Nenhum";
            this.cbRefeitorio.Size = new System.Drawing.Size(160, 21);
            this.cbRefeitorio.TabIndex = 10;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(6, 6);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(109, 21);
            this.mioLabel7.TabIndex = 9;
            this.mioLabel7.Text = "Refeitório:";
            // 
            // pacesso
            // 
            this.pacesso.Controls.Add(this.gSala);
            this.pacesso.Controls.Add(this.cbAcessoPonto);
            this.pacesso.Controls.Add(this.mioLabel4);
            this.pacesso.Location = new System.Drawing.Point(9, 183);
            this.pacesso.Name = "pacesso";
            this.pacesso.Size = new System.Drawing.Size(298, 38);
            this.pacesso.TabIndex = 33;
            this.pacesso.Visible = false;
            // 
            // gSala
            // 
            this.gSala.Controls.Add(this.cbSala);
            this.gSala.Controls.Add(this.lbSala);
            this.gSala.Location = new System.Drawing.Point(0, 0);
            this.gSala.Name = "gSala";
            this.gSala.Size = new System.Drawing.Size(298, 38);
            this.gSala.TabIndex = 39;
            this.gSala.Visible = false;
            // 
            // cbSala
            // 
            this.cbSala.AutoSort = true;
            this.cbSala.CanHaveNull = false;
            this.cbSala.ConstrutorVazio = false;
            this.cbSala.DisableSearch = false;
            this.cbSala.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSala.FormattingEnabled = true;
            this.cbSala.InListRefresh = false;
            this.cbSala.Location = new System.Drawing.Point(121, 3);
            this.cbSala.Name = "cbSala";
            this.cbSala.NullName = "Nenhum";
            this.cbSala.Size = new System.Drawing.Size(160, 21);
            this.cbSala.TabIndex = 10;
            // 
            // lbSala
            // 
            this.lbSala.AutoEllipsis = true;
            this.lbSala.DoNotTranslate = false;
            this.lbSala.IsTranslated = false;
            this.lbSala.Location = new System.Drawing.Point(6, 3);
            this.lbSala.Name = "lbSala";
            this.lbSala.Size = new System.Drawing.Size(109, 21);
            this.lbSala.TabIndex = 9;
            this.lbSala.Text = "Sala:";
            // 
            // cbAcessoPonto
            // 
            this.cbAcessoPonto.AutoSort = true;
            this.cbAcessoPonto.CanHaveNull = false;
            this.cbAcessoPonto.ConstrutorVazio = false;
            this.cbAcessoPonto.DisableSearch = false;
            this.cbAcessoPonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAcessoPonto.FormattingEnabled = true;
            this.cbAcessoPonto.InListRefresh = false;
            this.cbAcessoPonto.Location = new System.Drawing.Point(121, 3);
            this.cbAcessoPonto.Name = "cbAcessoPonto";
            this.cbAcessoPonto.NullName = "Nenhum";
            this.cbAcessoPonto.Size = new System.Drawing.Size(160, 21);
            this.cbAcessoPonto.TabIndex = 10;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(6, 3);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(109, 21);
            this.mioLabel4.TabIndex = 9;
            this.mioLabel4.Text = "Ponto de Acesso:";
            // 
            // cbmodelo
            // 
            this.cbmodelo.AutoSort = true;
            this.cbmodelo.CanHaveNull = false;
            this.cbmodelo.ConstrutorVazio = false;
            this.cbmodelo.DisableSearch = false;
            this.cbmodelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbmodelo.FormattingEnabled = true;
            this.cbmodelo.InListRefresh = false;
            this.cbmodelo.Location = new System.Drawing.Point(130, 102);
            this.cbmodelo.Name = "cbmodelo";
            this.cbmodelo.NullName = "Nenhum";
            this.cbmodelo.Size = new System.Drawing.Size(160, 21);
            this.cbmodelo.TabIndex = 32;
            // 
            // cbmodo
            // 
            this.cbmodo.AutoSort = true;
            this.cbmodo.CanHaveNull = false;
            this.cbmodo.ConstrutorVazio = false;
            this.cbmodo.DisableSearch = false;
            this.cbmodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbmodo.FormattingEnabled = true;
            this.cbmodo.InListRefresh = false;
            this.cbmodo.Location = new System.Drawing.Point(130, 156);
            this.cbmodo.Name = "cbmodo";
            this.cbmodo.NullName = "Nenhum";
            this.cbmodo.Size = new System.Drawing.Size(160, 21);
            this.cbmodo.TabIndex = 31;
            this.cbmodo.SelectedIndexChanged += new System.EventHandler(this.cbmodo_SelectedIndexChanged);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(15, 159);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(37, 13);
            this.mioLabel1.TabIndex = 26;
            this.mioLabel1.Text = "Modo:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(15, 105);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(45, 13);
            this.mioLabel2.TabIndex = 28;
            this.mioLabel2.Text = "Modelo:";
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(15, 80);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(70, 13);
            this.mioLabel5.TabIndex = 29;
            this.mioLabel5.Text = "Placa CanID:";
            // 
            // tbCanID
            // 
            this.tbCanID.Location = new System.Drawing.Point(130, 76);
            this.tbCanID.MaxLength = 9;
            this.tbCanID.Name = "tbCanID";
            this.tbCanID.OnlyNumbers = false;
            this.tbCanID.Size = new System.Drawing.Size(160, 20);
            this.tbCanID.TabIndex = 30;
            this.tbCanID.Text = "0";
            this.tbCanID.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(15, 54);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(38, 13);
            this.mioLabel3.TabIndex = 25;
            this.mioLabel3.Text = "Nome:";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(130, 50);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(160, 20);
            this.tbNome.TabIndex = 27;
            // 
            // gsentido
            // 
            this.gsentido.Controls.Add(this.cbTipoAcesso);
            this.gsentido.Controls.Add(this.mioLabel8);
            this.gsentido.Location = new System.Drawing.Point(9, 227);
            this.gsentido.Name = "gsentido";
            this.gsentido.Size = new System.Drawing.Size(298, 38);
            this.gsentido.TabIndex = 38;
            this.gsentido.Visible = false;
            // 
            // cbTipoAcesso
            // 
            this.cbTipoAcesso.AutoSort = true;
            this.cbTipoAcesso.CanHaveNull = false;
            this.cbTipoAcesso.ConstrutorVazio = false;
            this.cbTipoAcesso.DisableSearch = false;
            this.cbTipoAcesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoAcesso.FormattingEnabled = true;
            this.cbTipoAcesso.InListRefresh = false;
            this.cbTipoAcesso.Location = new System.Drawing.Point(121, 3);
            this.cbTipoAcesso.Name = "cbTipoAcesso";
            this.cbTipoAcesso.NullName = "Nenhum";
            this.cbTipoAcesso.Size = new System.Drawing.Size(160, 21);
            this.cbTipoAcesso.TabIndex = 10;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(6, 3);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(109, 21);
            this.mioLabel8.TabIndex = 9;
            this.mioLabel8.Text = "Sentido:";
            // 
            // ivRedeCANCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRedeCANCard";
            this.Size = new System.Drawing.Size(327, 362);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.pRefeitorio.ResumeLayout(false);
            this.pacesso.ResumeLayout(false);
            this.gSala.ResumeLayout(false);
            this.gsentido.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
