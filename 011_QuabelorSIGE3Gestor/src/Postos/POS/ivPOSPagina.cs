/*
 * Edits a single POSPagina record in a tabbed ItemViewer: its name, cost centre, button text, CAE,
 * entity, portal visibility, button colour and image, and its lists of products, postos and
 * delivery points. DataBind binds the simple fields to Item and then calls InitProperties, which
 * loads the image and colour into their controls, fills the three list boxes and draws the preview
 * button. The three lists are edited in separate dialogs, and each list box is redrawn from
 * whatever list the dialog returns. Save copies the chosen colour and image back onto Item before
 * the base save runs. The two delete buttons write to the database straight away through
 * base.Save.
 */
using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Business.SIGE3.POS;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Business.SIGE3.POS.Paginas;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Images;
using ImagemFoto = QuabeLor.Business.Images.Imagem;
using QuabeLor.Types.Enums2;
using QuabeLor.Business;
using System.Drawing;
using SecurityNS;
using QuabeLor.Business.Config;
using System.Windows.Forms;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;
using System.Linq;

namespace QuabeLor.SIGE3.Gestor.Postos.POS
{
    /// <summary>
    /// Shows one POSPagina page; the security action set in the constructor decides who may open
    /// it.
    /// </summary>
    public class ivPOSPagina : ItemViewer
    {
        private MioGroupBox mioGroupBox1;
        private CTextBox tbNome;
        private CLabel mioLabel1;
        private MioTabControl mioTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private MioGroupBox mioGroupBox4;
        private CComboBox cbCopyProdutosPaginas;
        private MioBotao mioBotao2;
        private MioBotao btnAlterarPOSPaginaProdutos;
        private MioListBox lbProdutos;
        private CTextBox tbTextoBotao;
        private CLabel mioLabel2;
        private System.Windows.Forms.TabPage tabPage2;
        private MioGroupBox mioGroupBox3;
        private MioBotaoPOS btnPreview;
        private CLabel mioLabel5;
        private CPictureBox pbImagem;
        private CLabel mioLabel4;
        private System.Windows.Forms.TabPage tabPage3;
        private MioGroupBox mioGroupBox2;
        private MioBotao mioBotao1;
        private MioListBox lbPostos;
        private CColorBox CColor;
        private CButton btnDeleteFoto;
        private CButton btnDeleteCor;
        private CComboBox cCentroCusto;
        private CLabel cLabel1;
        private CComboBox cbCAE;
        private CLabel lbCae;
        private CCheckBox chkMostraEmPortal;
        private System.Windows.Forms.TabPage tabPage4;
        private MioGroupBox gbPontosEntrega;
        private MioBotao bAlterarPontoEntrega;
        private MioListBox lbPontosEntrega;
        private CComboBox cbEntidade;
        private CLabel lEntidade;
        /// <summary>
        /// Designer container that owns the components created in InitializeComponent; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivPOSPagina()
        {
            InitializeComponent();
            this.mioLabel1.Text = QuabeLor.Strings.MioResources.Nome;
            this.tabPage1.Text = QuabeLor.Strings.MioResources.Detalhes;
            this.tabPage2.Text = QuabeLor.Strings.MioResources.OutrasPropriedades;
            this.tabPage3.Text = QuabeLor.Strings.MioResources.Postos;
            this.mioLabel2.Text = QuabeLor.Strings.MioResources.TextoEmBotoes_;
            this.mioGroupBox4.Text = QuabeLor.Strings.MioResources.ProdutosAssociadosEstaPagina_;
            this.mioBotao2.Text = QuabeLor.Strings.MioResources.CopiarPagina;
            this.btnAlterarPOSPaginaProdutos.Text = QuabeLor.Strings.MioResources.Alterar;
            this.btnOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.mioLabel4.Text = QuabeLor.Strings.MioResources.Imagem + ":";
            this.mioLabel5.Text = QuabeLor.Strings.MioResources.Cor + ":";
            this.mioGroupBox3.Text = QuabeLor.Strings.MioResources.PreVisualizacao;
            this.mioGroupBox2.Text = QuabeLor.Strings.MioResources.PostosAssociadosPagina_;
            this.mioBotao1.Text = QuabeLor.Strings.MioResources.Alterar;
            this.lbCae.Text = "CAE";
            this.Action = SecurityNS.Securities.ComprasVendasCarregamentos.POS.POSPaginas;
            this.Title = QuabeLor.Strings.MioResources.POS + " - " + QuabeLor.Strings.MioResources.Pagina;
            // The handler attached here has an empty body, so losing focus changes nothing.
            this.tbTextoBotao.LostFocus += new EventHandler(tbTextoBotao_LostFocus);
            // Both the colour box and the picture box call SetPreview whenever they change, so the
            // preview button follows edits without any explicit refresh.
            CColor.ColorChanged += (object e, EventArgs o) => SetPreview();
            this.pbImagem.PictureChange = SetPreview;
            chkMostraEmPortal.Text = QuabeLor.Strings.MioResources.ShowPaginaInPortal;
        }

