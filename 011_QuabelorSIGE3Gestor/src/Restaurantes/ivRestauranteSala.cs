/*
 * Edits a Sala of a restaurant. Its button text, table count and Sigla are bound to the item,
 * while its colour and picture are handled by hand and mirrored on a preview POS button. DataBind
 * binds the text boxes and then calls InitProperties, which loads the picture and colour from the
 * item and refreshes the preview. Save copies the chosen colour and writes the picture to an image
 * record before the base save. The delete handlers reset the colour or image and save at once.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Images;
using ImagemFoto = QuabeLor.Business.Images.Imagem;
using QuabeLor.Business.Restaurantes;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using SecurityNS;

#endregion

namespace QuabeLor.SIGE3.Gestor.Restaurantes
{
    public class ivRestauranteSala : ItemViewer
    {
        #region Controls

        private CTextBox tbNome;
        private CLabel lNome;
        private CButton btnDeleteCor;
        private CButton btnDeleteFoto;
        private CColorBox CColor;
        private MioGroupBox gPreVisualizacao;
        private MioBotaoPOS btnPreview;
        private CLabel lCor;
        private CPictureBox pbImagem;
        private CLabel cLabel1;
        private CLabel lImagem;
        private CTextBox tbSigla;
        private CLabel lSigla;
        private CTextBox tbMesas;
        private CLabel lMesa;

        #endregion

        #region Constructors

        public ivRestauranteSala()
        {
            // Must run before the captions below, which use the controls it creates.
            InitializeComponent();

            lNome.Text = MioResources.Posto;
            btnCancel.Text = MioResources.Cancel;
            btnOk.Text = MioResources.Ok;

            Title = MioResources.Restaurante;
            Action = Securities.ComprasVendasCarregamentos.POS.Restaurante;
        }

        #endregion

        #region Propreties

        public RestauranteSala Item
        {
            get { return base.Item as RestauranteSala; }
            set { base.Item = value; }
        }

        #endregion

        #region Public Functions

        protected override void DataBind()
        {
            base.DataBind();

            // SetPreview shows Item.TextoBotao, not the text box contents, so the preview text
            // follows the item value.
            tbNome.Bind(Item, "TextoBotao");
            tbMesas.Bind(Item, "MaxMesas");
            tbSigla.Bind(Item, "Sigla");

            // Runs after binding because it reads Item to fill the picture and colour controls.
            InitProperties();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        #region SubFunctions

        public override Result Save()
        {
            var _cor = CColor.BackColor;
            // The selected colour is copied to the item only when the box's back colour is not
            // white, which is the designer's initial colour; otherwise Item.Color keeps its value.
            if (CColor.BackColor != Color.White)
                Item.Color = CColor.ColorSelected;

            // The displayed picture is stored in the item's existing image record, or in a new one
            // when the item has none. The record is typed as Foto and upserted, and its ID is then
            // written to refImagem ahead of base.Save.
            if ((pbImagem.Image != null))
            {
                ImagemFoto fotoDB = null;

                if (Item.Imagem != null)
                    fotoDB = Item.Imagem;

                if (fotoDB == null)
                    fotoDB = new ImagemFoto(Sige3AppBase.Database);

                // A new Bitmap is built from the displayed image, so the record receives its own
                // bitmap rather than the control's instance.
                fotoDB.SetImagem(new Bitmap(pbImagem.Image));
                fotoDB.Tipo = ImageTipos.Foto;

                fotoDB.UpdateOrInsert();

                Item.refImagem = fotoDB.ID;
            }
            return base.Save();
        }

        /// <summary>
        /// The prompt is skipped when the selection is already green, matched by name or by its
        /// ARGB hex ff008000. On yes, the item is set to Green, saved at once through base.Save,
        /// and the box is reset from the item. SetPreview runs on every path.
        /// </summary>
        private void btnDeleteCor_Click(object sender, EventArgs e)
        {
            if (CColor.ColorSelected.Name != "Green" && CColor.ColorSelected.Name != "ff008000")
            {
                if (
                    MsgBox.AskYesOrNo(MioResources.DesejaLibertar_ + MioResources.Cor)
                    )
                {
                    if (Item.Color.Name != "ff008000" || Item.Color.Name != "Green")
                    {
                        Item.Color = Color.Green;
                        base.Save();
                    }
                    Refresh();
                    CColor.ColorSelected = Item.Color;
                }
            }
            SetPreview();
        }

        /// <summary>
        /// Only acts when a picture is shown. On yes, the item's image is cleared and saved
        /// immediately if one existed, and the picture box is emptied.
        /// </summary>
        private void btnDeleteFoto_Click(object sender, EventArgs e)
        {
            if ((pbImagem.Image != null))
            {
                if (
                    MsgBox.AskYesOrNo(MioResources.DesejaLibertar_ + MioResources.Foto)
                    )
                {
                    if (Item.Imagem != null)
                    {
                        Item.Imagem = null;
                        base.Save();
                    }
                    Refresh();
                    pbImagem.Image = null;
                }
            }
            SetPreview();
        }

        private void pbImagem_DoubleClick(object sender, EventArgs e)
        {
            // The picker receives the current image and the Foto type, and its result replaces
            // Item.Imagem. The box is updated only when a non-null image comes back.
            Item.Imagem = frmImagem.getImagesFromDB(Item.Imagem, ImageTipos.Foto);

            if (Item.Imagem != null)
                pbImagem.Image = Item.Imagem.Image;

            SetPreview();
        }

        /// <summary>
        /// The picture and colour are loaded before the preview because SetPreview reads both
        /// controls.
        /// </summary>
        private void InitProperties()
        {
            GetPOSPaginaProdutosImageFromDB();
            GetPOSPaginaProdutosColorFromDB();
            InitPreviewButton();
        }

        private void InitPreviewButton()
        {
            // Clears the designer's resource image, so the preview only shows the item's picture.
            btnPreview.Image = null;

            SetPreview();
        }

        private void GetPOSPaginaProdutosImageFromDB()
        {
            // Both the record and its Image are checked, so a record without a bitmap leaves the
            // box empty.
            if (Item.Imagem != null && Item.Imagem.Image != null)
                pbImagem.Image = Item.Imagem.Image;
            else
                pbImagem.Image = null;
        }

        private void GetPOSPaginaProdutosColorFromDB()
        {
            CColor.ColorSelected = Item.Color;
        }


        /// <summary>
        /// This method only enables the delete buttons and never disables them. They start disabled
        /// in the designer, and colour deletion is enabled for any colour whose name is not
        /// ff008000.
        /// </summary>
        private void SetPreview()
        {
            btnPreview.BackColor = CColor.ColorSelected;
            btnPreview.Image = pbImagem.Image;
            btnPreview.Text = Item.TextoBotao;
            if (CColor.ColorSelected.Name != "ff008000")
                btnDeleteCor.Enabled = true;
            if (pbImagem.Image != null)
                btnDeleteFoto.Enabled = true;
        }

        #endregion

        #region Dispose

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

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Owns the controls created in InitializeComponent, so Dispose frees them together.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ivRestauranteSala));
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.btnDeleteCor = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.btnDeleteFoto = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.CColor = new QuabeLor.Forms.NewForms.CommonControls.CColorBox();
            this.gPreVisualizacao = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btnPreview = new QuabeLor.Forms.Common.MioBotaoPOS();
            this.lCor = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.pbImagem = new QuabeLor.Forms.NewForms.CommonControls.CPictureBox();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lImagem = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbMesas = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lMesa = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbSigla = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lSigla = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.gPreVisualizacao.SuspendLayout();
            this.pbImagem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbSigla);
            this.panel1.Controls.Add(this.lSigla);
            this.panel1.Controls.Add(this.tbMesas);
            this.panel1.Controls.Add(this.lMesa);
            this.panel1.Controls.Add(this.btnDeleteCor);
            this.panel1.Controls.Add(this.btnDeleteFoto);
            this.panel1.Controls.Add(this.CColor);
            this.panel1.Controls.Add(this.gPreVisualizacao);
            this.panel1.Controls.Add(this.lCor);
            this.panel1.Controls.Add(this.pbImagem);
            this.panel1.Controls.Add(this.lImagem);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.lNome);
            this.panel1.Size = new System.Drawing.Size(378, 348);
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.tbNome.Location = new System.Drawing.Point(92, 18);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(249, 20);
            this.tbNome.TabIndex = 3;
            // 
            // lNome
            // 
            this.lNome.AutoEllipsis = true;
            this.lNome.AutoSize = true;
            this.lNome.Location = new System.Drawing.Point(30, 21);
            this.lNome.Name = "lNome";
            this.lNome.Size = new System.Drawing.Size(38, 13);
            this.lNome.TabIndex = 2;
            this.lNome.Text = "Nome:";
            // 
            // btnDeleteCor
            // 
            this.btnDeleteCor.AutoDisable = true;
            this.btnDeleteCor.Enabled = false;
            this.btnDeleteCor.Hash = null;
            this.btnDeleteCor.Icone = null;
            this.btnDeleteCor.iconeSize = 16;
            this.btnDeleteCor.Location = new System.Drawing.Point(198, 309);
            this.btnDeleteCor.Name = "btnDeleteCor";
            this.btnDeleteCor.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteCor.TabIndex = 43;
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
            this.btnDeleteFoto.Location = new System.Drawing.Point(198, 113);
            this.btnDeleteFoto.Name = "btnDeleteFoto";
            this.btnDeleteFoto.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteFoto.TabIndex = 42;
            this.btnDeleteFoto.Text = "Apagar foto";
            this.btnDeleteFoto.UseVisualStyleBackColor = true;
            this.btnDeleteFoto.Click += new System.EventHandler(this.btnDeleteFoto_Click);
            // 
            // CColor
            // 
            this.CColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CColor.ColorSelected = System.Drawing.Color.White;
            this.CColor.Location = new System.Drawing.Point(92, 241);
            this.CColor.Name = "CColor";
            this.CColor.Size = new System.Drawing.Size(100, 91);
            this.CColor.TabIndex = 41;
            // 
            // gPreVisualizacao
            // 
            this.gPreVisualizacao.Controls.Add(this.btnPreview);
            this.gPreVisualizacao.DoNotTranslate = false;
            this.gPreVisualizacao.Location = new System.Drawing.Point(222, 163);
            this.gPreVisualizacao.Name = "gPreVisualizacao";
            this.gPreVisualizacao.Size = new System.Drawing.Size(119, 109);
            this.gPreVisualizacao.TabIndex = 39;
            this.gPreVisualizacao.TabStop = false;
            this.gPreVisualizacao.Text = "Pré-Visualização";
            // 
            // btnPreview
            // 
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreview.Check = false;
            this.btnPreview.DefaultEnabled = false;
            this.btnPreview.DescricaoColor = System.Drawing.Color.Empty;
            this.btnPreview.DisableColor = System.Drawing.Color.Black;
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
            this.btnPreview.ParamID = 0L;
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
            // lCor
            // 
            this.lCor.AutoEllipsis = true;
            this.lCor.AutoSize = true;
            this.lCor.Location = new System.Drawing.Point(30, 241);
            this.lCor.Name = "lCor";
            this.lCor.Size = new System.Drawing.Size(26, 13);
            this.lCor.TabIndex = 38;
            this.lCor.Text = "Cor:";
            // 
            // pbImagem
            // 
            this.pbImagem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pbImagem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbImagem.Controls.Add(this.cLabel1);
            this.pbImagem.Crop = true;
            this.pbImagem.HaveChanges = false;
            this.pbImagem.Image = null;
            this.pbImagem.ImageHeight = 0;
            this.pbImagem.ImageWidth = 0;
            this.pbImagem.Location = new System.Drawing.Point(92, 113);
            this.pbImagem.Name = "pbImagem";
            this.pbImagem.PictureChange = null;
            this.pbImagem.Size = new System.Drawing.Size(100, 100);
            this.pbImagem.TabIndex = 40;
            this.pbImagem.TabStop = false;
            this.pbImagem.DoubleClick += new System.EventHandler(this.pbImagem_DoubleClick);
            // 
            // cLabel1
            // 
            this.cLabel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLabel1.Location = new System.Drawing.Point(0, 68);
            this.cLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(96, 28);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "(Duplo clique para alterar)";
            this.cLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lImagem
            // 
            this.lImagem.AutoEllipsis = true;
            this.lImagem.AutoSize = true;
            this.lImagem.Location = new System.Drawing.Point(30, 113);
            this.lImagem.Name = "lImagem";
            this.lImagem.Size = new System.Drawing.Size(47, 13);
            this.lImagem.TabIndex = 37;
            this.lImagem.Text = "Imagem:";
            // 
            // tbMesas
            // 
            this.tbMesas.Location = new System.Drawing.Point(92, 50);
            this.tbMesas.Name = "tbMesas";
            this.tbMesas.OnlyNumbers = false;
            this.tbMesas.Size = new System.Drawing.Size(249, 20);
            this.tbMesas.TabIndex = 45;
            // 
            // lMesa
            // 
            this.lMesa.AutoEllipsis = true;
            this.lMesa.AutoSize = true;
            this.lMesa.Location = new System.Drawing.Point(30, 53);
            this.lMesa.Name = "lMesa";
            this.lMesa.Size = new System.Drawing.Size(41, 13);
            this.lMesa.TabIndex = 44;
            this.lMesa.Text = "Mesas:";
            // 
            // tbSigla
            // 
            this.tbSigla.Location = new System.Drawing.Point(92, 80);
            this.tbSigla.Name = "tbSigla";
            this.tbSigla.OnlyNumbers = false;
            this.tbSigla.Size = new System.Drawing.Size(249, 20);
            this.tbSigla.TabIndex = 47;
            // 
            // lSigla
            // 
            this.lSigla.AutoEllipsis = true;
            this.lSigla.AutoSize = true;
            this.lSigla.Location = new System.Drawing.Point(30, 83);
            this.lSigla.Name = "lSigla";
            this.lSigla.Size = new System.Drawing.Size(33, 13);
            this.lSigla.TabIndex = 46;
            this.lSigla.Text = "Sigla:";
            // 
            // ivRestauranteSala
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRestauranteSala";
            this.Size = new System.Drawing.Size(388, 438);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gPreVisualizacao.ResumeLayout(false);
            this.pbImagem.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        
    }
}
