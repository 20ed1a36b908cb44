/*
 * Provides the editor panel for one PostoHardware record, the hardware attached to a station. The
 * constructor sets the base viewer's Action and Title and replaces the designer captions with
 * MioResources text. DataBind then connects the controls to Item and to Item.PostoHardwareExtra.
 * It also fills the type list from the HardwareTipos enum and the access-point list from the
 * database. The two event handlers keep the form in step with the record: the checkbox writes
 * IsTerminal, and changing the type relabels the port field and shows or hides the activation-code
 * row and the extra group.
 */
using QuabeLor;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.Postos.Hardware
{
    public class ivHardware : ItemViewer
    {
        #region --- Properties ---

        /// <summary>
        /// Uses an `as` cast, so it yields null when base.Item is not a PostoHardware. DataBind
        /// dereferences it directly, so a PostoHardware must be assigned before binding.
        /// </summary>
        public PostoHardware Item
        {
            get { return base.Item as PostoHardware; }
            set { base.Item = value; }
        }

        #endregion

        #region --- Constructor ---

        public ivHardware()
        {
            InitializeComponent();
            base.Action = Securities.Sistema.Rede.PostosHardware;
            base.Title = MioResources.Hardware;
            // These assignments run after InitializeComponent, so they replace the designer's
            // fixed captions such as "Posto" and "Dados".
            this.cGroupBox1.Text = MioResources.Posto;
            this.cGroupBox2.Text = MioResources.Dados;
            this.cLabel1.Text = MioResources.Tipo;
            this.cLabel2.Text = MioResources.Porta;
            this.cLabel3.Text = MioResources.TipoAcesso;
            this.chkPontoAcesso.Text = MioResources.PontoAcesso;
            this.btnCancel.Text = MioResources.Cancel;
            this.btnOk.Text = MioResources.Ok;
        }

        #endregion

        #region --- Methods ---

        protected override void DataBind()
        {
            // The base binding runs first, and the bindings for this control follow it.
            base.DataBind();

            this.txtPorta.Bind(Item, "Porta");
            this.chkPontoAcesso.Bind(Item, "IsTerminal");

            // Enum.GetValues returns an untyped Array, so the loop below casts each entry into a
            // typed list. cmbTipo then offers every HardwareTipos member, shows it with
            // EnumT.ToString, and binds it to TipoAsInt.
            Array enumValues = Enum.GetValues(typeof(QuabeLor.Hardware.HardwareTipos));

            List<QuabeLor.Hardware.HardwareTipos> lstTipo = new List<QuabeLor.Hardware.HardwareTipos>();

            foreach (object item in enumValues)
                lstTipo.Add((QuabeLor.Hardware.HardwareTipos)item);

            this.cmbTipo.Bind(Item, "TipoAsInt", EnumT.ToString, lstTipo);
            // The generic overload receives only the enum type, AccessTypes, and no explicit item
            // list.
            this.cmbTipoAcesso.Bind<Types.Enums2.AccessTypes>(Item, "InOutAsInt", EnumT.ToString);
            this.cmbPontoAcesso.Bind(Item, "refAcessoPonto", GetAcessoPontoList());

            // DropDownList limits the combo to picking an existing access point, with no free
            // text.
            this.cmbPontoAcesso.DropDownStyle = ComboBoxStyle.DropDownList;
            this.chkPontoAcesso.Checked = this.Item.IsTerminal;

            this.lblPosto.Text = this.Item.PostoNome;

            this.cmbPontoAcesso.Enabled = this.chkPontoAcesso.Checked;
            this.tbCodigoAtivacao.Bind(Item, "CodigoAtivacao");
            // The activation-code label and box appear only for TF_STARTER_KIT.
            // cmbTipo_SelectedIndexChanged repeats the same test.
            lCodigoAtivacao.Visible = ((QuabeLor.Hardware.HardwareTipos)Item.Tipo == QuabeLor.Hardware.HardwareTipos.TF_STARTER_KIT);
            tbCodigoAtivacao.Visible = ((QuabeLor.Hardware.HardwareTipos)Item.Tipo == QuabeLor.Hardware.HardwareTipos.TF_STARTER_KIT);

            // These three fields bind to the separate PostoHardwareExtra object, which must be
            // non-null here.
            tbIP.Bind(Item.PostoHardwareExtra, "IP");
            tbUserVendas.Bind(Item.PostoHardwareExtra, "UserVendas");
            tbPasswordVendas.Bind(Item.PostoHardwareExtra, "PasswordVendas");
        }

        /// <summary>
        /// Writes the checkbox value straight back to Item.IsTerminal and enables the access-point
        /// combo only while it is ticked.
        /// </summary>
        private void chkPontoAcesso_CheckedChanged(object sender, EventArgs e)
        {
            Item.IsTerminal = chkPontoAcesso.Checked;
            cmbPontoAcesso.Enabled = chkPontoAcesso.Checked;
        }

        /// <summary>
        /// Loads every access point from Sige3AppBase.Database and sorts them by Nome in ascending
        /// order with string CompareTo. If the first compared element has a null Nome, the sort
        /// throws.
        /// </summary>
        private AcessoPontoList GetAcessoPontoList()
        {
            AcessoPontoList list = AcessoPontoList.SelectAll(Sige3.Business.Sige3AppBase.Database);
            list.Sort(delegate(AcessoPonto a, AcessoPonto b) { return a.Nome.CompareTo(b.Nome); });
            return list;
        }

        /// <summary>
        /// A null selection, or any type other than TF_VIRTUAL_IP, relabels the field as Porta. The
        /// visibility tests below read Item.Tipo rather than the selected item, so they reflect
        /// whatever value the item holds when the event fires.
        /// </summary>
        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Types.Enums.EnumData item = (Types.Enums.EnumData)this.cmbTipo.SelectedItem;

            if (item != null && item.Value == (int)QuabeLor.Hardware.HardwareTipos.TF_VIRTUAL_IP)
            {
                this.cLabel2.Text = MioResources.IP;
            }
            else
            {
                this.cLabel2.Text = MioResources.Porta;
            }
            lCodigoAtivacao.Visible = ((QuabeLor.Hardware.HardwareTipos)Item.Tipo == QuabeLor.Hardware.HardwareTipos.TF_STARTER_KIT);
            tbCodigoAtivacao.Visible = ((QuabeLor.Hardware.HardwareTipos)Item.Tipo == QuabeLor.Hardware.HardwareTipos.TF_STARTER_KIT);

            gbExtra.Visible =
                    (QuabeLor.Hardware.HardwareTipos)Item.Tipo == QuabeLor.Hardware.HardwareTipos.TF_WINCASH4DNETSERVER_CK;
        }

        #endregion

        #region --- Windows generated code ---

        /// <summary>
        /// Disposes the components container, then lets the base release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; panel1 is not declared here and comes from the base viewer. txtIP sits
        /// at the same point as txtPorta but starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lblPosto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.tbCodigoAtivacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lCodigoAtivacao = new System.Windows.Forms.Label();
            this.txtPorta = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.txtIP = new QuabeLor.Forms.Common.MioIp();
            this.cmbPontoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.chkPontoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cmbTipoAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gbExtra = new QuabeLor.Forms.Containers.MioGroupBox();
            this.tbPasswordVendas = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbUserVendas = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbIP = new QuabeLor.Forms.Common.MioIp();
            this.lPasswordVendas = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lUserVendas = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lIP = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.gbExtra.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbExtra);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(366, 387);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblPosto);
            this.cGroupBox1.Location = new System.Drawing.Point(15, 3);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(336, 54);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Posto";
            // 
            // lblPosto
            // 
            this.lblPosto.AutoSize = true;
            this.lblPosto.Location = new System.Drawing.Point(70, 23);
            this.lblPosto.Name = "lblPosto";
            this.lblPosto.Size = new System.Drawing.Size(13, 13);
            this.lblPosto.TabIndex = 0;
            this.lblPosto.Text = "_";
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.tbCodigoAtivacao);
            this.cGroupBox2.Controls.Add(this.lCodigoAtivacao);
            this.cGroupBox2.Controls.Add(this.txtPorta);
            this.cGroupBox2.Controls.Add(this.txtIP);
            this.cGroupBox2.Controls.Add(this.cmbPontoAcesso);
            this.cGroupBox2.Controls.Add(this.chkPontoAcesso);
            this.cGroupBox2.Controls.Add(this.cmbTipoAcesso);
            this.cGroupBox2.Controls.Add(this.cLabel3);
            this.cGroupBox2.Controls.Add(this.cLabel2);
            this.cGroupBox2.Controls.Add(this.cmbTipo);
            this.cGroupBox2.Controls.Add(this.cLabel1);
            this.cGroupBox2.Location = new System.Drawing.Point(15, 63);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(336, 185);
            this.cGroupBox2.TabIndex = 1;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Dados";
            // 
            // tbCodigoAtivacao
            // 
            this.tbCodigoAtivacao.Location = new System.Drawing.Point(134, 146);
            this.tbCodigoAtivacao.Name = "tbCodigoAtivacao";
            this.tbCodigoAtivacao.OnlyNumbers = false;
            this.tbCodigoAtivacao.Size = new System.Drawing.Size(184, 20);
            this.tbCodigoAtivacao.TabIndex = 10;
            // 
            // lCodigoAtivacao
            // 
            this.lCodigoAtivacao.AutoSize = true;
            this.lCodigoAtivacao.Location = new System.Drawing.Point(27, 149);
            this.lCodigoAtivacao.Name = "lCodigoAtivacao";
            this.lCodigoAtivacao.Size = new System.Drawing.Size(84, 13);
            this.lCodigoAtivacao.TabIndex = 9;
            this.lCodigoAtivacao.Text = "Código ativação";
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(134, 52);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.OnlyNumbers = false;
            this.txtPorta.Size = new System.Drawing.Size(67, 20);
            this.txtPorta.TabIndex = 3;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(134, 52);
            this.txtIP.Mask = "009.009.009.900";
            this.txtIP.Name = "txtIP";
            this.txtIP.PromptChar = ' ';
            this.txtIP.ResetOnSpace = false;
            this.txtIP.Size = new System.Drawing.Size(123, 20);
            this.txtIP.SkipLiterals = false;
            this.txtIP.TabIndex = 8;
            this.txtIP.Text = "  0  0  0  0";
            this.txtIP.UnfformatedIP = "0.0.0.0";
            this.txtIP.Visible = false;
            // 
            // cmbPontoAcesso
            // 
            this.cmbPontoAcesso.AutoSort = true;
            this.cmbPontoAcesso.CanHaveNull = false;
            this.cmbPontoAcesso.ConstrutorVazio = false;
            this.cmbPontoAcesso.DisableSearch = false;
            this.cmbPontoAcesso.FormattingEnabled = true;
            this.cmbPontoAcesso.InListRefresh = false;
            this.cmbPontoAcesso.Location = new System.Drawing.Point(134, 115);
            this.cmbPontoAcesso.Name = "cmbPontoAcesso";
            this.cmbPontoAcesso.NullName = null;
            this.cmbPontoAcesso.Size = new System.Drawing.Size(184, 21);
            this.cmbPontoAcesso.TabIndex = 7;
            // 
            // chkPontoAcesso
            // 
            this.chkPontoAcesso.AutoSize = true;
            this.chkPontoAcesso.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPontoAcesso.Location = new System.Drawing.Point(23, 117);
            this.chkPontoAcesso.Name = "chkPontoAcesso";
            this.chkPontoAcesso.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPontoAcesso.Size = new System.Drawing.Size(107, 17);
            this.chkPontoAcesso.TabIndex = 6;
            this.chkPontoAcesso.Text = "Ponto de Acesso";
            this.chkPontoAcesso.UseVisualStyleBackColor = true;
            this.chkPontoAcesso.CheckedChanged += new System.EventHandler(this.chkPontoAcesso_CheckedChanged);
            // 
            // cmbTipoAcesso
            // 
            this.cmbTipoAcesso.AutoSort = true;
            this.cmbTipoAcesso.CanHaveNull = false;
            this.cmbTipoAcesso.ConstrutorVazio = false;
            this.cmbTipoAcesso.DisableSearch = false;
            this.cmbTipoAcesso.FormattingEnabled = true;
            this.cmbTipoAcesso.InListRefresh = false;
            this.cmbTipoAcesso.Location = new System.Drawing.Point(134, 83);
            this.cmbTipoAcesso.Name = "cmbTipoAcesso";
            this.cmbTipoAcesso.NullName = null;
            this.cmbTipoAcesso.Size = new System.Drawing.Size(117, 21);
            this.cmbTipoAcesso.TabIndex = 5;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(20, 87);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(66, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Tipo Acesso";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(18, 56);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(32, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Porta";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(134, 20);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(184, 21);
            this.cmbTipo.TabIndex = 1;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 24);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(28, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Tipo";
            // 
            // gbExtra
            // 
            this.gbExtra.Controls.Add(this.tbPasswordVendas);
            this.gbExtra.Controls.Add(this.tbUserVendas);
            this.gbExtra.Controls.Add(this.tbIP);
            this.gbExtra.Controls.Add(this.lPasswordVendas);
            this.gbExtra.Controls.Add(this.lUserVendas);
            this.gbExtra.Controls.Add(this.lIP);
            this.gbExtra.DoNotTranslate = false;
            this.gbExtra.Location = new System.Drawing.Point(16, 257);
            this.gbExtra.Name = "gbExtra";
            this.gbExtra.Size = new System.Drawing.Size(335, 115);
            this.gbExtra.TabIndex = 2;
            this.gbExtra.TabStop = false;
            this.gbExtra.Text = "Dados Extra";
            // 
            // tbPasswordVendas
            // 
            this.tbPasswordVendas.Location = new System.Drawing.Point(133, 77);
            this.tbPasswordVendas.Name = "tbPasswordVendas";
            this.tbPasswordVendas.OnlyNumbers = false;
            this.tbPasswordVendas.PasswordChar = '*';
            this.tbPasswordVendas.Size = new System.Drawing.Size(196, 20);
            this.tbPasswordVendas.TabIndex = 7;
            // 
            // tbUserVendas
            // 
            this.tbUserVendas.Location = new System.Drawing.Point(133, 51);
            this.tbUserVendas.Name = "tbUserVendas";
            this.tbUserVendas.OnlyNumbers = false;
            this.tbUserVendas.Size = new System.Drawing.Size(196, 20);
            this.tbUserVendas.TabIndex = 6;
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(133, 25);
            this.tbIP.Mask = "009.009.009.900";
            this.tbIP.Name = "tbIP";
            this.tbIP.PromptChar = ' ';
            this.tbIP.ResetOnSpace = false;
            this.tbIP.Size = new System.Drawing.Size(136, 20);
            this.tbIP.SkipLiterals = false;
            this.tbIP.TabIndex = 5;
            this.tbIP.UnfformatedIP = "...";
            // 
            // lPasswordVendas
            // 
            this.lPasswordVendas.AutoSize = true;
            this.lPasswordVendas.Location = new System.Drawing.Point(17, 80);
            this.lPasswordVendas.Name = "lPasswordVendas";
            this.lPasswordVendas.Size = new System.Drawing.Size(53, 13);
            this.lPasswordVendas.TabIndex = 2;
            this.lPasswordVendas.Text = "Password";
            // 
            // lUserVendas
            // 
            this.lUserVendas.AutoSize = true;
            this.lUserVendas.Location = new System.Drawing.Point(17, 54);
            this.lUserVendas.Name = "lUserVendas";
            this.lUserVendas.Size = new System.Drawing.Size(29, 13);
            this.lUserVendas.TabIndex = 1;
            this.lUserVendas.Text = "User";
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.Location = new System.Drawing.Point(17, 28);
            this.lIP.Name = "lIP";
            this.lIP.Size = new System.Drawing.Size(17, 13);
            this.lIP.TabIndex = 0;
            this.lIP.Text = "IP";
            // 
            // ivHardware
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivHardware";
            this.Size = new System.Drawing.Size(376, 477);
            this.panel1.ResumeLayout(false);
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.gbExtra.ResumeLayout(false);
            this.gbExtra.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Holds the components that were constructed with it, and Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CGroupBox cGroupBox1;
        private CGroupBox cGroupBox2;
        private CComboBox cmbTipo;
        private CLabel cLabel1;
        private CTextBox txtPorta;
        private CLabel cLabel2;
        private CComboBox cmbTipoAcesso;
        private CLabel cLabel3;
        private CCheckBox chkPontoAcesso;
        private CComboBox cmbPontoAcesso;
        private MioIp txtIP;
        private CLabel lblPosto;
        private Label lCodigoAtivacao;
        private CTextBox tbCodigoAtivacao;
        private QuabeLor.Forms.Containers.MioGroupBox gbExtra;
        private CLabel lPasswordVendas;
        private CLabel lUserVendas;
        private CLabel lIP;
        private CTextBox tbPasswordVendas;
        private CTextBox tbUserVendas;
        private MioIp tbIP;
    }
}