        public POSPagina Item
        {
            // Returns null when base.Item holds something other than a POSPagina.
            get { return base.Item as POSPagina; }
            set { base.Item = value; }
        }

        /// <summary>
        /// Copies the current colour, image and button text onto btnPreview. Each delete button is
        /// enabled when its part is set: the colour button when the colour name differs from the
        /// fixed name checked here, the photo button when an image is present.
        /// </summary>
        private void SetPreview()
        {
            this.btnPreview.BackColor = this.CColor.ColorSelected;
            this.btnPreview.Image = this.pbImagem.Image;
            this.btnPreview.Text = this.tbTextoBotao.Text;
            if (CColor.ColorSelected.Name != "ff008000")
                btnDeleteCor.Enabled = true;
            if (pbImagem.Image != null)
                btnDeleteFoto.Enabled = true;
        }

        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the combo shows names and
        /// SelectedValue returns POSPaginaID, which CopyProductsFromPage casts to long.
        /// </summary>
        private void LoadPaginasList()
        {
            this.cbCopyProdutosPaginas.DisplayMember = "Nome";
            this.cbCopyProdutosPaginas.ValueMember = "POSPaginaID";
            this.cbCopyProdutosPaginas.DataSource = GetPaginasList();
        }

        /// <summary>
        /// Loads every page from the database, including the one being edited.
        /// </summary>
        private POSPaginaList GetPaginasList()
        {
            POSPaginaList allPages = new POSPaginaList(Sige3AppBase.Database);
            allPages.SelectAll();
            return allPages;
        }

        protected override void DataBind()
        {
            base.DataBind();

            tbNome.Bind(Item, "Nome");

            // An empty CentroCusto is inserted at index 0, so the combo offers a blank first entry
            // ahead of the stored cost centres.
            var finalList = new QuabeLor.Business.CentroCustos.CentroCustoList(Sige3AppBase.Database);
            finalList.SelectAll();
            finalList.Insert(0, new QuabeLor.Business.CentroCustos.CentroCusto(Sige3AppBase.Database));

            cCentroCusto.Bind<QuabeLor.Business.CentroCustos.CentroCustoList>(Item, "refCentroCusto", finalList);
            tbTextoBotao.Bind(Item, "TextoBotao");
            this.cbCAE.Bind(Item, "refCAE", QuabeLor.Business.CAES.CAEList.GetAllWithDefaultNone());
            // Runs after the field bindings so the lists, image, colour and preview are filled
            // from the same Item.
            InitProperties();
            // Always reopens on the first tab, whatever tab was open before.
            this.mioTabControl1.SelectedIndex = 0;
            chkMostraEmPortal.Bind(Item, "VisivelSigePortal");

            // lpe is filled and given a blank first entry, but nothing below reads it.
            PontoEntregaList lpe = new PontoEntregaList(Sige3AppBase.Database);
            lpe.SelectAll();
            lpe.Insert(0, new PontoEntrega(Sige3AppBase.Database));
            // The entity label and combo start hidden and are shown only when one database holds
            // several entities; cbEntidade is bound to refEntidade either way.
            if (MioApplication.SIGE.Sistema.Params.MultiEntidadeEmBaseDadosUnica)
            {
                lEntidade.Visible = true;
                cbEntidade.Visible = true;

            }
            this.cbEntidade.Bind(Item, "refEntidade", QuabeLor.Business.Entidades.EntidadeList.GetAll());

        }

        public override QuabeLor.Result Save()
        {
            // Item.Color is written only when the colour box's BackColor is not white; otherwise
            // the stored colour is kept.
            Color c = this.CColor.BackColor;

            if (this.CColor.BackColor != Color.White)
            {
                Item.Color = this.CColor.ColorSelected;
            }
            // If the picture box has an image, the page's existing Imagem is reused, or a new one
            // is created. It gets a Bitmap copy of the picture and the POSPagina type, and is
            // written with UpdateOrInsert. ID is read only after that write, so refImagem points
            // at the stored row before the page itself is saved.
            if (this.pbImagem.Image != null)
            {
                ImagemFoto imFoto = null;

                if(Item.Imagem != null)
                    imFoto = Item.Imagem;

                if(imFoto == null)
                    imFoto = new ImagemFoto(Sige3AppBase.Database);

                imFoto.SetImagem(new Bitmap(this.pbImagem.Image));
                imFoto.Tipo = ImageTipos.POSPagina;
                imFoto.UpdateOrInsert();

                Item.refImagem = imFoto.ID;
            }

            return base.Save();
        }

        /// <summary>
        /// Image and colour are loaded before InitPreviewButton, so the preview shows the stored
        /// values and the delete buttons can be enabled from them.
        /// </summary>
        private void InitProperties()
        {
            GetPOSPaginaProdutosImageFromDB();
            GetPOSPaginaProdutosColorFromDB();
            GetPOSPaginaProdutos();
            GetPOSPaginaPostos();
            GetPOSPaginaPontosEntrega();
            LoadPaginasList();
            InitPreviewButton();
        }

