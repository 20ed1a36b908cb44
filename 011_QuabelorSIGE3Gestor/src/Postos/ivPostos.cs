/*
 * Edits one Posto record, covering its terminal name, IP address, description, establishment,
 * access location, warehouse and delivery point. DataBind binds each control to the Posto in Item
 * and fills the warehouse and location lists filtered by the Posto's refEstablecimento. When the
 * establishment selection changes, those two lists are queried again. The buttons in the IP group
 * resolve an IP from a name or a name from an IP, or ping the IP, using QuabeLor.Network.IP. In
 * SchoolServer mode the establishment selector is hidden and the default establishment is assigned
 * instead.
 */
namespace QuabeLor.SIGE3.Gestor.Postos
{
    using QuabeLor.Business.Armazems;
    using QuabeLor.Business.Config;
    using QuabeLor.Business.Config.RedeSIGE.Postos;
    using QuabeLor.Business.ControloAcessos;
    using QuabeLor.Business.Entidades;
    using QuabeLor.Business;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.NewForms.CommonControls;
    using System;
    using System.Drawing.Printing;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor;
using QuabeLor.Properties;

    public class ivPostos : QuabeLor.Forms.NewForms.ItemViewer
    {
                #region Designer Code
        /// <summary>
        /// Container for the designer-created components, which Dispose releases before the base
        /// class disposes.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.Common.MioBotao btnRetornarIP;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.Common.MioIp txtIP;
        private QuabeLor.Forms.Common.MioBotao btnTestarIP;
        private QuabeLor.Forms.Common.MioBotao btnRetornarNome;
        private CComboBox cmbArmazem;
        private CLabel cLabel3;
        private CLabel lblEntidade;
        private CComboBox cmbEntidade;
        private CComboBox cbLocal;
        private CLabel cLabel4;
        private CTextBox txtDescricao;
        private CLabel lblDescricao;
        private CComboBox cbPontoEntrega;
        private CLabel lPontoEntrega;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        
        #region Windows Forms Designer generated code
        
