/*
 * Shows and edits one card record in a form with card and holder sections. The constructor caps
 * the number field by the configured digit count and registers three dialog commands (release,
 * replace, view holder), each with an enable predicate and a permission name. DataBind prepares
 * the item, binds the editable controls to its properties and copies holder data into read-only
 * boxes. The release and replace handlers change the item and then call DataBind again so the form
 * shows the new state. A global VerificaBloqueados flag locks the validity and serial fields, both
 * in DataBind and in the two CheckedChanged handlers.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Security;
using SecurityNS;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Business.Entidades;
using QuabeLor.Types.Enums;
using QuabeLor.Resources;
using QuabeLor.Applications;
using QuabeLor.SIGE3.Gestor.CartoesFree;

namespace QuabeLor.SIGE3.Gestor.Cartoes
{
    public class ivCartoes : ItemViewer
    {
        #region Constructores
        public ivCartoes()
        {
            InitializeComponent();

            // Builds a run of nines as long as CartaoMaxDigitos, so 6 digits gives "999999" and a
            // maximum of 999999. This must run after InitializeComponent, because it replaces the
            // designer's maximum of 999999999.
            String numDigitos = "".PadRight(MioApplication.SIGE.Params.CartaoMaxDigitos, '9');
            this.nudNumCartao.Maximum = decimal.Parse(numDigitos);

            Action = Securities.Utilizadores.Cartoes.Cartao;

            Title = MioResources.Cartao;

            // Release is gated by TemUtilizadorLibertar, which needs a holder and type 2. Replace
            // and view-holder are gated by TemUtilizador, which needs only a holder.
            AddDialogCommand<Cartao>(QuabeLor.Strings.MioResources.LibertarCartao, QuabeLor.Resources.Properties.Resources.icon_cartao_libertar,
                LibertarCartao, TemUtilizadorLibertar, Securities.Utilizadores.Cartoes.Libertar.ActionName);

            AddDialogCommand<Cartao>(QuabeLor.Strings.MioResources.CartaoSubstituicao, QuabeLor.Resources.Properties.Resources.icon_cartao_substituir,
               CartaoSubstituicao, TemUtilizador, Securities.Utilizadores.Cartoes.SubstituirCartao.ActionName);

            AddDialogCommand<Cartao>(QuabeLor.Strings.MioResources.VerUtilizador, QuabeLor.Resources.Properties.Resources.Utilizadores,
                verUser, TemUtilizador, Securities.Utilizadores.Utilizador.ActionName);

            // The technology group stays visible only when MultiCartao is NaoMultiCartao.
            if (MioApplication.SIGE.Params.MultiCartao != MultiCartaoTipos.NaoMultiCartao)
                gbTecnologia.Visible = false;

            AtribuirNomes();
        }
        #endregion

        #region Métodos

        private void AtribuirNomes()
        {
            cGroupBox1.Text = MioResources.DadosCartao;
            chkValidade.Text = MioResources.AtivaValidade;
            cLabel4.Text = MioResources.Validade;
            cLabel3.Text = MioResources.Tipo;
            cLabel2.Text = MioResources.Emissao;
            cLabel1.Text = MioResources.Numero;
            cGroupBox2.Text = MioResources.DadosUtilizador;
            cLabel7.Text = MioResources.Nome;
            cLabel6.Text = MioResources.Tipo;
            cLabel5.Text = MioResources.Processo;
            cLabel8.Text = MioResources.N_serie;
            ckalterarserial.Text = MioResources.Alterar_N_serie;
            ckBypasscard.Text = MioResources.Terminais_Passa_apenas_cartao;
        }
        public bool TemUtilizadorLibertar(Cartao card)
        {
            // Type 2 is also the type that CartaoSubstituicao lists as replacement candidates.
            return card != null && card.Utilizador != null && card.TipoAsInt == 2;
        }
        public bool TemUtilizador(Cartao card)
        {
            return card != null && card.Utilizador != null;
        }
        /// <summary>
        /// The getter casts with 'as', so a base item that is not a Cartao reads as null here.
        /// </summary>
        public new Cartao Item
        {
            set { base.Item = value; }
            get { return base.Item as Cartao; }
        }
        #endregion

        #region Actions
        /// <summary>
        /// Works from Item, not from the argument. It returns None when there is no holder,
        /// otherwise whatever the user viewer returns.
        /// </summary>
        DialogResult verUser(Cartao x)
        {
            if (Item.Utilizador != null)
                return ivUtilizadores.Show(Item.Utilizador, false);
            return DialogResult.None;
        }
        #endregion

        #region DataBind

        protected override void DataBind()
        {
            base.DataBind();

            // A record with ID 0 goes through InsertTemp before any control is bound to it.
            if (Item.ID == 0)
                Item.InsertTemp();
            // A card number of zero or less is replaced with CartaoList.DefaultCardNumber() before
            // the numeric field binds, so the field shows that default.
            if (Item.CardNumber <= 0)
                Item.CardNumber = CartaoList.DefaultCardNumber();
            tbserial.Bind(Item, "Serial");

            this.nudNumCartao.Bind(Item, "CardNumber");

            txtEmissao.Text = Item.DataEmissaoAsStr;
            txtEmissao.Enabled = false;

            cmbTipo.Bind<CartaoTipoList>(Item, "TipoAsInt", "Nome", CartaoTipoList.SelectAll(QuabeLor.Sige3.Business.Sige3AppBase.Database), "Tipo");

            dtpValidade.Bind(Item, "DataValidade");
            chkValidade.Bind(Item, "ValidadeActiva");
            // Set after the checkbox is bound so it matches the stored ValidadeActiva flag. Later
            // toggles go through chkValidade_CheckedChanged.
            dtpValidade.Enabled = chkValidade.Checked;
            ckBypasscard.Bind(Item, "BypassCard");

            // These are copies, not bindings, so they only refresh when DataBind runs again, as it
            // does after a release or a replacement.
            txtProcesso.Text = Item.UtilizadorProcessoStr;
            txtTipo.Text = Item.UtilizadorGrupoNome;
            txtNomeUser.Text = Item.UtilizadorNomeCompleto;
            txtProcesso.Enabled = false;
            txtTipo.Enabled = false;
            txtNomeUser.Enabled = false;

            // In per-establishment mode the user picks the establishment. Otherwise the group is
            // hidden and a refEstablecimento of 0 is filled with the default entity's ID.
            if (MioApplication.Params.ModoFuncionamentoSistema == FuncionamentoSistemaTipos.PorEstabelecimento)
            {
                cbEntidade.Bind<EstablecimentoList>(Item, "refEstablecimento");
                gbEntidade.Visible = true;
            }
            else
            {
                this.gbEntidade.Visible = false;
                if (Item.refEstablecimento == 0)
                    Item.refEstablecimento = Establecimento.GetDefaultEntidade().ID;				
            }

            cmbTipoTecnologia.Bind<CartaoTipoTecnologia>(Item, "TipoTecnologia", EnumT.ToString);
			// Runs last so it overrides the Enabled value set earlier from chkValidade. The
			// handlers below check the same flag, so toggling the checkboxes cannot re-enable
			// these fields.
			if (MioApplicationBase.Instance.VerificaBloqueados)
			{
				chkValidade.Enabled = false;
				dtpValidade.Enabled = false;
				tbserial.Enabled = false;
				ckalterarserial.Enabled = false;
			}
		}

        #endregion

        #region Dialog Methods
        /// <summary>
        /// Returns Ignore when there is no holder and No when the user declines. It returns OK
        /// after Item.Libertar() and a rebind.
        /// </summary>
        DialogResult LibertarCartao(Cartao x)
        {
            if (Item.Utilizador == null)
                return DialogResult.Ignore;

            var res = MsgBox.Go(MsgTipo.Question, MioResources.QuerLibertarEsteCartao, MsgBots.Yes | MsgBots.No);
            if (res == DialogResult.Yes)
            {
                Item.Libertar();
                DataBind();
                return DialogResult.OK;
            }
            return DialogResult.No;
        }
        /// <summary>
        /// Lets the user pick one of the type-2 cards. After confirmation, Atribuir receives the
        /// current holder and the current card. Item then becomes the picked card and the form
        /// rebinds to it. Cancelling the pick or declining returns No.
        /// </summary>
        DialogResult CartaoSubstituicao(Cartao x)
        {
            if (Item.Utilizador == null)
                return DialogResult.Ignore;

            var card = ListViewer.ShowSelect<lvCartoesFree, Cartao>(CartaoList.GetByTipo(2));

            if (card != null)
            {
                if (MsgBox.Go(MsgTipo.Question, MioResources.QuerAtribuirCartaoSubstituicao, MsgBots.Yes | MsgBots.No) == DialogResult.Yes)
                {
                    card.Atribuir(Item.Utilizador, Item);
                    Item = card;
                    DataBind();
                    return DialogResult.OK;
                }
            }
            return DialogResult.No;
        }
        #endregion

        private void chkValidade_CheckedChanged(object sender, EventArgs e)
        {
			// The flag keeps the date locked even while the checkbox is toggled.
			if (!MioApplicationBase.Instance.VerificaBloqueados)
				dtpValidade.Enabled = chkValidade.Checked;
		}

		private void ckalterarserial_CheckedChanged(object sender, EventArgs e)
		{
			// tbserial starts disabled in the designer, and this checkbox is the only control that
			// enables it.
			if (!MioApplicationBase.Instance.VerificaBloqueados)
				tbserial.Enabled = ckalterarserial.Checked;
		}
		#region InitializeComponent
		#region Designer
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkValidade;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudNumCartao;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpValidade;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtEmissao;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtProcesso;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTipo;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNomeUser;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckalterarserial;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbserial;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbEntidade;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbEntidade;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbTecnologia;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipoTecnologia;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckBypasscard;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes the components container that owns every control created in
		/// InitializeComponent, then lets the base class finish.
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
        /// Designer layout. panel1 comes from ItemViewer, and the group boxes dock to the top in
        /// reverse order of being added. The designer captions and the number maximum are replaced
        /// at runtime by AtribuirNomes and the constructor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.ckBypasscard = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.ckalterarserial = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.tbserial = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.dtpValidade = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.txtEmissao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.nudNumCartao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
			this.chkValidade = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.txtNomeUser = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtTipo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtProcesso = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.gbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.gbTecnologia = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cmbTipoTecnologia = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.panel1.SuspendLayout();
			this.cGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNumCartao)).BeginInit();
			this.cGroupBox2.SuspendLayout();
			this.gbEntidade.SuspendLayout();
			this.gbTecnologia.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gbTecnologia);
			this.panel1.Controls.Add(this.gbEntidade);
			this.panel1.Controls.Add(this.cGroupBox2);
			this.panel1.Controls.Add(this.cGroupBox1);
			this.panel1.Location = new System.Drawing.Point(11, 49);
			this.panel1.Margin = new System.Windows.Forms.Padding(5);
			this.panel1.Size = new System.Drawing.Size(848, 529);
			// 
			// cGroupBox1
			// 
			this.cGroupBox1.Controls.Add(this.ckBypasscard);
			this.cGroupBox1.Controls.Add(this.ckalterarserial);
			this.cGroupBox1.Controls.Add(this.tbserial);
			this.cGroupBox1.Controls.Add(this.cLabel8);
			this.cGroupBox1.Controls.Add(this.cmbTipo);
			this.cGroupBox1.Controls.Add(this.dtpValidade);
			this.cGroupBox1.Controls.Add(this.txtEmissao);
			this.cGroupBox1.Controls.Add(this.nudNumCartao);
			this.cGroupBox1.Controls.Add(this.chkValidade);
			this.cGroupBox1.Controls.Add(this.cLabel4);
			this.cGroupBox1.Controls.Add(this.cLabel3);
			this.cGroupBox1.Controls.Add(this.cLabel2);
			this.cGroupBox1.Controls.Add(this.cLabel1);
			this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.cGroupBox1.Margin = new System.Windows.Forms.Padding(4);
			this.cGroupBox1.Name = "cGroupBox1";
			this.cGroupBox1.Padding = new System.Windows.Forms.Padding(4);
			this.cGroupBox1.Size = new System.Drawing.Size(848, 159);
			this.cGroupBox1.TabIndex = 0;
			this.cGroupBox1.TabStop = false;
			this.cGroupBox1.Text = "Dados do Cartão";
			// 
			// ckBypasscard
			// 
			this.ckBypasscard.AutoSize = true;
			this.ckBypasscard.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckBypasscard.Location = new System.Drawing.Point(375, 124);
			this.ckBypasscard.Margin = new System.Windows.Forms.Padding(4);
			this.ckBypasscard.Name = "ckBypasscard";
			this.ckBypasscard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ckBypasscard.Size = new System.Drawing.Size(239, 21);
			this.ckBypasscard.TabIndex = 12;
			this.ckBypasscard.Text = "Terminais - Passa apenas cartão";
			this.ckBypasscard.UseVisualStyleBackColor = true;
			// 
			// ckalterarserial
			// 
			this.ckalterarserial.AutoSize = true;
			this.ckalterarserial.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckalterarserial.Location = new System.Drawing.Point(89, 60);
			this.ckalterarserial.Margin = new System.Windows.Forms.Padding(4);
			this.ckalterarserial.Name = "ckalterarserial";
			this.ckalterarserial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ckalterarserial.Size = new System.Drawing.Size(128, 21);
			this.ckalterarserial.TabIndex = 11;
			this.ckalterarserial.Text = "Alterar Nº Série";
			this.ckalterarserial.UseVisualStyleBackColor = true;
			this.ckalterarserial.CheckedChanged += new System.EventHandler(this.ckalterarserial_CheckedChanged);
			// 
			// tbserial
			// 
			this.tbserial.Enabled = false;
			this.tbserial.Location = new System.Drawing.Point(88, 87);
			this.tbserial.Margin = new System.Windows.Forms.Padding(4);
			this.tbserial.Name = "tbserial";
			this.tbserial.OnlyNumbers = false;
			this.tbserial.Size = new System.Drawing.Size(159, 22);
			this.tbserial.TabIndex = 10;
			// 
			// cLabel8
			// 
			this.cLabel8.AutoSize = true;
			this.cLabel8.Location = new System.Drawing.Point(19, 95);
			this.cLabel8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel8.Name = "cLabel8";
			this.cLabel8.Size = new System.Drawing.Size(60, 17);
			this.cLabel8.TabIndex = 9;
			this.cLabel8.Text = "Nº Série";
			// 
			// cmbTipo
			// 
			this.cmbTipo.AutoSort = true;
			this.cmbTipo.CanHaveNull = false;
			this.cmbTipo.ConstrutorVazio = false;
			this.cmbTipo.DisableSearch = false;
			this.cmbTipo.FormattingEnabled = true;
			this.cmbTipo.InListRefresh = false;
			this.cmbTipo.Location = new System.Drawing.Point(375, 23);
			this.cmbTipo.Margin = new System.Windows.Forms.Padding(4);
			this.cmbTipo.Name = "cmbTipo";
			this.cmbTipo.NullName = null;
			this.cmbTipo.Size = new System.Drawing.Size(160, 24);
			this.cmbTipo.TabIndex = 8;
			// 
			// dtpValidade
			// 
			this.dtpValidade.CustomFormat = "dd-MM-yyyy";
			this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpValidade.Location = new System.Drawing.Point(375, 89);
			this.dtpValidade.Margin = new System.Windows.Forms.Padding(4);
			this.dtpValidade.Name = "dtpValidade";
			this.dtpValidade.NullToToday = true;
			this.dtpValidade.Size = new System.Drawing.Size(160, 22);
			this.dtpValidade.TabIndex = 7;
			// 
			// txtEmissao
			// 
			this.txtEmissao.Location = new System.Drawing.Point(89, 122);
			this.txtEmissao.Margin = new System.Windows.Forms.Padding(4);
			this.txtEmissao.Name = "txtEmissao";
			this.txtEmissao.OnlyNumbers = false;
			this.txtEmissao.Size = new System.Drawing.Size(159, 22);
			this.txtEmissao.TabIndex = 6;
			// 
			// nudNumCartao
			// 
			this.nudNumCartao.Location = new System.Drawing.Point(88, 25);
			this.nudNumCartao.Margin = new System.Windows.Forms.Padding(4);
			this.nudNumCartao.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.nudNumCartao.Name = "nudNumCartao";
			this.nudNumCartao.ShowMoney = false;
			this.nudNumCartao.Size = new System.Drawing.Size(160, 22);
			this.nudNumCartao.TabIndex = 5;
			// 
			// chkValidade
			// 
			this.chkValidade.AutoSize = true;
			this.chkValidade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkValidade.Location = new System.Drawing.Point(375, 63);
			this.chkValidade.Margin = new System.Windows.Forms.Padding(4);
			this.chkValidade.Name = "chkValidade";
			this.chkValidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkValidade.Size = new System.Drawing.Size(120, 21);
			this.chkValidade.TabIndex = 4;
			this.chkValidade.Text = "Ativa Validade";
			this.chkValidade.UseVisualStyleBackColor = true;
			this.chkValidade.CheckedChanged += new System.EventHandler(this.chkValidade_CheckedChanged);
			// 
			// cLabel4
			// 
			this.cLabel4.AutoSize = true;
			this.cLabel4.Location = new System.Drawing.Point(288, 94);
			this.cLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel4.Name = "cLabel4";
			this.cLabel4.Size = new System.Drawing.Size(63, 17);
			this.cLabel4.TabIndex = 3;
			this.cLabel4.Text = "Validade";
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(315, 30);
			this.cLabel3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(36, 17);
			this.cLabel3.TabIndex = 2;
			this.cLabel3.Text = "Tipo";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(19, 126);
			this.cLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(61, 17);
			this.cLabel2.TabIndex = 1;
			this.cLabel2.Text = "Emissão";
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(21, 30);
			this.cLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(58, 17);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Número";
			// 
			// cGroupBox2
			// 
			this.cGroupBox2.Controls.Add(this.txtNomeUser);
			this.cGroupBox2.Controls.Add(this.cLabel7);
			this.cGroupBox2.Controls.Add(this.txtTipo);
			this.cGroupBox2.Controls.Add(this.cLabel6);
			this.cGroupBox2.Controls.Add(this.txtProcesso);
			this.cGroupBox2.Controls.Add(this.cLabel5);
			this.cGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.cGroupBox2.Location = new System.Drawing.Point(0, 159);
			this.cGroupBox2.Margin = new System.Windows.Forms.Padding(4);
			this.cGroupBox2.Name = "cGroupBox2";
			this.cGroupBox2.Padding = new System.Windows.Forms.Padding(4);
			this.cGroupBox2.Size = new System.Drawing.Size(848, 126);
			this.cGroupBox2.TabIndex = 1;
			this.cGroupBox2.TabStop = false;
			this.cGroupBox2.Text = "Dados do Utilizador";
			// 
			// txtNomeUser
			// 
			this.txtNomeUser.Location = new System.Drawing.Point(97, 70);
			this.txtNomeUser.Margin = new System.Windows.Forms.Padding(4);
			this.txtNomeUser.Name = "txtNomeUser";
			this.txtNomeUser.OnlyNumbers = false;
			this.txtNomeUser.Size = new System.Drawing.Size(429, 22);
			this.txtNomeUser.TabIndex = 5;
			// 
			// cLabel7
			// 
			this.cLabel7.AutoSize = true;
			this.cLabel7.Location = new System.Drawing.Point(21, 75);
			this.cLabel7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel7.Name = "cLabel7";
			this.cLabel7.Size = new System.Drawing.Size(45, 17);
			this.cLabel7.TabIndex = 4;
			this.cLabel7.Text = "Nome";
			// 
			// txtTipo
			// 
			this.txtTipo.Location = new System.Drawing.Point(367, 31);
			this.txtTipo.Margin = new System.Windows.Forms.Padding(4);
			this.txtTipo.Name = "txtTipo";
			this.txtTipo.OnlyNumbers = false;
			this.txtTipo.Size = new System.Drawing.Size(160, 22);
			this.txtTipo.TabIndex = 3;
			// 
			// cLabel6
			// 
			this.cLabel6.AutoSize = true;
			this.cLabel6.Location = new System.Drawing.Point(300, 36);
			this.cLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel6.Name = "cLabel6";
			this.cLabel6.Size = new System.Drawing.Size(36, 17);
			this.cLabel6.TabIndex = 2;
			this.cLabel6.Text = "Tipo";
			// 
			// txtProcesso
			// 
			this.txtProcesso.Location = new System.Drawing.Point(97, 31);
			this.txtProcesso.Margin = new System.Windows.Forms.Padding(4);
			this.txtProcesso.Name = "txtProcesso";
			this.txtProcesso.OnlyNumbers = false;
			this.txtProcesso.Size = new System.Drawing.Size(149, 22);
			this.txtProcesso.TabIndex = 1;
			// 
			// cLabel5
			// 
			this.cLabel5.AutoSize = true;
			this.cLabel5.Location = new System.Drawing.Point(21, 36);
			this.cLabel5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.cLabel5.Name = "cLabel5";
			this.cLabel5.Size = new System.Drawing.Size(67, 17);
			this.cLabel5.TabIndex = 0;
			this.cLabel5.Text = "Processo";
			// 
			// gbEntidade
			// 
			this.gbEntidade.Controls.Add(this.cbEntidade);
			this.gbEntidade.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbEntidade.Location = new System.Drawing.Point(0, 285);
			this.gbEntidade.Margin = new System.Windows.Forms.Padding(4);
			this.gbEntidade.Name = "gbEntidade";
			this.gbEntidade.Padding = new System.Windows.Forms.Padding(4);
			this.gbEntidade.Size = new System.Drawing.Size(848, 73);
			this.gbEntidade.TabIndex = 2;
			this.gbEntidade.TabStop = false;
			this.gbEntidade.Text = "Estabelecimento";
			// 
			// cbEntidade
			// 
			this.cbEntidade.AutoSort = true;
			this.cbEntidade.CanHaveNull = false;
			this.cbEntidade.ConstrutorVazio = false;
			this.cbEntidade.DisableSearch = false;
			this.cbEntidade.FormattingEnabled = true;
			this.cbEntidade.InListRefresh = false;
			this.cbEntidade.Location = new System.Drawing.Point(97, 23);
			this.cbEntidade.Margin = new System.Windows.Forms.Padding(4);
			this.cbEntidade.Name = "cbEntidade";
			this.cbEntidade.NullName = null;
			this.cbEntidade.Size = new System.Drawing.Size(175, 24);
			this.cbEntidade.TabIndex = 9;
			// 
			// gbTecnologia
			// 
			this.gbTecnologia.Controls.Add(this.cmbTipoTecnologia);
			this.gbTecnologia.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbTecnologia.Location = new System.Drawing.Point(0, 358);
			this.gbTecnologia.Margin = new System.Windows.Forms.Padding(4);
			this.gbTecnologia.Name = "gbTecnologia";
			this.gbTecnologia.Padding = new System.Windows.Forms.Padding(4);
			this.gbTecnologia.Size = new System.Drawing.Size(848, 57);
			this.gbTecnologia.TabIndex = 3;
			this.gbTecnologia.TabStop = false;
			this.gbTecnologia.Text = "Tipo de tecnologia";
			// 
			// cmbTipoTecnologia
			// 
			this.cmbTipoTecnologia.AutoSort = true;
			this.cmbTipoTecnologia.CanHaveNull = false;
			this.cmbTipoTecnologia.ConstrutorVazio = false;
			this.cmbTipoTecnologia.DisableSearch = false;
			this.cmbTipoTecnologia.FormattingEnabled = true;
			this.cmbTipoTecnologia.InListRefresh = false;
			this.cmbTipoTecnologia.Location = new System.Drawing.Point(97, 23);
			this.cmbTipoTecnologia.Margin = new System.Windows.Forms.Padding(4);
			this.cmbTipoTecnologia.Name = "cmbTipoTecnologia";
			this.cmbTipoTecnologia.NullName = null;
			this.cmbTipoTecnologia.Size = new System.Drawing.Size(175, 24);
			this.cmbTipoTecnologia.TabIndex = 9;
			// 
			// ivCartoes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "ivCartoes";
			this.Padding = new System.Windows.Forms.Padding(9, 0, 9, 7);
			this.Size = new System.Drawing.Size(696, 543);
			this.panel1.ResumeLayout(false);
			this.cGroupBox1.ResumeLayout(false);
			this.cGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNumCartao)).EndInit();
			this.cGroupBox2.ResumeLayout(false);
			this.cGroupBox2.PerformLayout();
			this.gbEntidade.ResumeLayout(false);
			this.gbTecnologia.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
	    #endregion
	}
}