        /// <summary>
        /// Drops the designer's sample image, then rebuilds the preview from the current controls.
        /// </summary>
        private void InitPreviewButton()
        {
            this.btnPreview.Image = null;
            SetPreview();
        }

        /// <summary>
        /// Fills lbProdutos from Item.Produtos and also sets ValueMember.
        /// GetPOSPaginaProdutos(null) gives the same list of items.
        /// </summary>
        private void GetPOSPaginaProdutosListFromDB()
        {
            this.lbProdutos.Items.Clear();
            this.lbProdutos.DisplayMember = "ProdutoNome";
            this.lbProdutos.ValueMember = "ProdutoNome";
            for (int i = 0; i < Item.Produtos.Count; i++)
            {
                this.lbProdutos.Items.Add(Item.Produtos[i]);
            }
        }

        /// <summary>
        /// When the page has no image, or its image holds no picture, the box is cleared so an
        /// earlier page's picture does not carry over.
        /// </summary>
        private void GetPOSPaginaProdutosImageFromDB()
        {
            if(Item.Imagem != null && Item.Imagem.Image != null)
                this.pbImagem.Image = Item.Imagem.Image;
            else
                this.pbImagem.Image = null;
        }

        private void GetPOSPaginaProdutosColorFromDB()
        {
            this.CColor.ColorSelected = Item.Color;
        }

        private void GetPOSPaginaProdutos()
        {
            GetPOSPaginaProdutos(null);
        }

        /// <summary>
        /// With null, shows Item.Produtos; otherwise shows the given list. The box is cleared
        /// first, so repeated calls replace the items rather than add to them.
        /// </summary>
        private void GetPOSPaginaProdutos(POSPaginaProdutoList pl)
        {
            if (pl == null)
                pl = Item.Produtos;

            this.lbProdutos.Items.Clear();
            this.lbProdutos.DisplayMember = "ProdutoNome";

            for (int i = 0; i < pl.Count; i++)
            {
                this.lbProdutos.Items.Add(pl[i]);
            }
        }

        private void GetPOSPaginaPostos()
        {
            GetPOSPaginaPostos(null);
        }

        private void GetPOSPaginaPontosEntrega()
        {
            GetPOSPaginaPontosEntrega(null);
        }

        /// <summary>
        /// Same pattern for postos: null means Item.Postos, and the box is cleared before it is
        /// refilled.
        /// </summary>
        private void GetPOSPaginaPostos(POSPaginaPostoList pl)
        {
            if (pl == null)
                pl = Item.Postos;

            this.lbPostos.Items.Clear();
            this.lbPostos.DisplayMember = "PostoNome";

            for (int i = 0; i < pl.Count; i++)
            {
                this.lbPostos.Items.Add(pl[i]);
            }
        }

        /// <summary>
        /// Same pattern for delivery points: null means Item.PontosEntrega, and the box is cleared
        /// before it is refilled.
        /// </summary>
        private void GetPOSPaginaPontosEntrega(POSPaginaPontoEntregaList pl)
        {
            if (pl == null)
                pl = Item.PontosEntrega;

            this.lbPontosEntrega.Items.Clear();
            this.lbPontosEntrega.DisplayMember = "PontoEntregaDescricao";

            for (int i = 0; i < pl.Count; i++)
            {
                this.lbPontosEntrega.Items.Add(pl[i]);
            }
        }

        private void tbTextoBotao_LostFocus(object sender, EventArgs e)
        {
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            // Copying replaces this page's products, so the user must confirm first.
            if (MsgBox.AskYesOrNo(QuabeLor.Strings.MioResources.Deseja_substituir_ + " " + QuabeLor.Strings.MioResources.Produtos))
                CopyProductsFromPage();
        }

        private void CopyProductsFromPage()
        {
            // Returns without changes when no source page is selected.
            if (this.cbCopyProdutosPaginas.SelectedIndex == -1)
                return;

            // Loads the selected page by its ID and reads its products. The list box shows them
            // first, then Item.UpdateProdutos receives the same list.
            POSPaginaProdutoList pl = new POSPaginaProdutoList(Sige3AppBase.Database);
            POSPagina p = new POSPagina(Sige3AppBase.Database);
            p.Select((long)cbCopyProdutosPaginas.SelectedValue);
            pl.SelectByPOSPagina(p);

            GetPOSPaginaProdutos(pl);
            Item.UpdateProdutos(pl);
        }

        private void btnAlterarPOSPaginaProdutos_Click(object sender, EventArgs e)
        {
            // Opens the product dialog for this page and redraws lbProdutos from the list it
            // returns.
            POSPaginaProdutoList pl = frmPOSPaginaProdutos.Run(Item);
            GetPOSPaginaProdutos(pl);
        }

        private void mioBotao1_Click(object sender, EventArgs e)
        {
            // Opens the posto dialog for this page and redraws lbPostos from the list it returns.
            POSPaginaPostoList pl = frmPOSPaginaPostos.Run(Item);
            GetPOSPaginaPostos(pl);
        }