        /// <summary>
        ///         ''' Required method for Designer support - do not modify
        ///         '''' the contents of this method with the code editor.
        ///         ''' </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new CGroupBox(this.components);
            this.txtDescricao = new CTextBox(this.components);
            this.lblDescricao = new CLabel(this.components);
            this.btnRetornarIP = new QuabeLor.Forms.Common.MioBotao();
            this.txtNome = new CTextBox(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.cGroupBox2 = new CGroupBox(this.components);
            this.btnTestarIP = new QuabeLor.Forms.Common.MioBotao();
            this.btnRetornarNome = new QuabeLor.Forms.Common.MioBotao();
            this.txtIP = new QuabeLor.Forms.Common.MioIp();
            this.cLabel2 = new CLabel(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.cmbArmazem = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblEntidade = new CLabel(this.components);
            this.cmbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbLocal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel4 = new CLabel(this.components);
            this.lPontoEntrega = new CLabel(this.components);
            this.cbPontoEntrega = new CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.cGroupBox2.SuspendLayout();
            this.SuspendLayout();
            this.panel1.Controls.Add(this.cbPontoEntrega);
            this.panel1.Controls.Add(this.lPontoEntrega);
            this.panel1.Controls.Add(this.cbLocal);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.cmbEntidade);
            this.panel1.Controls.Add(this.cmbArmazem);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.lblEntidade);
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(343, 390);
            this.cGroupBox1.Controls.Add(this.txtDescricao);
            this.cGroupBox1.Controls.Add(this.lblDescricao);
            this.cGroupBox1.Controls.Add(this.btnRetornarIP);
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Location = new System.Drawing.Point(14, 9);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(318, 107);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Nome do Terminal";
            this.txtDescricao.Location = new System.Drawing.Point(84, 71);
            this.txtDescricao.MaxLength = 100;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.OnlyNumbers = false;
            this.txtDescricao.Size = new System.Drawing.Size(218, 20);
            this.txtDescricao.TabIndex = 4;
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(17, 71);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(55, 13);
            this.lblDescricao.TabIndex = 3;
            this.lblDescricao.Text = "Descrição";
            this.btnRetornarIP.CheckPermission = true;
            this.btnRetornarIP.CommandID = 0L;
            this.btnRetornarIP.CommandKey = "";
            this.btnRetornarIP.DefaultButton = false;
            this.btnRetornarIP.Enabled2 = true;
            this.btnRetornarIP.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Rotina;
            this.btnRetornarIP.Hash = null;
            this.btnRetornarIP.Icone = null;
            this.btnRetornarIP.IconKey = null;
            this.btnRetornarIP.Image = null;
            this.btnRetornarIP.IsTranslated = false;
            this.btnRetornarIP.Location = new System.Drawing.Point(196, 26);
            this.btnRetornarIP.Name = "btnRetornarIP";
            this.btnRetornarIP.ShortcutText = "";
            this.btnRetornarIP.ShowShortcut = false;
            this.btnRetornarIP.Size = new System.Drawing.Size(106, 29);
            this.btnRetornarIP.TabIndex = 2;
            this.btnRetornarIP.Text = "Retornar IP";
            this.btnRetornarIP.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRetornarIP.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Livre;
            this.btnRetornarIP.UseVisualStyleBackColor = true;
            this.txtNome.Location = new System.Drawing.Point(57, 30);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(123, 20);
            this.txtNome.TabIndex = 1;
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(17, 34);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(34, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Posto";
            this.cGroupBox2.Controls.Add(this.btnTestarIP);
            this.cGroupBox2.Controls.Add(this.btnRetornarNome);
            this.cGroupBox2.Controls.Add(this.txtIP);
            this.cGroupBox2.Controls.Add(this.cLabel2);
            this.cGroupBox2.Location = new System.Drawing.Point(14, 126);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(318, 106);
            this.cGroupBox2.TabIndex = 1;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Endereço IP";
            this.btnTestarIP.CheckPermission = true;
            this.btnTestarIP.CommandID = 0L;
            this.btnTestarIP.CommandKey = "";
            this.btnTestarIP.DefaultButton = false;
            this.btnTestarIP.Enabled2 = true;
            this.btnTestarIP.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Rotina;
            this.btnTestarIP.Hash = null;
            this.btnTestarIP.Icone = null;
            this.btnTestarIP.IconKey = null;
            this.btnTestarIP.Image = null;
            this.btnTestarIP.IsTranslated = false;
            this.btnTestarIP.Location = new System.Drawing.Point(196, 67);
            this.btnTestarIP.Name = "btnTestarIP";
            this.btnTestarIP.ShortcutText = "";
            this.btnTestarIP.ShowShortcut = false;
            this.btnTestarIP.Size = new System.Drawing.Size(106, 29);
            this.btnTestarIP.TabIndex = 4;
            this.btnTestarIP.Text = "Testar IP";
            this.btnTestarIP.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTestarIP.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Livre;
            this.btnTestarIP.UseVisualStyleBackColor = true;
            this.btnRetornarNome.CheckPermission = true;
            this.btnRetornarNome.CommandID = 0L;
            this.btnRetornarNome.CommandKey = "";
            this.btnRetornarNome.DefaultButton = false;
            this.btnRetornarNome.Enabled2 = true;
            this.btnRetornarNome.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Rotina;
            this.btnRetornarNome.Hash = null;
            this.btnRetornarNome.Icone = null;
            this.btnRetornarNome.IconKey = null;
            this.btnRetornarNome.Image = null;
            this.btnRetornarNome.IsTranslated = false;
            this.btnRetornarNome.Location = new System.Drawing.Point(196, 30);
            this.btnRetornarNome.Name = "btnRetornarNome";
            this.btnRetornarNome.ShortcutText = "";
            this.btnRetornarNome.ShowShortcut = false;
            this.btnRetornarNome.Size = new System.Drawing.Size(106, 29);
            this.btnRetornarNome.TabIndex = 3;
            this.btnRetornarNome.Text = "Retornar Nome";
            this.btnRetornarNome.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnRetornarNome.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Livre;
            this.btnRetornarNome.UseVisualStyleBackColor = true;
            this.txtIP.Location = new System.Drawing.Point(57, 34);
            this.txtIP.Mask = "009.009.009.900";
            this.txtIP.Name = "txtIP";
            this.txtIP.PromptChar = ' ';
            this.txtIP.ResetOnSpace = false;
            this.txtIP.Size = new System.Drawing.Size(123, 20);
            this.txtIP.SkipLiterals = false;
            this.txtIP.TabIndex = 1;
            this.txtIP.Text = "  0  0  0  0";
            this.txtIP.UnfformatedIP = "0.0.0.0";
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(17, 38);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(17, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "IP";
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(49, 307);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(50, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Armazém";
            this.cmbArmazem.AutoSort = true;
            this.cmbArmazem.CanHaveNull = false;
            this.cmbArmazem.ConstrutorVazio = false;
            this.cmbArmazem.DisableSearch = false;
            this.cmbArmazem.FormattingEnabled = true;
            this.cmbArmazem.InListRefresh = false;
            this.cmbArmazem.Location = new System.Drawing.Point(105, 304);
            this.cmbArmazem.Name = "cmbArmazem";
            this.cmbArmazem.NullName = null;
            this.cmbArmazem.Size = new System.Drawing.Size(223, 21);
            this.cmbArmazem.TabIndex = 3;
            this.lblEntidade.AutoSize = true;
            this.lblEntidade.Location = new System.Drawing.Point(14, 245);
            this.lblEntidade.Name = "lblEntidade";
            this.lblEntidade.Size = new System.Drawing.Size(85, 13);
            this.lblEntidade.TabIndex = 4;
            this.lblEntidade.Text = "Estabelecimento";
            this.cmbEntidade.AutoSort = true;
            this.cmbEntidade.CanHaveNull = false;
            this.cmbEntidade.ConstrutorVazio = false;
            this.cmbEntidade.DisableSearch = false;
            this.cmbEntidade.FormattingEnabled = true;
            this.cmbEntidade.InListRefresh = false;
            this.cmbEntidade.Location = new System.Drawing.Point(105, 242);
            this.cmbEntidade.Name = "cmbEntidade";
            this.cmbEntidade.NullName = null;
            this.cmbEntidade.Size = new System.Drawing.Size(223, 21);
            this.cmbEntidade.TabIndex = 5;
            this.cbLocal.AutoSort = true;
            this.cbLocal.CanHaveNull = false;
            this.cbLocal.ConstrutorVazio = false;
            this.cbLocal.DisableSearch = false;
            this.cbLocal.FormattingEnabled = true;
            this.cbLocal.InListRefresh = false;
            this.cbLocal.Location = new System.Drawing.Point(105, 273);
            this.cbLocal.Name = "cbLocal";
            this.cbLocal.NullName = null;
            this.cbLocal.Size = new System.Drawing.Size(223, 21);
            this.cbLocal.TabIndex = 7;
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(66, 276);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(33, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Local";
            this.lPontoEntrega.AutoSize = true;
            this.lPontoEntrega.Location = new System.Drawing.Point(11, 341);
            this.lPontoEntrega.Name = "lPontoEntrega";
            this.lPontoEntrega.Size = new System.Drawing.Size(89, 13);
            this.lPontoEntrega.TabIndex = 8;
            this.lPontoEntrega.Text = "Ponto de entrega";
            this.cbPontoEntrega.AutoSort = true;
            this.cbPontoEntrega.CanHaveNull = false;
            this.cbPontoEntrega.ConstrutorVazio = false;
            this.cbPontoEntrega.DisableSearch = false;
            this.cbPontoEntrega.FormattingEnabled = true;
            this.cbPontoEntrega.InListRefresh = false;
            this.cbPontoEntrega.Location = new System.Drawing.Point(106, 338);
            this.cbPontoEntrega.Name = "cbPontoEntrega";
            this.cbPontoEntrega.NullName = "Nenhum";
            this.cbPontoEntrega.Size = new System.Drawing.Size(222, 21);
            this.cbPontoEntrega.TabIndex = 9;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPostos";
            this.Size = new System.Drawing.Size(353, 480);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        #endregion

        #endregion

                /// <summary>
                /// InitializeComponent has to run first because it creates every control that the
                /// later lines assign icons, handlers and texts to.
                /// </summary>
                public ivPostos():  base()
        {
            
            //This call is required by the Windows Form Designer.
            this.InitializeComponent();

            //Add any initialization after the InitializeComponent() call
            
			base.Action = SecurityNS.Securities.Sistema.Rede.Postos;
			
			// All three IP-group buttons, and the viewer itself, use the same Terminais icon.
			btnRetornarIP.Icone = QuabeLor.Resources.Properties.Resources.Terminais;
			btnRetornarNome.Icone = QuabeLor.Resources.Properties.Resources.Terminais;
			btnTestarIP.Icone = QuabeLor.Resources.Properties.Resources.Terminais;
			base.Title=QuabeLor.Strings.MioResources.Posto;
			base.Icon= QuabeLor.Resources.Properties.Resources.Terminais;
			btnTestarIP.Click += new EventHandler(btnTestarIP_Click);
			btnRetornarIP.Click += new EventHandler(btnRetornarIP_Click);
			btnRetornarNome.Click += new EventHandler(btnRetornarNome_Click);
			cmbEntidade.SelectedIndexChanged += new EventHandler( cmbEntidade_SelectedIndexChanged );
		
			// These resource strings replace the literal texts set in InitializeComponent, so the
			// shown labels come from MioResources.
			cGroupBox1.Text=QuabeLor.Strings.MioResources.NomeTerminal;
			cLabel1.Text=QuabeLor.Strings.MioResources.Posto;
			btnCancel.Text=QuabeLor.Strings.MioResources.Cancel;
			btnOk.Text=QuabeLor.Strings.MioResources.Ok;
			btnRetornarIP.Text=QuabeLor.Strings.MioResources.RetornarIP;
			btnRetornarNome.Text=QuabeLor.Strings.MioResources.RetornarNome;
			btnTestarIP.Text=QuabeLor.Strings.MioResources.TestarIP;
			cGroupBox2.Text=QuabeLor.Strings.MioResources.EnderecoIP;
			cLabel2.Text=QuabeLor.Strings.MioResources.IP;
			cLabel4.Text=QuabeLor.Strings.MioResources.Local;
            cLabel3.Text=QuabeLor.Strings.MioResources.Armazem;
            lblEntidade.Text = QuabeLor.Strings.MioResources.EstabelecimentoSingular;
            lblDescricao.Text = QuabeLor.Strings.MioResources.Descricao;
		}

		/// <summary>
		/// Reloads the location and warehouse lists using the establishment currently held in
		/// Item.refEstablecimento. Both are sorted with a lambda here, while DataBind uses the
		/// OrderByNome helpers.
		/// </summary>
		private void cmbEntidade_SelectedIndexChanged( object sender, EventArgs e )
		{
			AcessoLocalList acl = new AcessoLocalList( QuabeLor.Sige3.Business.Sige3AppBase.Database );
			acl.SelectRowbyEstablecimento( Item.refEstablecimento );
			acl.Sort((a,b) => a.Nome.CompareTo(b.Nome));
			cbLocal.Bind( Item, "refLocal", "Nome", acl );
			cbLocal.DropDownStyle = ComboBoxStyle.DropDownList;



            ArmazemList arm = new ArmazemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            arm.SelectByrefEstablecimento(Item.refEstablecimento);
            arm.Sort((a, b) => a.Nome.CompareTo(b.Nome));
            cmbArmazem.Bind(Item, "refArmazem", "Nome", arm);
            cmbArmazem.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		private void btnRetornarNome_Click(object sender, EventArgs e)
		{
			txtNome.Text = QuabeLor.Network.IP.GetMachineNameByIp( txtIP.Text.Replace(" ","") );
			this.Item.Nome = this.txtNome.Text;
		}

        private void btnRetornarIP_Click(object sender, EventArgs e)
		{
			// Puts the looked-up address into the IP control and then validates the child
			// controls. RetornarNome instead assigns the Item property directly.
			txtIP.UnfformatedIP=QuabeLor.Network.IP.GetIpByMachineName( txtNome.Text );
			ValidateChildren();
		}

		private void btnTestarIP_Click(object sender, EventArgs e)
		{
			bool resu;
			// PingToIp returns the message text and reports success through the out flag. Success
			// is shown as a Mensagem box and failure as an Aviso box.
			string msg=QuabeLor.Network.IP.PingToIp( txtIP.Text.Replace(" ","") , out resu );

			if (resu)
				QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Mensagem,msg,QuabeLor.Forms.MsgBots.Ok);
			else
				QuabeLor.Forms.MsgBox.Go(QuabeLor.Forms.MsgTipo.Aviso,msg,QuabeLor.Forms.MsgBots.Ok);

		}

		/// <summary>
		/// Hides the base Item with a typed view. The as cast yields null when the base item is not
		/// a Posto.
		/// </summary>
		public new Posto Item
		{
			get{return base.Item as Posto;}
			set{base.Item=value;}
		}
		/// <summary>
		/// The establishment has to be bound or assigned before the warehouse and location lists
		/// are built, because both helpers filter by Item.refEstablecimento.
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind ();
			txtNome.Bind( Item, "Nome" );
			txtIP.Bind( Item, "IP" );
			txtDescricao.Bind(Item, "Descricao");
            if(MioApplication.Params.ModoFuncionamentoSistema != QuabeLor.Types.Enums.FuncionamentoSistemaTipos.SchoolServer)
            {
                EstablecimentoList arm = new EstablecimentoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                arm.SelectAll();
                arm.OrderByNome();
                cmbEntidade.Bind(Item, "refEstablecimento", "Nome", arm);
                cmbEntidade.DropDownStyle = ComboBoxStyle.DropDownList;
            }
            else
            {
                this.lblEntidade.Visible = false;
                this.cmbEntidade.Visible = false;
                // If GetDefaultEntidade returns null, the null-conditional and coalescing
                // operators leave refEstablecimento at 0.
                this.Item.refEstablecimento = Establecimento.GetDefaultEntidade()?.ID ?? 0;
            }
		    
            ArmazemList al = GetArmazemList();
            cmbArmazem.Bind(Item, "refArmazem", "Nome", al);
            cmbArmazem.DropDownStyle = ComboBoxStyle.DropDownList;	

            AcessoLocalList acl = GetAcessoLocalList();
			cbLocal.Bind( Item, "refLocal", "Nome", acl );
			cbLocal.DropDownStyle = ComboBoxStyle.DropDownList;

            // The delivery point is bound to Item.PostoDadosExtra rather than to Item. The
            // designer sets its NullName to "Nenhum".
            cbPontoEntrega.Bind(Item.PostoDadosExtra, "refPontoEntrega", "Descricao", PontoEntregaList.GetAll());
            cbPontoEntrega.DropDownStyle = ComboBoxStyle.DropDownList;
		}

        /// <summary>
        /// Queries the warehouses of the Posto's current establishment and orders them by name.
        /// </summary>
        private ArmazemList GetArmazemList()
        {
            ArmazemList rt = new ArmazemList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            rt.SelectByrefEstablecimento(Item.refEstablecimento);
            rt.OrderByNome();
            return rt;
        }

        /// <summary>
        /// Queries the access locations of the Posto's current establishment and orders them by
        /// name.
        /// </summary>
        private AcessoLocalList GetAcessoLocalList()
        {
            AcessoLocalList rt = new AcessoLocalList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            rt.SelectRowbyEstablecimento(Item.refEstablecimento);
            rt.OrderByNome();
            return rt;
        }
	}
}
