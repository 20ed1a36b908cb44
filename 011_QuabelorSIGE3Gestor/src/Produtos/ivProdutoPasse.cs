/*
 * Edits a pass-type Produto inside an ItemViewer. DataBind copies the product's fields into bound
 * controls, points each embedded list viewer at a query filtered by the product, and then fills
 * the groups list and the product-discount list. Event handlers write back the values that Bind
 * does not cover: the restriction default from four radio buttons, a financial profile picked in a
 * selection dialog, and group membership edited in another form. Save stores a changed photo as an
 * Imagem record before handing over to the base save. DataBind needs Item already set, because
 * most of its steps use it without a null check.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Business;
using QuabeLor.Business.Autocarros;
using QuabeLor.SIGE3.Gestor.Produtos.Restricoes;
using QuabeLor.SIGE3.Gestor.Produtos.Bus;
using QuabeLor.SIGE3.Gestor.Produtos.Familias;
using QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles;
using QuabeLor.SIGE3.Gestor.Produtos.Desconto;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Images;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Familias;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Produtos
{
	/// <summary>
	/// Item viewer for a Produto; panel1, used in the layout code, is inherited from ItemViewer,
	/// which also drives DataBind and Save.
	/// </summary>
	public class ivProdutoPasse : ItemViewer
	{
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipoViagens;
		private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudNViagens;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkIvaIncluido;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbIva;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtCodigo;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDescricao;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
		private QuabeLor.Forms.NewForms.CommonControls.CTabControl tabDescGenerico;
		private System.Windows.Forms.TabPage tabPage3;
		private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed cmbFamilia;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel10;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkPrecoLivre;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkPodeVender;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkLimiteDiario;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkIRS;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkNomeLivre;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtEAN2;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtEAN1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDescricaoCompleta;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.TabPage tabPage9;
		private QuabeLor.Forms.NewForms.CommonControls.CButton btnPerfilFinaceiroSelect;
		private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtPerfilFinanceiro;
		private lvProdutoBusZona lvProdutoBusZona1;
		private QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusProdutoDesconto lvBusProdutoDesconto1;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel24;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkAtivar;
		private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbNegarLista;
		private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbAutorizarLista;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel11;
		private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cCheckBox1;
		private QuabeLor.SIGE3.Gestor.Produtos.Restricoes.lvProdutoRestricoes lvProdutoRestricoes1;
		private QuabeLor.Forms.NewForms.CommonControls.CDataGrid Grid;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel22;
		private QuabeLor.Forms.NewForms.CommonControls.CPictureBox imgFoto;
		private QuabeLor.Forms.Common.MioListBox lbGrupos;
		private QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusPeriodoPasse lvBusPeriodoPasse1;
		private QuabeLor.Forms.Common.MioBotao btnGrupos;
		private System.Windows.Forms.Panel panel2;
		private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbNegarListaTodas;
		private QuabeLor.Forms.NewForms.CommonControls.CRadioButton rbAutorizarListaTodas;
		private System.Windows.Forms.TabPage tabPage1;
		private QuabeLor.SIGE3.Gestor.Produtos.Desconto.lvProdutoDesconto lvProdutoDesconto1;
		private QuabeLor.Forms.NewForms.CommonControls.CDataGrid object_a1411b6f_408a_43cb_bf00_78dd3101fb44;
		private QuabeLor.Forms.NewForms.CommonControls.CDataGrid object_4f11dbf1_9706_465b_bf35_a92f5b71b25e;
		/// <summary>
		/// Designer container for the components created with it; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because the following lines set text on controls it
		/// creates; the resource strings replace the designer literals.
		/// </summary>
		public ivProdutoPasse()
		{
			// 
			// Inicializar os Componentes na Forma
			// 
			this.InitializeComponent();

			// 
			// Titulo do item
			// 
			this.Title = MioResources.ProdutoPasse;
			rbAutorizarListaTodas.Text= MioResources.AutorizarListaTodasCondicoes;
			rbNegarListaTodas.Text= MioResources.NaoAutorizarListaTodasCondicoes;
			tabDescGenerico.Text= MioResources.Descontos;
		}

		/// <summary>
		/// Typed view of the base item; the as cast yields null when the base item is not a
		/// Produto.
		/// </summary>
		public new Produto Item
		{
			get {return base.Item as Produto;}
			set {base.Item = value;}
		}

		/// <summary>
		/// Calls the base binding first, then binds this viewer's own controls to the current
		/// product.
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind();

			txtCodigo.Bind(Item, "Codigo");
			txtDescricao.Bind(Item, "Descricao");
			txtDescricaoCompleta.Bind(Item, "DescricaoCompleta");
			txtEAN1.Bind(Item, "EAN");
			txtEAN2.Bind(Item, "EAN2");
			// The financial profile is not bound; its name is shown by hand, with an empty box
			// when the product has none, and btnPerfilFinaceiroSelect_Click refreshes it later.
			if(Item.PlanoProfile != null)
				txtPerfilFinanceiro.Text= Item.PlanoProfile.Nome;
			else
				txtPerfilFinanceiro.Text= "";
			nudNViagens.Bind(Item, "Viagens");
			chkAtivar.Bind(Item, "ResticaoActiva");
			chkIRS.Bind(Item, "IRS");
			chkIvaIncluido.Bind(Item, "IvaIncluido");
			chkLimiteDiario.Bind(Item, "LimiteDiario");
			chkNomeLivre.Bind(Item, "NomeLivre");
			chkPodeVender.Bind(Item, "PodeVender");
			chkPrecoLivre.Bind(Item, "PrecoVariavel");
			cmbFamilia.Bind<FamiliaList,lvFamilia>(Item, "refFamilia");
			cmbIva.Bind<IvaList>(Item, "refIva");
			cmbTipoViagens.Bind<BusQuantidadeTipos>(Item, "ViagensTipo");
			
			// Each list viewer gets the product as its parent and a lambda that re-reads Item
			// whenever the list loads, then Refresh loads it now; the same three steps repeat for
			// the restriction, discount and zone viewers.
			lvBusPeriodoPasse1.ParentObject= Item;
			lvBusPeriodoPasse1.SetListMethod(()=> {return BusPeriodoPasseList.GetByProduto(Item);});
			lvBusPeriodoPasse1.Refresh();

			lvProdutoRestricoes1.ParentObject= Item;
			lvProdutoRestricoes1.SetListMethod(()=> {return ProdutoRestricaoList.GetByProduto(Item);});
			lvProdutoRestricoes1.Refresh();

			// At most one radio ends up checked; a RestricaoDefault outside these four values
			// leaves all of them clear. Setting Checked raises CheckedChanged, whose handler
			// writes the same value back to Item.
			rbNegarLista.Checked= Item.RestricaoDefault == RestricaoTipos.NegarLista;
			rbAutorizarLista.Checked= Item.RestricaoDefault == RestricaoTipos.Autorizar;
			rbAutorizarListaTodas.Checked= Item.RestricaoDefault == RestricaoTipos.AutorizarListaTodos;
			rbNegarListaTodas.Checked= Item.RestricaoDefault == RestricaoTipos.NegarListaTodos;
			// Only the restriction list and the two plain list radios follow chkAtivar; the two
			// "todas" radios stay enabled. chkAtivar_CheckedChanged repeats these lines when the
			// box is toggled.
			lvProdutoRestricoes1.Enabled= chkAtivar.Checked;
			rbNegarLista.Enabled= chkAtivar.Checked;
			rbAutorizarLista.Enabled= chkAtivar.Checked;

			lvBusProdutoDesconto1.ParentObject= Item;
			lvBusProdutoDesconto1.SetListMethod(()=> {return BusProdutoDescontoList.GetByProduto(Item);});
			lvBusProdutoDesconto1.Refresh();

			lvProdutoBusZona1.ParentObject= Item;
			lvProdutoBusZona1.SetListMethod(()=> {return BusProdutoZonaList.GetByProduto(Item);});
			lvProdutoBusZona1.Refresh();
			
			// With no stored image, imgFoto keeps whatever image it already shows.
			if(Item.Imagem != null)
				imgFoto.Image= Item.Imagem.Image;
			GruposBind();
			DescontosBind();
		}

		/// <summary>
		/// Loads the product-discount list; unlike DataBind, it skips everything when Item is null.
		/// </summary>
		private void DescontosBind()
		{
			if(Item != null)
			{
				lvProdutoDesconto1.ParentObject= Item;
				lvProdutoDesconto1.SetListMethod(()=>{return ProdutoDescontoList.GetByProduto(Item);});
				lvProdutoDesconto1.Refresh();
			}
		}

		/// <summary>
		/// Stores the photo only when the picture box reports a change, reusing the product's
		/// Imagem or creating one on Sige3AppBase.Database.
		/// </summary>
		public override Result Save()
		{
			if(imgFoto.HaveChanges == true)
			{
				Imagem i = null;
				if(Item.Imagem == null)
					i = new Imagem(Sige3AppBase.Database);
				else
					i= Item.Imagem;
				i.Image = imgFoto.Image as Bitmap;
				// The image record is named after the product's ID and tagged as a photo.
				i.Nome= Item.ID.ToString();
				i.Tipo= ImageTipos.Foto;
				// An ID of 0 marks a record not yet stored, so it is inserted; otherwise it is
				// updated.
				if(i.ID == 0)
					i.Insert();
				else
					i.Update();

				// The link is set before base.Save, so the product save carries the image
				// reference.
				Item.Imagem= i;
			}

			// Cleared on every save, so an unchanged photo is not written again next time.
			imgFoto.HaveChanges= false;
			return base.Save ();
		}

		/// <summary>
		/// The groups form edits Item's groups directly; the list is rebuilt afterwards to show the
		/// result.
		/// </summary>
		void btnGrupos_Click(object sender, EventArgs e)
		{
			frmProdutoGrupos2.Run(Item);
			GruposBind();
		}

		/// <summary>
		/// Rebuilds the list from Item.Grupos, showing each group's Nome; an empty collection
		/// leaves the list empty.
		/// </summary>
		private void GruposBind()
		{
			lbGrupos.Items.Clear();
			lbGrupos.DisplayMember = "Nome";
			for(int i=0;i < Item.Grupos.Count;i++)
				lbGrupos.Items.Add(Item.Grupos[i]);
		}

		void btnPerfilFinaceiroSelect_Click(object sender, EventArgs e)
		{
			// A null result leaves the current profile unchanged.
			var ppl=ListViewer.ShowSelect<lvPlanoProfiles,PlanoProfile>(PlanoProfileList.GetAll());
			if(ppl != null) Item.PlanoProfile= ppl;
			if(Item.PlanoProfile != null)
				txtPerfilFinanceiro.Text= Item.PlanoProfile.Nome;
		}

		/// <summary>
		/// Keeps the restriction list and the two plain list radios usable only while restrictions
		/// are active.
		/// </summary>
		void chkAtivar_CheckedChanged(object sender, EventArgs e)
		{
			lvProdutoRestricoes1.Enabled= chkAtivar.Checked;
			rbNegarLista.Enabled= chkAtivar.Checked;
			rbAutorizarLista.Enabled= chkAtivar.Checked;
		}

		/// <summary>
		/// Shared handler for all four restriction radios. It fires both for the radio being
		/// cleared and for the one being checked, and the chain reads whichever is checked, so the
		/// result does not depend on the sender. If none is checked, RestricaoDefault is left as it
		/// is.
		/// </summary>
		void rbAutorizarLista_CheckedChanged(object sender, EventArgs e)
		{
			if(rbAutorizarLista.Checked)
				Item.RestricaoDefault= RestricaoTipos.Autorizar;
			else if(rbNegarLista.Checked)
				Item.RestricaoDefault= RestricaoTipos.NegarLista;
			else if(rbNegarListaTodas.Checked)
				Item.RestricaoDefault=RestricaoTipos.NegarListaTodos;
			else if(rbAutorizarListaTodas.Checked)
				Item.RestricaoDefault= RestricaoTipos.AutorizarListaTodos;
		}

		#region Disposing
		/// <summary>
		/// Releases the designer components only on an explicit dispose, then lets the base class
		/// clean up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}
		#region Designer generated code

		/// <summary>
		/// Designer layout: creates the controls, nests them in group boxes and tab pages, and
		/// wires the click and CheckedChanged handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.btnPerfilFinaceiroSelect = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
			this.txtPerfilFinanceiro = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cmbTipoViagens = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.nudNViagens = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
			this.chkIvaIncluido = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.cmbIva = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.txtCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.txtDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.rbNegarListaTodas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.rbAutorizarListaTodas = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.tabDescGenerico = new QuabeLor.Forms.NewForms.CommonControls.CTabControl(this.components);
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
			this.cmbFamilia = new QuabeLor.Forms.NewForms.CommonControls.CComboBoxSpeed();
			this.cLabel10 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.chkPrecoLivre = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkPodeVender = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkLimiteDiario = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkIRS = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.chkNomeLivre = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.txtEAN2 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtEAN1 = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.txtDescricaoCompleta = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.lvProdutoBusZona1 = new QuabeLor.SIGE3.Gestor.Produtos.lvProdutoBusZona();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.lvBusProdutoDesconto1 = new QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusProdutoDesconto();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.imgFoto = new QuabeLor.Forms.NewForms.CommonControls.CPictureBox();
			this.cLabel22 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.chkAtivar = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.rbNegarLista = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.rbAutorizarLista = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
			this.cLabel11 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cCheckBox1 = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.lvProdutoRestricoes1 = new QuabeLor.SIGE3.Gestor.Produtos.Restricoes.lvProdutoRestricoes();
			this.Grid = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
			this.cLabel24 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.lvBusPeriodoPasse1 = new QuabeLor.SIGE3.Gestor.Produtos.Bus.lvBusPeriodoPasse();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.lbGrupos = new QuabeLor.Forms.Common.MioListBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnGrupos = new QuabeLor.Forms.Common.MioBotao();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.lvProdutoDesconto1 = new QuabeLor.SIGE3.Gestor.Produtos.Desconto.lvProdutoDesconto();
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44 = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
			this.panel1.SuspendLayout();
			this.cGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNViagens)).BeginInit();
			this.tabDescGenerico.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.cGroupBox2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.lvProdutoRestricoes1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.lvProdutoDesconto1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.tabDescGenerico);
			this.panel1.Controls.Add(this.cGroupBox1);
			this.panel1.Location = new System.Drawing.Point(7, 25);
			this.panel1.Margin = new System.Windows.Forms.Padding(4);
			this.panel1.Size = new System.Drawing.Size(535, 470);
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(15, 20);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(55, 13);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Descrição";
			// 
			// cGroupBox1
			// 
			this.cGroupBox1.Controls.Add(this.btnPerfilFinaceiroSelect);
			this.cGroupBox1.Controls.Add(this.txtPerfilFinanceiro);
			this.cGroupBox1.Controls.Add(this.cmbTipoViagens);
			this.cGroupBox1.Controls.Add(this.nudNViagens);
			this.cGroupBox1.Controls.Add(this.chkIvaIncluido);
			this.cGroupBox1.Controls.Add(this.cmbIva);
			this.cGroupBox1.Controls.Add(this.txtCodigo);
			this.cGroupBox1.Controls.Add(this.txtDescricao);
			this.cGroupBox1.Controls.Add(this.cLabel6);
			this.cGroupBox1.Controls.Add(this.cLabel5);
			this.cGroupBox1.Controls.Add(this.cLabel4);
			this.cGroupBox1.Controls.Add(this.cLabel3);
			this.cGroupBox1.Controls.Add(this.cLabel2);
			this.cGroupBox1.Controls.Add(this.cLabel1);
			this.cGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.cGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.cGroupBox1.Name = "cGroupBox1";
			this.cGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cGroupBox1.Size = new System.Drawing.Size(535, 151);
			this.cGroupBox1.TabIndex = 1;
			this.cGroupBox1.TabStop = false;
			// 
			// btnPerfilFinaceiroSelect
			// 
			this.btnPerfilFinaceiroSelect.AutoDisable = true;
			this.btnPerfilFinaceiroSelect.Hash = null;
			this.btnPerfilFinaceiroSelect.Icone = null;
			this.btnPerfilFinaceiroSelect.iconeSize = 16;
			this.btnPerfilFinaceiroSelect.Location = new System.Drawing.Point(435, 112);
			this.btnPerfilFinaceiroSelect.Name = "btnPerfilFinaceiroSelect";
			this.btnPerfilFinaceiroSelect.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.btnPerfilFinaceiroSelect.Size = new System.Drawing.Size(20, 21);
			this.btnPerfilFinaceiroSelect.TabIndex = 13;
			this.btnPerfilFinaceiroSelect.Text = ">";
			this.btnPerfilFinaceiroSelect.UseVisualStyleBackColor = true;
			
			this.btnPerfilFinaceiroSelect.Click += new System.EventHandler(this.btnPerfilFinaceiroSelect_Click);
			
			// 
			// txtPerfilFinanceiro
			// 
			this.txtPerfilFinanceiro.Enabled = false;
			this.txtPerfilFinanceiro.Location = new System.Drawing.Point(93, 113);
			this.txtPerfilFinanceiro.Name = "txtPerfilFinanceiro";
			this.txtPerfilFinanceiro.OnlyNumbers = false;
			this.txtPerfilFinanceiro.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtPerfilFinanceiro.Size = new System.Drawing.Size(336, 20);
			this.txtPerfilFinanceiro.TabIndex = 12;
			// 
			// cmbTipoViagens
			// 
			this.cmbTipoViagens.AutoSort = true;
			this.cmbTipoViagens.CanHaveNull = false;
			this.cmbTipoViagens.ConstrutorVazio = false;
			this.cmbTipoViagens.DisableSearch = false;
			this.cmbTipoViagens.FormattingEnabled = true;
			this.cmbTipoViagens.InListRefresh = false;
			this.cmbTipoViagens.Location = new System.Drawing.Point(93, 74);
			this.cmbTipoViagens.Name = "cmbTipoViagens";
			this.cmbTipoViagens.NullName = "Nenhum";
			this.cmbTipoViagens.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbTipoViagens.Size = new System.Drawing.Size(213, 21);
			this.cmbTipoViagens.TabIndex = 11;
			// 
			// nudNViagens
			// 
			this.nudNViagens.Location = new System.Drawing.Point(363, 74);
			this.nudNViagens.Maximum = new decimal(new int[] {
            -1,
            Int32.MaxValue,
            0,
            0});
			this.nudNViagens.Name = "nudNViagens";
			this.nudNViagens.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.nudNViagens.ShowMoney = false;
			this.nudNViagens.Size = new System.Drawing.Size(92, 20);
			this.nudNViagens.TabIndex = 10;
			// 
			// chkIvaIncluido
			// 
			this.chkIvaIncluido.AutoSize = true;
			this.chkIvaIncluido.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkIvaIncluido.Location = new System.Drawing.Point(370, 45);
			this.chkIvaIncluido.Name = "chkIvaIncluido";
			this.chkIvaIncluido.Size = new System.Drawing.Size(85, 17);
			this.chkIvaIncluido.TabIndex = 9;
			this.chkIvaIncluido.Text = "IVA Incluído";
			this.chkIvaIncluido.UseVisualStyleBackColor = true;
			// 
			// cmbIva
			// 
			this.cmbIva.AutoSort = true;
			this.cmbIva.CanHaveNull = false;
			this.cmbIva.ConstrutorVazio = false;
			this.cmbIva.DisableSearch = false;
			this.cmbIva.FormattingEnabled = true;
			this.cmbIva.InListRefresh = false;
			this.cmbIva.Location = new System.Drawing.Point(256, 41);
			this.cmbIva.Name = "cmbIva";
			this.cmbIva.NullName = "Nenhum";
			this.cmbIva.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbIva.Size = new System.Drawing.Size(95, 21);
			this.cmbIva.TabIndex = 8;
			// 
			// txtCodigo
			// 
			this.txtCodigo.Location = new System.Drawing.Point(88, 42);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.OnlyNumbers = false;
			this.txtCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtCodigo.Size = new System.Drawing.Size(76, 20);
			this.txtCodigo.TabIndex = 7;
			// 
			// txtDescricao
			// 
			this.txtDescricao.Location = new System.Drawing.Point(88, 13);
			this.txtDescricao.Name = "txtDescricao";
			this.txtDescricao.OnlyNumbers = false;
			this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtDescricao.Size = new System.Drawing.Size(369, 20);
			this.txtDescricao.TabIndex = 6;
			// 
			// cLabel6
			// 
			this.cLabel6.AutoSize = true;
			this.cLabel6.Location = new System.Drawing.Point(15, 119);
			this.cLabel6.Name = "cLabel6";
			this.cLabel6.Size = new System.Drawing.Size(79, 13);
			this.cLabel6.TabIndex = 5;
			this.cLabel6.Text = "Perfil financeiro";
			// 
			// cLabel5
			// 
			this.cLabel5.AutoSize = true;
			this.cLabel5.Location = new System.Drawing.Point(312, 81);
			this.cLabel5.Name = "cLabel5";
			this.cLabel5.Size = new System.Drawing.Size(45, 13);
			this.cLabel5.TabIndex = 4;
			this.cLabel5.Text = "Viagens";
			// 
			// cLabel4
			// 
			this.cLabel4.AutoSize = true;
			this.cLabel4.Location = new System.Drawing.Point(15, 82);
			this.cLabel4.Name = "cLabel4";
			this.cLabel4.Size = new System.Drawing.Size(69, 13);
			this.cLabel4.TabIndex = 3;
			this.cLabel4.Text = "Tipo Viagens";
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(186, 49);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(66, 13);
			this.cLabel3.TabIndex = 2;
			this.cLabel3.Text = "Taxa de IVA";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(15, 49);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(40, 13);
			this.cLabel2.TabIndex = 1;
			this.cLabel2.Text = "Código";
			// 
			// rbNegarListaTodas
			// 
			this.rbNegarListaTodas.AutoSize = true;
			this.rbNegarListaTodas.Location = new System.Drawing.Point(319, 32);
			this.rbNegarListaTodas.Name = "rbNegarListaTodas";
			this.rbNegarListaTodas.Size = new System.Drawing.Size(196, 17);
			this.rbNegarListaTodas.TabIndex = 19;
			this.rbNegarListaTodas.TabStop = true;
			this.rbNegarListaTodas.Text = "Não Autorizar Lista todas Condições";
			this.rbNegarListaTodas.UseVisualStyleBackColor = true;
			
			this.rbNegarListaTodas.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
			
			// 
			// rbAutorizarListaTodas
			// 
			this.rbAutorizarListaTodas.AutoSize = true;
			this.rbAutorizarListaTodas.Location = new System.Drawing.Point(319, 9);
			this.rbAutorizarListaTodas.Name = "rbAutorizarListaTodas";
			this.rbAutorizarListaTodas.Size = new System.Drawing.Size(177, 17);
			this.rbAutorizarListaTodas.TabIndex = 18;
			this.rbAutorizarListaTodas.TabStop = true;
			this.rbAutorizarListaTodas.Text = "Autorizar Lista Todas Condições";
			this.rbAutorizarListaTodas.UseVisualStyleBackColor = true;
			
			this.rbAutorizarListaTodas.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
			
			// 
			// tabDescGenerico
			// 
			this.tabDescGenerico.Controls.Add(this.tabPage3);
			this.tabDescGenerico.Controls.Add(this.tabPage4);
			this.tabDescGenerico.Controls.Add(this.tabPage5);
			this.tabDescGenerico.Controls.Add(this.tabPage6);
			this.tabDescGenerico.Controls.Add(this.tabPage7);
			this.tabDescGenerico.Controls.Add(this.tabPage8);
			this.tabDescGenerico.Controls.Add(this.tabPage9);
			this.tabDescGenerico.Controls.Add(this.tabPage1);
			this.tabDescGenerico.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabDescGenerico.Location = new System.Drawing.Point(0, 151);
			this.tabDescGenerico.Name = "tabDescGenerico";
			this.tabDescGenerico.SelectedIndex = 0;
			this.tabDescGenerico.Size = new System.Drawing.Size(535, 319);
			this.tabDescGenerico.TabIndex = 2;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.cGroupBox2);
			this.tabPage3.Location = new System.Drawing.Point(4, 23);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(527, 292);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Detalhes";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// cGroupBox2
			// 
			this.cGroupBox2.Controls.Add(this.cmbFamilia);
			this.cGroupBox2.Controls.Add(this.cLabel10);
			this.cGroupBox2.Controls.Add(this.chkPrecoLivre);
			this.cGroupBox2.Controls.Add(this.chkPodeVender);
			this.cGroupBox2.Controls.Add(this.chkLimiteDiario);
			this.cGroupBox2.Controls.Add(this.chkIRS);
			this.cGroupBox2.Controls.Add(this.chkNomeLivre);
			this.cGroupBox2.Controls.Add(this.txtEAN2);
			this.cGroupBox2.Controls.Add(this.cLabel9);
			this.cGroupBox2.Controls.Add(this.txtEAN1);
			this.cGroupBox2.Controls.Add(this.cLabel8);
			this.cGroupBox2.Controls.Add(this.txtDescricaoCompleta);
			this.cGroupBox2.Controls.Add(this.cLabel7);
			this.cGroupBox2.Location = new System.Drawing.Point(9, 3);
			this.cGroupBox2.Name = "cGroupBox2";
			this.cGroupBox2.Size = new System.Drawing.Size(441, 287);
			this.cGroupBox2.TabIndex = 0;
			this.cGroupBox2.TabStop = false;
			this.cGroupBox2.Text = "Dados gerais";
			// 
			// cmbFamilia
			// 
			this.cmbFamilia.BindRefresh = null;
			this.cmbFamilia.ButtonSub = null;
			this.cmbFamilia.CanHaveNull = false;
			this.cmbFamilia.FormattingEnabled = true;
			this.cmbFamilia.Location = new System.Drawing.Point(85, 171);
			this.cmbFamilia.Margin = new System.Windows.Forms.Padding(4);
			this.cmbFamilia.Name = "cmbFamilia";
			this.cmbFamilia.NullName = null;
			this.cmbFamilia.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.cmbFamilia.Size = new System.Drawing.Size(300, 22);
			this.cmbFamilia.TabIndex = 19;
			// 
			// cLabel10
			// 
			this.cLabel10.AutoSize = true;
			this.cLabel10.Location = new System.Drawing.Point(19, 180);
			this.cLabel10.Name = "cLabel10";
			this.cLabel10.Size = new System.Drawing.Size(39, 13);
			this.cLabel10.TabIndex = 18;
			this.cLabel10.Text = "Familia";
			// 
			// chkPrecoLivre
			// 
			this.chkPrecoLivre.AutoSize = true;
			this.chkPrecoLivre.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPrecoLivre.Location = new System.Drawing.Point(309, 136);
			this.chkPrecoLivre.Name = "chkPrecoLivre";
			this.chkPrecoLivre.Size = new System.Drawing.Size(76, 17);
			this.chkPrecoLivre.TabIndex = 17;
			this.chkPrecoLivre.Text = "Preço livre";
			this.chkPrecoLivre.UseVisualStyleBackColor = true;
			// 
			// chkPodeVender
			// 
			this.chkPodeVender.AutoSize = true;
			this.chkPodeVender.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkPodeVender.Location = new System.Drawing.Point(216, 136);
			this.chkPodeVender.Name = "chkPodeVender";
			this.chkPodeVender.Size = new System.Drawing.Size(87, 17);
			this.chkPodeVender.TabIndex = 16;
			this.chkPodeVender.Text = "Pode vender";
			this.chkPodeVender.UseVisualStyleBackColor = true;
			// 
			// chkLimiteDiario
			// 
			this.chkLimiteDiario.AutoSize = true;
			this.chkLimiteDiario.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkLimiteDiario.Location = new System.Drawing.Point(85, 136);
			this.chkLimiteDiario.Name = "chkLimiteDiario";
			this.chkLimiteDiario.Size = new System.Drawing.Size(132, 17);
			this.chkLimiteDiario.TabIndex = 15;
			this.chkLimiteDiario.Text = "Conta para limite diário";
			this.chkLimiteDiario.UseVisualStyleBackColor = true;
			// 
			// chkIRS
			// 
			this.chkIRS.AutoSize = true;
			this.chkIRS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkIRS.Location = new System.Drawing.Point(216, 113);
			this.chkIRS.Name = "chkIRS";
			this.chkIRS.Size = new System.Drawing.Size(44, 17);
			this.chkIRS.TabIndex = 14;
			this.chkIRS.Text = "IRS";
			this.chkIRS.UseVisualStyleBackColor = true;
			// 
			// chkNomeLivre
			// 
			this.chkNomeLivre.AutoSize = true;
			this.chkNomeLivre.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkNomeLivre.Location = new System.Drawing.Point(85, 113);
			this.chkNomeLivre.Name = "chkNomeLivre";
			this.chkNomeLivre.Size = new System.Drawing.Size(80, 17);
			this.chkNomeLivre.TabIndex = 13;
			this.chkNomeLivre.Text = "Nome Livre";
			this.chkNomeLivre.UseVisualStyleBackColor = true;
			// 
			// txtEAN2
			// 
			this.txtEAN2.Location = new System.Drawing.Point(126, 72);
			this.txtEAN2.Name = "txtEAN2";
			this.txtEAN2.OnlyNumbers = false;
			this.txtEAN2.Size = new System.Drawing.Size(249, 20);
			this.txtEAN2.TabIndex = 12;
			// 
			// cLabel9
			// 
			this.cLabel9.AutoSize = true;
			this.cLabel9.Location = new System.Drawing.Point(19, 79);
			this.cLabel9.Name = "cLabel9";
			this.cLabel9.Size = new System.Drawing.Size(96, 13);
			this.cLabel9.TabIndex = 11;
			this.cLabel9.Text = "Codigo de barras 2";
			// 
			// txtEAN1
			// 
			this.txtEAN1.Location = new System.Drawing.Point(126, 46);
			this.txtEAN1.Name = "txtEAN1";
			this.txtEAN1.OnlyNumbers = false;
			this.txtEAN1.Size = new System.Drawing.Size(249, 20);
			this.txtEAN1.TabIndex = 10;
			// 
			// cLabel8
			// 
			this.cLabel8.AutoSize = true;
			this.cLabel8.Location = new System.Drawing.Point(19, 53);
			this.cLabel8.Name = "cLabel8";
			this.cLabel8.Size = new System.Drawing.Size(96, 13);
			this.cLabel8.TabIndex = 9;
			this.cLabel8.Text = "Código de barras 1";
			// 
			// txtDescricaoCompleta
			// 
			this.txtDescricaoCompleta.Location = new System.Drawing.Point(126, 20);
			this.txtDescricaoCompleta.Name = "txtDescricaoCompleta";
			this.txtDescricaoCompleta.OnlyNumbers = false;
			this.txtDescricaoCompleta.Size = new System.Drawing.Size(249, 20);
			this.txtDescricaoCompleta.TabIndex = 8;
			// 
			// cLabel7
			// 
			this.cLabel7.AutoSize = true;
			this.cLabel7.Location = new System.Drawing.Point(19, 27);
			this.cLabel7.Name = "cLabel7";
			this.cLabel7.Size = new System.Drawing.Size(101, 13);
			this.cLabel7.TabIndex = 0;
			this.cLabel7.Text = "Descrição completa";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.lvProdutoBusZona1);
			this.tabPage4.Location = new System.Drawing.Point(4, 23);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(426, 146);
			this.tabPage4.TabIndex = 1;
			this.tabPage4.Text = "Zonas";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// lvProdutoBusZona1
			// 
			this.lvProdutoBusZona1.AutoLoadRelatoriosContexto = false;
			this.lvProdutoBusZona1.CanClose = false;
			this.lvProdutoBusZona1.CanDelete = true;
			this.lvProdutoBusZona1.CanEdit = true;
			this.lvProdutoBusZona1.CanNew = true;
			this.lvProdutoBusZona1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvProdutoBusZona1.HideApagar = false;
			this.lvProdutoBusZona1.HideEdit = false;
			this.lvProdutoBusZona1.HideFechar = true;
			this.lvProdutoBusZona1.HideNew = false;
			this.lvProdutoBusZona1.Icon = null;
			this.lvProdutoBusZona1.Location = new System.Drawing.Point(0, 0);
			this.lvProdutoBusZona1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.lvProdutoBusZona1.Name = "lvProdutoBusZona1";
			this.lvProdutoBusZona1.NodeObject = null;
			this.lvProdutoBusZona1.Padding = new System.Windows.Forms.Padding(5);
			this.lvProdutoBusZona1.ParentObject = null;
			this.lvProdutoBusZona1.ShowButtons = true;
			this.lvProdutoBusZona1.ShowSearsh = false;
			this.lvProdutoBusZona1.Size = new System.Drawing.Size(426, 146);
			this.lvProdutoBusZona1.TabIndex = 0;
			this.lvProdutoBusZona1.Title = "Zona Produto";
			this.lvProdutoBusZona1.ToolStripVisible = false;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.lvBusProdutoDesconto1);
			this.tabPage5.Location = new System.Drawing.Point(4, 23);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(426, 146);
			this.tabPage5.TabIndex = 2;
			this.tabPage5.Text = "Descontos";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// lvBusProdutoDesconto1
			// 
			this.lvBusProdutoDesconto1.AutoLoadRelatoriosContexto = false;
			this.lvBusProdutoDesconto1.CanClose = true;
			this.lvBusProdutoDesconto1.CanDelete = true;
			this.lvBusProdutoDesconto1.CanEdit = true;
			this.lvBusProdutoDesconto1.CanNew = true;
			this.lvBusProdutoDesconto1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvBusProdutoDesconto1.HideApagar = false;
			this.lvBusProdutoDesconto1.HideEdit = false;
			this.lvBusProdutoDesconto1.HideFechar = true;
			this.lvBusProdutoDesconto1.HideNew = false;
			this.lvBusProdutoDesconto1.Icon = null;
			this.lvBusProdutoDesconto1.Location = new System.Drawing.Point(0, 0);
			this.lvBusProdutoDesconto1.Margin = new System.Windows.Forms.Padding(5);
			this.lvBusProdutoDesconto1.Name = "lvBusProdutoDesconto1";
			this.lvBusProdutoDesconto1.NodeObject = null;
			this.lvBusProdutoDesconto1.Padding = new System.Windows.Forms.Padding(5);
			this.lvBusProdutoDesconto1.ParentObject = null;
			this.lvBusProdutoDesconto1.ShowButtons = true;
			this.lvBusProdutoDesconto1.ShowSearsh = false;
			this.lvBusProdutoDesconto1.Size = new System.Drawing.Size(426, 146);
			this.lvBusProdutoDesconto1.TabIndex = 0;
			this.lvBusProdutoDesconto1.Title = "Desconto";
			this.lvBusProdutoDesconto1.ToolStripVisible = false;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.imgFoto);
			this.tabPage6.Controls.Add(this.cLabel22);
			this.tabPage6.Location = new System.Drawing.Point(4, 23);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(426, 146);
			this.tabPage6.TabIndex = 3;
			this.tabPage6.Text = "Imagem";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// imgFoto
			// 
			this.imgFoto.Crop = true;
			this.imgFoto.HaveChanges = false;
			this.imgFoto.Image = null;
			this.imgFoto.ImageHeight = 0;
			this.imgFoto.ImageWidth = 0;
			this.imgFoto.Location = new System.Drawing.Point(47, 44);
			this.imgFoto.Margin = new System.Windows.Forms.Padding(4);
			this.imgFoto.Name = "imgFoto";
			this.imgFoto.PictureChange = null;
			this.imgFoto.Size = new System.Drawing.Size(113, 123);
			this.imgFoto.TabIndex = 7;
			// 
			// cLabel22
			// 
			this.cLabel22.AutoSize = true;
			this.cLabel22.Location = new System.Drawing.Point(35, 23);
			this.cLabel22.Name = "cLabel22";
			this.cLabel22.Size = new System.Drawing.Size(28, 13);
			this.cLabel22.TabIndex = 6;
			this.cLabel22.Text = "Foto";
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.rbNegarListaTodas);
			this.tabPage7.Controls.Add(this.rbAutorizarListaTodas);
			this.tabPage7.Controls.Add(this.chkAtivar);
			this.tabPage7.Controls.Add(this.rbNegarLista);
			this.tabPage7.Controls.Add(this.rbAutorizarLista);
			this.tabPage7.Controls.Add(this.cLabel11);
			this.tabPage7.Controls.Add(this.cCheckBox1);
			this.tabPage7.Controls.Add(this.lvProdutoRestricoes1);
			this.tabPage7.Controls.Add(this.cLabel24);
			this.tabPage7.Location = new System.Drawing.Point(4, 23);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Size = new System.Drawing.Size(426, 146);
			this.tabPage7.TabIndex = 4;
			this.tabPage7.Text = "Restrições";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// chkAtivar
			// 
			this.chkAtivar.AutoSize = true;
			this.chkAtivar.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkAtivar.Location = new System.Drawing.Point(13, 9);
			this.chkAtivar.Name = "chkAtivar";
			this.chkAtivar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkAtivar.Size = new System.Drawing.Size(106, 17);
			this.chkAtivar.TabIndex = 8;
			this.chkAtivar.Text = "Ativar Restrições";
			this.chkAtivar.UseVisualStyleBackColor = true;
			
			this.chkAtivar.CheckedChanged += new System.EventHandler(this.chkAtivar_CheckedChanged);
			
			// 
			// rbNegarLista
			// 
			this.rbNegarLista.AutoSize = true;
			this.rbNegarLista.Location = new System.Drawing.Point(169, 30);
			this.rbNegarLista.Name = "rbNegarLista";
			this.rbNegarLista.Size = new System.Drawing.Size(114, 17);
			this.rbNegarLista.TabIndex = 16;
			this.rbNegarLista.TabStop = true;
			this.rbNegarLista.Text = "Não Autorizar Lista";
			this.rbNegarLista.UseVisualStyleBackColor = true;
			
			this.rbNegarLista.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
			
			// 
			// rbAutorizarLista
			// 
			this.rbAutorizarLista.AutoSize = true;
			this.rbAutorizarLista.Location = new System.Drawing.Point(169, 8);
			this.rbAutorizarLista.Name = "rbAutorizarLista";
			this.rbAutorizarLista.Size = new System.Drawing.Size(91, 17);
			this.rbAutorizarLista.TabIndex = 15;
			this.rbAutorizarLista.TabStop = true;
			this.rbAutorizarLista.Text = "Autorizar Lista";
			this.rbAutorizarLista.UseVisualStyleBackColor = true;
			
			this.rbAutorizarLista.CheckedChanged += new System.EventHandler(this.rbAutorizarLista_CheckedChanged);
			
			// 
			// cLabel11
			// 
			this.cLabel11.AutoSize = true;
			this.cLabel11.Location = new System.Drawing.Point(9, 30);
			this.cLabel11.Name = "cLabel11";
			this.cLabel11.Size = new System.Drawing.Size(54, 13);
			this.cLabel11.TabIndex = 17;
			this.cLabel11.Text = "Exceções";
			// 
			// cCheckBox1
			// 
			this.cCheckBox1.AutoSize = true;
			this.cCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cCheckBox1.Location = new System.Drawing.Point(77, -20);
			this.cCheckBox1.Name = "cCheckBox1";
			this.cCheckBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cCheckBox1.Size = new System.Drawing.Size(106, 17);
			this.cCheckBox1.TabIndex = 14;
			this.cCheckBox1.Text = "Ativar Restrições";
			this.cCheckBox1.UseVisualStyleBackColor = true;
			// 
			// lvProdutoRestricoes1
			// 
			this.lvProdutoRestricoes1.AutoLoadRelatoriosContexto = false;
			this.lvProdutoRestricoes1.CanClose = false;
			this.lvProdutoRestricoes1.CanDelete = true;
			this.lvProdutoRestricoes1.CanEdit = true;
			this.lvProdutoRestricoes1.CanNew = true;
			this.lvProdutoRestricoes1.Controls.Add(this.Grid);
			this.lvProdutoRestricoes1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lvProdutoRestricoes1.HideApagar = false;
			this.lvProdutoRestricoes1.HideEdit = false;
			this.lvProdutoRestricoes1.HideFechar = true;
			this.lvProdutoRestricoes1.HideNew = false;
			this.lvProdutoRestricoes1.Icon = null;
			this.lvProdutoRestricoes1.Location = new System.Drawing.Point(0, -101);
			this.lvProdutoRestricoes1.Margin = new System.Windows.Forms.Padding(5);
			this.lvProdutoRestricoes1.Name = "lvProdutoRestricoes1";
			this.lvProdutoRestricoes1.NodeObject = null;
			this.lvProdutoRestricoes1.Padding = new System.Windows.Forms.Padding(5);
			this.lvProdutoRestricoes1.ParentObject = null;
			this.lvProdutoRestricoes1.ShowButtons = true;
			this.lvProdutoRestricoes1.ShowSearsh = false;
			this.lvProdutoRestricoes1.Size = new System.Drawing.Size(426, 247);
			this.lvProdutoRestricoes1.TabIndex = 13;
			this.lvProdutoRestricoes1.Title = "Restrições";
			this.lvProdutoRestricoes1.ToolStripVisible = false;
			// 
			// Grid
			// 
			this.Grid.AllowUserToAddRows = false;
			this.Grid.AllowUserToDeleteRows = false;
			this.Grid.AllowUserToOrderColumns = true;
			this.Grid.AllowUserToResizeRows = false;
			this.Grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.Grid.BackgroundColor = System.Drawing.Color.White;
			this.Grid.ColumnHeadersHeight = 29;
			this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.Grid.List = null;
			this.Grid.Location = new System.Drawing.Point(5, 5);
			this.Grid.Name = "Grid";
			this.Grid.ReadOnly = true;
			this.Grid.RowHeadersVisible = false;
			this.Grid.RowHeadersWidth = 51;
			this.Grid.SearchDisplay = null;
			this.Grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Grid.Size = new System.Drawing.Size(416, 237);
			this.Grid.TabIndex = 5;
			// 
			// cLabel24
			// 
			this.cLabel24.AutoSize = true;
			this.cLabel24.Location = new System.Drawing.Point(-97, 0);
			this.cLabel24.Name = "cLabel24";
			this.cLabel24.Size = new System.Drawing.Size(54, 13);
			this.cLabel24.TabIndex = 12;
			this.cLabel24.Text = "Exceções";
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.lvBusPeriodoPasse1);
			this.tabPage8.Location = new System.Drawing.Point(4, 23);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Size = new System.Drawing.Size(426, 146);
			this.tabPage8.TabIndex = 5;
			this.tabPage8.Text = "Periodos";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// lvBusPeriodoPasse1
			// 
			this.lvBusPeriodoPasse1.AutoLoadRelatoriosContexto = false;
			this.lvBusPeriodoPasse1.CanClose = true;
			this.lvBusPeriodoPasse1.CanDelete = true;
			this.lvBusPeriodoPasse1.CanEdit = true;
			this.lvBusPeriodoPasse1.CanNew = true;
			this.lvBusPeriodoPasse1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvBusPeriodoPasse1.HideApagar = false;
			this.lvBusPeriodoPasse1.HideEdit = false;
			this.lvBusPeriodoPasse1.HideFechar = true;
			this.lvBusPeriodoPasse1.HideNew = false;
			this.lvBusPeriodoPasse1.Icon = null;
			this.lvBusPeriodoPasse1.Location = new System.Drawing.Point(0, 0);
			this.lvBusPeriodoPasse1.Margin = new System.Windows.Forms.Padding(5);
			this.lvBusPeriodoPasse1.Name = "lvBusPeriodoPasse1";
			this.lvBusPeriodoPasse1.NodeObject = null;
			this.lvBusPeriodoPasse1.Padding = new System.Windows.Forms.Padding(5);
			this.lvBusPeriodoPasse1.ParentObject = null;
			this.lvBusPeriodoPasse1.ShowButtons = true;
			this.lvBusPeriodoPasse1.ShowSearsh = false;
			this.lvBusPeriodoPasse1.Size = new System.Drawing.Size(426, 146);
			this.lvBusPeriodoPasse1.TabIndex = 0;
			this.lvBusPeriodoPasse1.Title = "Desconto";
			this.lvBusPeriodoPasse1.ToolStripVisible = false;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.lbGrupos);
			this.tabPage9.Controls.Add(this.panel2);
			this.tabPage9.Location = new System.Drawing.Point(4, 23);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Size = new System.Drawing.Size(426, 146);
			this.tabPage9.TabIndex = 6;
			this.tabPage9.Text = "Grupos";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// lbGrupos
			// 
			this.lbGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbGrupos.FormattingEnabled = true;
			this.lbGrupos.Location = new System.Drawing.Point(0, 0);
			this.lbGrupos.Name = "lbGrupos";
			this.lbGrupos.PreviousSearchItemIndex = 0;
			this.lbGrupos.PreviousSearchItemSelected = false;
			this.lbGrupos.Size = new System.Drawing.Size(426, 103);
			this.lbGrupos.TabIndex = 3;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnGrupos);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 103);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(426, 43);
			this.panel2.TabIndex = 5;
			// 
			// btnGrupos
			// 
			this.btnGrupos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnGrupos.CheckPermission = true;
			this.btnGrupos.CommandID = ((long)(0));
			this.btnGrupos.CommandKey = "";
			this.btnGrupos.DefaultButton = false;
			this.btnGrupos.Enabled2 = true;
			this.btnGrupos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.btnGrupos.Hash = null;
			this.btnGrupos.Icone = null;
			this.btnGrupos.IconKey = null;
			this.btnGrupos.Image = null;
			this.btnGrupos.IsTranslated = false;
			this.btnGrupos.Location = new System.Drawing.Point(321, 7);
			this.btnGrupos.Name = "btnGrupos";
			this.btnGrupos.ShortcutText = "";
			this.btnGrupos.ShowShortcut = false;
			this.btnGrupos.Size = new System.Drawing.Size(94, 28);
			this.btnGrupos.TabIndex = 4;
			this.btnGrupos.Text = "Grupos";
			this.btnGrupos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGrupos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Side;
			this.btnGrupos.UseVisualStyleBackColor = true;
			
			this.btnGrupos.Click += new System.EventHandler(this.btnGrupos_Click);
			
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.lvProdutoDesconto1);
			this.tabPage1.Location = new System.Drawing.Point(4, 23);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(426, 146);
			this.tabPage1.TabIndex = 7;
			this.tabPage1.Text = "Descontos Produtos";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// lvProdutoDesconto1
			// 
			this.lvProdutoDesconto1.AutoLoadRelatoriosContexto = false;
			this.lvProdutoDesconto1.CanClose = true;
			this.lvProdutoDesconto1.CanDelete = true;
			this.lvProdutoDesconto1.CanEdit = true;
			this.lvProdutoDesconto1.CanNew = true;
			this.lvProdutoDesconto1.Controls.Add(this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44);
			this.lvProdutoDesconto1.Controls.Add(this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e);
			this.lvProdutoDesconto1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lvProdutoDesconto1.HideApagar = false;
			this.lvProdutoDesconto1.HideEdit = false;
			this.lvProdutoDesconto1.HideFechar = true;
			this.lvProdutoDesconto1.HideNew = false;
			this.lvProdutoDesconto1.Icon = null;
			this.lvProdutoDesconto1.Location = new System.Drawing.Point(3, 3);
			this.lvProdutoDesconto1.Margin = new System.Windows.Forms.Padding(5);
			this.lvProdutoDesconto1.Name = "lvProdutoDesconto1";
			this.lvProdutoDesconto1.NodeObject = null;
			this.lvProdutoDesconto1.Padding = new System.Windows.Forms.Padding(5);
			this.lvProdutoDesconto1.ParentObject = null;
			this.lvProdutoDesconto1.ShowButtons = true;
			this.lvProdutoDesconto1.ShowSearsh = false;
			this.lvProdutoDesconto1.Size = new System.Drawing.Size(420, 140);
			this.lvProdutoDesconto1.TabIndex = 2;
			this.lvProdutoDesconto1.Title = "Restrições";
			this.lvProdutoDesconto1.ToolStripVisible = false;
			// 
			// object_a1411b6f_408a_43cb_bf00_78dd3101fb44
			// 
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.AllowUserToAddRows = false;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.AllowUserToDeleteRows = false;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.AllowUserToOrderColumns = true;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.AllowUserToResizeRows = false;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.BackgroundColor = System.Drawing.Color.White;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.ColumnHeadersHeight = 29;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.Dock = System.Windows.Forms.DockStyle.Fill;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.List = null;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.Location = new System.Drawing.Point(5, 5);
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.Name = "object_a1411b6f_408a_43cb_bf00_78dd3101fb44";
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.ReadOnly = true;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.RowHeadersVisible = false;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.RowHeadersWidth = 51;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.SearchDisplay = null;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.Size = new System.Drawing.Size(410, 130);
			this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44.TabIndex = 5;
			// 
			// object_4f11dbf1_9706_465b_bf35_a92f5b71b25e
			// 
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.AllowUserToAddRows = false;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.AllowUserToDeleteRows = false;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.AllowUserToOrderColumns = true;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.AllowUserToResizeRows = false;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.BackgroundColor = System.Drawing.Color.White;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.ColumnHeadersHeight = 29;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.Dock = System.Windows.Forms.DockStyle.Fill;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.List = null;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.Location = new System.Drawing.Point(5, 5);
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.Name = "object_4f11dbf1_9706_465b_bf35_a92f5b71b25e";
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.ReadOnly = true;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.RowHeadersVisible = false;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.RowHeadersWidth = 51;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.SearchDisplay = null;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.Size = new System.Drawing.Size(410, 130);
			this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e.TabIndex = 5;
			// 
			// ivProdutoPasse
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(5);
			this.Name = "ivProdutoPasse";
			this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 6);
			this.Size = new System.Drawing.Size(549, 561);
			this.panel1.ResumeLayout(false);
			this.cGroupBox1.ResumeLayout(false);
			this.cGroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudNViagens)).EndInit();
			this.tabDescGenerico.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.cGroupBox2.ResumeLayout(false);
			this.cGroupBox2.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.lvProdutoRestricoes1.ResumeLayout(false);
			this.lvProdutoRestricoes1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.tabPage9.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.lvProdutoDesconto1.ResumeLayout(false);
			this.lvProdutoDesconto1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.object_a1411b6f_408a_43cb_bf00_78dd3101fb44)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.object_4f11dbf1_9706_465b_bf35_a92f5b71b25e)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