        private void pbImagem_DoubleClick(object sender, EventArgs e)
        {
            // Item.Imagem takes whatever the image picker returns. If that is null, the picture
            // box keeps its current image.
            Item.Imagem = frmImagem.getImagesFromDB(Item.Imagem, ImageTipos.POSPagina);

            if(Item.Imagem != null)
                this.pbImagem.Image = Item.Imagem.Image;

            SetPreview();
        }

        private void btnDeleteFoto_Click(object sender, EventArgs e)
        {
            // Runs only when an image is shown and the user confirms. base.Save is called rather
            // than this class's Save, because Save would store pbImagem's image again, and
            // pbImagem is cleared only afterwards.
            if (this.pbImagem.Image != null)
                if (MsgBox.AskYesOrNo(QuabeLor.Strings.MioResources.DesejaLibertar_ + QuabeLor.Strings.MioResources.Foto))
                {
                    if (Item.Imagem != null)
                    {
                        Item.Imagem = null;
                        base.Save();
                    }
                    this.Refresh();                    
                    this.pbImagem.Image = null;
                }

            SetPreview();
        }

        private void btnDeleteCor_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when the colour is neither of the two names checked here.
            // The page colour then becomes Color.Green and is saved at once through base.Save, and
            // the colour box is reset from Item.Color.
            if (this.CColor.ColorSelected.Name != "Green" && this.CColor.ColorSelected.Name != "ff008000")
                if (MsgBox.AskYesOrNo(QuabeLor.Strings.MioResources.DesejaLibertar_ + QuabeLor.Strings.MioResources.Cor))
                {
                    if (Item.Color.Name != "ff008000" || Item.Color.Name != "Green")
                    {
                        Item.Color = Color.Green;
                        base.Save();
                    }
                    this.Refresh();
                    this.CColor.ColorSelected = Item.Color;
                }

            SetPreview();
        }

        /// <summary>
        /// Redraws the preview each time the tab with the colour and image is entered.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            SetPreview();
        }

        private void bAlterarPontoEntrega_Click(object sender, EventArgs e)
        {
            // Opens the delivery point dialog for this page and redraws lbPontosEntrega from the
            // list it returns.
            POSPaginaPontoEntregaList pl = frmPOSPaginaPontosEntrega.Run(Item);
            GetPOSPaginaPontosEntrega(pl);
        }

        /// <summary>
        /// Limpar os recurosos que estejam a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se for necessário libertar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container exists only when InitializeComponent has run; managed components are
            // released only on explicit disposal, never from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivPOSPagina));
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbEntidade = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lEntidade = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cCentroCusto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioTabControl1 = new MioTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.chkMostraEmPortal = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cbCAE = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbCae = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbCopyProdutosPaginas = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioBotao2 = new QuabeLor.Forms.Common.MioBotao();
            this.btnAlterarPOSPaginaProdutos = new QuabeLor.Forms.Common.MioBotao();
            this.lbProdutos = new QuabeLor.Forms.Common.MioListBox();
            this.tbTextoBotao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnDeleteCor = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.btnDeleteFoto = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.CColor = new QuabeLor.Forms.NewForms.CommonControls.CColorBox();
            this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnPreview = new QuabeLor.Forms.Common.MioBotaoPOS();
            this.mioLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pbImagem = new QuabeLor.Forms.NewForms.CommonControls.CPictureBox();
            this.mioLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
            this.lbPostos = new QuabeLor.Forms.Common.MioListBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbPontosEntrega = new QuabeLor.Forms.Containers.MioGroupBox();
            this.bAlterarPontoEntrega = new QuabeLor.Forms.Common.MioBotao();
            this.lbPontosEntrega = new QuabeLor.Forms.Common.MioListBox();
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.mioTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mioGroupBox4.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.mioGroupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbPontosEntrega.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Controls.Add(this.mioTabControl1);
            this.panel1.Size = new System.Drawing.Size(393, 430);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(115, 16);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(184, 20);
            this.tbNome.TabIndex = 1;
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.cbEntidade);
            this.mioGroupBox1.Controls.Add(this.lEntidade);
            this.mioGroupBox1.Controls.Add(this.cCentroCusto);
            this.mioGroupBox1.Controls.Add(this.cLabel1);
            this.mioGroupBox1.Controls.Add(this.tbNome);
            this.mioGroupBox1.Controls.Add(this.mioLabel1);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(7, 3);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(373, 100);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // cbEntidade
            // 
            this.cbEntidade.AutoSort = true;
            this.cbEntidade.CanHaveNull = false;
            this.cbEntidade.ConstrutorVazio = false;
            this.cbEntidade.DisableSearch = false;
            this.cbEntidade.FormattingEnabled = true;
            this.cbEntidade.InListRefresh = false;
            this.cbEntidade.Location = new System.Drawing.Point(115, 69);
            this.cbEntidade.Name = "cbEntidade";
            this.cbEntidade.NullName = "Nenhum";
            this.cbEntidade.Size = new System.Drawing.Size(184, 21);
            this.cbEntidade.TabIndex = 5;
            this.cbEntidade.Visible = false;
            // 
            // lEntidade
            // 
            this.lEntidade.AutoSize = true;
            this.lEntidade.Location = new System.Drawing.Point(13, 72);
            this.lEntidade.Name = "lEntidade";
            this.lEntidade.Size = new System.Drawing.Size(49, 13);
            this.lEntidade.TabIndex = 4;
            this.lEntidade.Text = "Entidade";
            this.lEntidade.Visible = false;
            // 
            // cCentroCusto
            // 
            this.cCentroCusto.AutoSort = true;
            this.cCentroCusto.CanHaveNull = false;
            this.cCentroCusto.ConstrutorVazio = false;
            this.cCentroCusto.DisableSearch = false;
            this.cCentroCusto.FormattingEnabled = true;
            this.cCentroCusto.InListRefresh = false;
            this.cCentroCusto.Location = new System.Drawing.Point(115, 42);
            this.cCentroCusto.Name = "cCentroCusto";
            this.cCentroCusto.NullName = null;
            this.cCentroCusto.Size = new System.Drawing.Size(184, 21);
            this.cCentroCusto.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(13, 45);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(85, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Centro de custo:";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(13, 19);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(38, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Nome:";
            // 
            // mioTabControl1
            // 
            this.mioTabControl1.Controls.Add(this.tabPage1);
            this.mioTabControl1.Controls.Add(this.tabPage2);
            this.mioTabControl1.Controls.Add(this.tabPage3);
            this.mioTabControl1.Controls.Add(this.tabPage4);
            this.mioTabControl1.ItemSize = new System.Drawing.Size(58, 30);
            this.mioTabControl1.Location = new System.Drawing.Point(7, 109);
            this.mioTabControl1.Name = "mioTabControl1";
            this.mioTabControl1.SelectedIndex = 0;
            this.mioTabControl1.Size = new System.Drawing.Size(381, 314);
            this.mioTabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkMostraEmPortal);
            this.tabPage1.Controls.Add(this.cbCAE);
            this.tabPage1.Controls.Add(this.lbCae);
            this.tabPage1.Controls.Add(this.mioGroupBox4);
            this.tabPage1.Controls.Add(this.tbTextoBotao);
            this.tabPage1.Controls.Add(this.mioLabel2);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(373, 276);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Detalhes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // chkMostraEmPortal
            // 
            this.chkMostraEmPortal.AutoSize = true;
            this.chkMostraEmPortal.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMostraEmPortal.Location = new System.Drawing.Point(12, 243);
            this.chkMostraEmPortal.Name = "chkMostraEmPortal";
            this.chkMostraEmPortal.Size = new System.Drawing.Size(118, 17);
            this.chkMostraEmPortal.TabIndex = 4;
            this.chkMostraEmPortal.Text = "chkMostraEmPortal";
            this.chkMostraEmPortal.UseVisualStyleBackColor = true;
            // 
            // cbCAE
            // 
            this.cbCAE.AutoSort = true;
            this.cbCAE.CanHaveNull = false;
            this.cbCAE.ConstrutorVazio = false;
            this.cbCAE.DisableSearch = false;
            this.cbCAE.FormattingEnabled = true;
            this.cbCAE.InListRefresh = false;
            this.cbCAE.Location = new System.Drawing.Point(115, 47);
            this.cbCAE.Name = "cbCAE";
            this.cbCAE.NullName = null;
            this.cbCAE.Size = new System.Drawing.Size(196, 21);
            this.cbCAE.TabIndex = 5;
            // 
            // lbCae
            // 
            this.lbCae.AutoSize = true;
            this.lbCae.Location = new System.Drawing.Point(15, 50);
            this.lbCae.Name = "lbCae";
            this.lbCae.Size = new System.Drawing.Size(28, 13);
            this.lbCae.TabIndex = 4;
            this.lbCae.Text = "CAE";
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Controls.Add(this.cbCopyProdutosPaginas);
            this.mioGroupBox4.Controls.Add(this.mioBotao2);
            this.mioGroupBox4.Controls.Add(this.btnAlterarPOSPaginaProdutos);
            this.mioGroupBox4.Controls.Add(this.lbProdutos);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(12, 86);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(349, 151);
            this.mioGroupBox4.TabIndex = 2;
            this.mioGroupBox4.TabStop = false;
            this.mioGroupBox4.Text = "Produtos Associados a esta Página:";
            // 
            // cbCopyProdutosPaginas
            // 
            this.cbCopyProdutosPaginas.AutoSort = true;
            this.cbCopyProdutosPaginas.CanHaveNull = false;
            this.cbCopyProdutosPaginas.ConstrutorVazio = false;
            this.cbCopyProdutosPaginas.DisableSearch = false;
            this.cbCopyProdutosPaginas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCopyProdutosPaginas.FormattingEnabled = true;
            this.cbCopyProdutosPaginas.InListRefresh = false;
            this.cbCopyProdutosPaginas.Location = new System.Drawing.Point(224, 54);
            this.cbCopyProdutosPaginas.Name = "cbCopyProdutosPaginas";
            this.cbCopyProdutosPaginas.NullName = "Nenhum";
            this.cbCopyProdutosPaginas.Size = new System.Drawing.Size(119, 21);
            this.cbCopyProdutosPaginas.TabIndex = 3;
            // 
            // mioBotao2
            // 
            this.mioBotao2.CheckPermission = true;
            this.mioBotao2.CommandID = ((long)(0));
            this.mioBotao2.CommandKey = "";
            this.mioBotao2.DefaultButton = false;
            this.mioBotao2.Enabled2 = true;
            this.mioBotao2.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Transparente;
            this.mioBotao2.Hash = null;
            this.mioBotao2.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao2.Icone")));
            this.mioBotao2.IconKey = null;
            this.mioBotao2.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao2.Image")));
            this.mioBotao2.IsTranslated = false;
            this.mioBotao2.Location = new System.Drawing.Point(224, 20);
            this.mioBotao2.Name = "mioBotao2";
            this.mioBotao2.ShortcutText = "";
            this.mioBotao2.ShowShortcut = false;
            this.mioBotao2.Size = new System.Drawing.Size(119, 28);
            this.mioBotao2.TabIndex = 2;
            this.mioBotao2.Text = "Copiar de Página";
            this.mioBotao2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao2.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotao2.UseVisualStyleBackColor = false;
            this.mioBotao2.Click += new System.EventHandler(this.mioBotao2_Click);
            // 
            // btnAlterarPOSPaginaProdutos
            // 
            this.btnAlterarPOSPaginaProdutos.CheckPermission = true;
            this.btnAlterarPOSPaginaProdutos.CommandID = ((long)(0));
            this.btnAlterarPOSPaginaProdutos.CommandKey = "";
            this.btnAlterarPOSPaginaProdutos.DefaultButton = false;
            this.btnAlterarPOSPaginaProdutos.Enabled2 = true;
            this.btnAlterarPOSPaginaProdutos.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Transparente;
            this.btnAlterarPOSPaginaProdutos.Hash = null;
            this.btnAlterarPOSPaginaProdutos.Icone = ((System.Drawing.Icon)(resources.GetObject("btnAlterarPOSPaginaProdutos.Icone")));
            this.btnAlterarPOSPaginaProdutos.IconKey = null;
            this.btnAlterarPOSPaginaProdutos.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarPOSPaginaProdutos.Image")));
            this.btnAlterarPOSPaginaProdutos.IsTranslated = false;
            this.btnAlterarPOSPaginaProdutos.Location = new System.Drawing.Point(99, 107);
            this.btnAlterarPOSPaginaProdutos.Name = "btnAlterarPOSPaginaProdutos";
            this.btnAlterarPOSPaginaProdutos.ShortcutText = "";
            this.btnAlterarPOSPaginaProdutos.ShowShortcut = false;
            this.btnAlterarPOSPaginaProdutos.Size = new System.Drawing.Size(119, 28);
            this.btnAlterarPOSPaginaProdutos.TabIndex = 1;
            this.btnAlterarPOSPaginaProdutos.Text = "Alterar";
            this.btnAlterarPOSPaginaProdutos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAlterarPOSPaginaProdutos.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.btnAlterarPOSPaginaProdutos.UseVisualStyleBackColor = false;
            this.btnAlterarPOSPaginaProdutos.Click += new System.EventHandler(this.btnAlterarPOSPaginaProdutos_Click);
            // 
            // lbProdutos
            // 
            this.lbProdutos.FormattingEnabled = true;
            this.lbProdutos.Location = new System.Drawing.Point(6, 19);
            this.lbProdutos.Name = "lbProdutos";
            this.lbProdutos.PreviousSearchItemIndex = 0;
            this.lbProdutos.PreviousSearchItemSelected = false;
            this.lbProdutos.Size = new System.Drawing.Size(212, 82);
            this.lbProdutos.TabIndex = 0;
            // 
            // tbTextoBotao
            // 
            this.tbTextoBotao.BackColor = System.Drawing.Color.White;
            this.tbTextoBotao.Location = new System.Drawing.Point(115, 16);
            this.tbTextoBotao.Name = "tbTextoBotao";
            this.tbTextoBotao.OnlyNumbers = false;
            this.tbTextoBotao.Size = new System.Drawing.Size(196, 20);
            this.tbTextoBotao.TabIndex = 1;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.Location = new System.Drawing.Point(15, 16);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(90, 13);
            this.mioLabel2.TabIndex = 0;
            this.mioLabel2.Text = "Texto em Botões:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnDeleteCor);
            this.tabPage2.Controls.Add(this.btnDeleteFoto);
            this.tabPage2.Controls.Add(this.CColor);
            this.tabPage2.Controls.Add(this.mioGroupBox3);
            this.tabPage2.Controls.Add(this.mioLabel5);
            this.tabPage2.Controls.Add(this.pbImagem);
            this.tabPage2.Controls.Add(this.mioLabel4);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(373, 276);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Outras Propriedades";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // btnDeleteCor
            // 
            this.btnDeleteCor.AutoDisable = true;
            this.btnDeleteCor.Enabled = false;
            this.btnDeleteCor.Hash = null;
            this.btnDeleteCor.Icone = null;
            this.btnDeleteCor.iconeSize = 16;
            this.btnDeleteCor.Location = new System.Drawing.Point(192, 211);
            this.btnDeleteCor.Name = "btnDeleteCor";
            this.btnDeleteCor.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteCor.TabIndex = 36;
            this.btnDeleteCor.Text = "Apagar cor";
            this.btnDeleteCor.UseVisualStyleBackColor = true;
            this.btnDeleteCor.Click += new System.EventHandler(this.btnDeleteCor_Click);
            // 
            // btnDeleteFoto
            // 
            this.btnDeleteFoto.AutoDisable = true;
            this.btnDeleteFoto.Enabled = false;
            this.btnDeleteFoto.Hash = null;
            this.btnDeleteFoto.Icone = null;
            this.btnDeleteFoto.iconeSize = 16;
            this.btnDeleteFoto.Location = new System.Drawing.Point(192, 15);
            this.btnDeleteFoto.Name = "btnDeleteFoto";
            this.btnDeleteFoto.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteFoto.TabIndex = 35;
            this.btnDeleteFoto.Text = "Apagar foto";
            this.btnDeleteFoto.UseVisualStyleBackColor = true;
            this.btnDeleteFoto.Click += new System.EventHandler(this.btnDeleteFoto_Click);
            // 
            // CColor
            // 
            this.CColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CColor.ColorSelected = System.Drawing.Color.White;
            this.CColor.Location = new System.Drawing.Point(86, 143);
            this.CColor.Name = "CColor";
            this.CColor.Size = new System.Drawing.Size(100, 91);
            this.CColor.TabIndex = 34;
            // 
            // mioGroupBox3
            // 
            this.mioGroupBox3.Controls.Add(this.btnPreview);
            this.mioGroupBox3.DoNotTranslate = false;
            this.mioGroupBox3.Location = new System.Drawing.Point(216, 65);
            this.mioGroupBox3.Name = "mioGroupBox3";
            this.mioGroupBox3.Size = new System.Drawing.Size(119, 109);
            this.mioGroupBox3.TabIndex = 3;
            this.mioGroupBox3.TabStop = false;
            this.mioGroupBox3.Text = "Pré-Visualização";
            // 
            // btnPreview
            // 
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreview.Check = false;
            this.btnPreview.DefaultEnabled = false;
            this.btnPreview.DescricaoColor = System.Drawing.Color.Empty;
            this.btnPreview.DisableColor = System.Drawing.Color.Black;
            this.btnPreview.Forced = false;
            this.btnPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.Image")));
            this.btnPreview.Imagem_erro = null;
            this.btnPreview.ImageStretch = false;
            this.btnPreview.Location = new System.Drawing.Point(23, 19);
            this.btnPreview.Mensagem = "";
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.OnlyText = false;
            this.btnPreview.PaginaIndex = 0;
            this.btnPreview.PaginaItemIndex = 0;
            this.btnPreview.Param = null;
            this.btnPreview.ParamID = ((long)(0));
            this.btnPreview.Preco = "";
            this.btnPreview.Preco2 = "";
            this.btnPreview.PrecoColor = System.Drawing.Color.Empty;
            this.btnPreview.ShortcutButton = "";
            this.btnPreview.Size = new System.Drawing.Size(75, 75);
            this.btnPreview.TabIndex = 0;
            this.btnPreview.Text2 = "";
            this.btnPreview.Text2Color = System.Drawing.Color.Empty;
            this.btnPreview.UseVisualStyleBackColor = true;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.Location = new System.Drawing.Point(24, 143);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(26, 13);
            this.mioLabel5.TabIndex = 1;
            this.mioLabel5.Text = "Cor:";
            // 
            // pbImagem
            // 
            this.pbImagem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbImagem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbImagem.Crop = true;
            this.pbImagem.HaveChanges = false;
            this.pbImagem.Image = null;
            this.pbImagem.ImageHeight = 0;
            this.pbImagem.ImageWidth = 0;
            this.pbImagem.Location = new System.Drawing.Point(86, 15);
            this.pbImagem.Name = "pbImagem";
            this.pbImagem.PictureChange = null;
            this.pbImagem.Size = new System.Drawing.Size(100, 100);
            this.pbImagem.TabIndex = 29;
            this.pbImagem.TabStop = false;
            this.pbImagem.DoubleClick += new System.EventHandler(this.pbImagem_DoubleClick);
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.Location = new System.Drawing.Point(24, 15);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(47, 13);
            this.mioLabel4.TabIndex = 0;
            this.mioLabel4.Text = "Imagem:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.mioGroupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 34);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(373, 276);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Postos";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioBotao1);
            this.mioGroupBox2.Controls.Add(this.lbPostos);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(16, 14);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(338, 246);
            this.mioGroupBox2.TabIndex = 0;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Postos Associados a esta Página:";
            // 
            // mioBotao1
            // 
            this.mioBotao1.CheckPermission = true;
            this.mioBotao1.CommandID = ((long)(0));
            this.mioBotao1.CommandKey = "";
            this.mioBotao1.DefaultButton = false;
            this.mioBotao1.Enabled2 = true;
            this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Transparente;
            this.mioBotao1.Hash = null;
            this.mioBotao1.Icone = ((System.Drawing.Icon)(resources.GetObject("mioBotao1.Icone")));
            this.mioBotao1.IconKey = null;
            this.mioBotao1.Image = ((System.Drawing.Image)(resources.GetObject("mioBotao1.Image")));
            this.mioBotao1.IsTranslated = false;
            this.mioBotao1.Location = new System.Drawing.Point(213, 212);
            this.mioBotao1.Name = "mioBotao1";
            this.mioBotao1.ShortcutText = "";
            this.mioBotao1.ShowShortcut = false;
            this.mioBotao1.Size = new System.Drawing.Size(119, 28);
            this.mioBotao1.TabIndex = 1;
            this.mioBotao1.Text = "Alterar";
            this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.mioBotao1.UseVisualStyleBackColor = false;
            this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
            // 
            // lbPostos
            // 
            this.lbPostos.FormattingEnabled = true;
            this.lbPostos.Location = new System.Drawing.Point(6, 19);
            this.lbPostos.Name = "lbPostos";
            this.lbPostos.PreviousSearchItemIndex = 0;
            this.lbPostos.PreviousSearchItemSelected = false;
            this.lbPostos.Size = new System.Drawing.Size(326, 186);
            this.lbPostos.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.gbPontosEntrega);
            this.tabPage4.Location = new System.Drawing.Point(4, 34);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(373, 276);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Pontos de entrega";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbPontosEntrega
            // 
            this.gbPontosEntrega.Controls.Add(this.bAlterarPontoEntrega);
            this.gbPontosEntrega.Controls.Add(this.lbPontosEntrega);
            this.gbPontosEntrega.DoNotTranslate = false;
            this.gbPontosEntrega.Location = new System.Drawing.Point(12, 10);
            this.gbPontosEntrega.Name = "gbPontosEntrega";
            this.gbPontosEntrega.Size = new System.Drawing.Size(347, 250);
            this.gbPontosEntrega.TabIndex = 0;
            this.gbPontosEntrega.TabStop = false;
            this.gbPontosEntrega.Text = "Pontos de entrega";
            // 
            // bAlterarPontoEntrega
            // 
            this.bAlterarPontoEntrega.CheckPermission = true;
            this.bAlterarPontoEntrega.CommandID = ((long)(0));
            this.bAlterarPontoEntrega.CommandKey = "";
            this.bAlterarPontoEntrega.DefaultButton = false;
            this.bAlterarPontoEntrega.Enabled2 = true;
            this.bAlterarPontoEntrega.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Transparente;
            this.bAlterarPontoEntrega.Hash = null;
            this.bAlterarPontoEntrega.Icone = null;
            this.bAlterarPontoEntrega.IconKey = null;
            this.bAlterarPontoEntrega.Image = null;
            this.bAlterarPontoEntrega.IsTranslated = false;
            this.bAlterarPontoEntrega.Location = new System.Drawing.Point(228, 211);
            this.bAlterarPontoEntrega.Name = "bAlterarPontoEntrega";
            this.bAlterarPontoEntrega.ShortcutText = "";
            this.bAlterarPontoEntrega.ShowShortcut = false;
            this.bAlterarPontoEntrega.Size = new System.Drawing.Size(102, 23);
            this.bAlterarPontoEntrega.TabIndex = 1;
            this.bAlterarPontoEntrega.Text = "Alterar";
            this.bAlterarPontoEntrega.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bAlterarPontoEntrega.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
            this.bAlterarPontoEntrega.UseVisualStyleBackColor = false;
            this.bAlterarPontoEntrega.Click += new System.EventHandler(this.bAlterarPontoEntrega_Click);
            // 
            // lbPontosEntrega
            // 
            this.lbPontosEntrega.FormattingEnabled = true;
            this.lbPontosEntrega.Location = new System.Drawing.Point(17, 23);
            this.lbPontosEntrega.Name = "lbPontosEntrega";
            this.lbPontosEntrega.PreviousSearchItemIndex = 0;
            this.lbPontosEntrega.PreviousSearchItemSelected = false;
            this.lbPontosEntrega.Size = new System.Drawing.Size(313, 173);
            this.lbPontosEntrega.TabIndex = 0;
            // 
            // ivPOSPagina
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivPOSPagina";
            this.Size = new System.Drawing.Size(403, 520);
            this.panel1.ResumeLayout(false);
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.mioTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.mioGroupBox4.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.mioGroupBox3.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.mioGroupBox2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.gbPontosEntrega.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
