/*
 * Edits one PortalInformacao record (title, text, location, optional image and an optional
 * start/end display window) inside an ItemViewer. The constructor sets the captions and the
 * security action. DataBind binds the controls to Item and filters the location list by
 * IsUnicardAppNews. The event handlers keep the image and validity group boxes enabled in step
 * with their check boxes, and Save copies the two unbound values (no image, auto-format) onto Item
 * before the base save.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.PortalInformacao;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Types.Enums2;
using SecurityNS;
using QuabeLor.Business.Images;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Gestor.InfoPortal
{
    public partial class ivPortalInformacao : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbLocalizacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTitulo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkAutoFormat;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTexto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbImagem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipoImagem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private MioBotao btnImagem;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSemValidade;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbValidade;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtDataFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtDataInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cCheckImagem;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cgBoxImagem;

        /// <summary>
        /// Chooses which entries of the location list DataBind offers: only ID 5 when true,
        /// everything except ID 5 when false.
        /// </summary>
        public bool IsUnicardAppNews { get; private set; }

        /// <summary>
        /// this() runs first and sets the flag to false, so the assignment below overrides that
        /// default.
        /// </summary>
        public ivPortalInformacao(bool isUnicardAppNews) : this()
        {
            IsUnicardAppNews = isUnicardAppNews;
        }

        public ivPortalInformacao()
        {
            IsUnicardAppNews = false;
            InitializeComponent();
            // Action links the viewer to the portal-information system-configuration security
            // entry.
            Title = QuabeLor.Strings.MioResources.Portal + " - " + QuabeLor.Strings.MioResources.Informacao;
            Action = Securities.Sistema.ConfiguracaoSistema.InformacaoPortal;
            cLabel1.Text = QuabeLor.Strings.MioResources.Localizacao;
            cLabel2.Text = QuabeLor.Strings.MioResources.Titulo;
            cLabel3.Text = QuabeLor.Strings.MioResources.Texto;
            chkAutoFormat.Text = QuabeLor.Strings.MioResources.FormatacaoAutomatica;
            cLabel4.Text = QuabeLor.Strings.MioResources.TipoImagem;
            cLabel5.Text = QuabeLor.Strings.MioResources.Imagem;
            chkSemValidade.Text = QuabeLor.Strings.MioResources.SemValidade;
            gpbValidade.Text = QuabeLor.Strings.MioResources.ValidadeInformacao;
            cLabel6.Text = QuabeLor.Strings.MioResources.DataInicio;
            cLabel7.Text = QuabeLor.Strings.MioResources.DataFim;
            btnCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            btnOk.Text = QuabeLor.Strings.MioResources.Ok;
        }

        /// <summary>
        /// Typed view of base.Item; because of the "as" cast, this returns null when the base item
        /// is not a PortalInformacao.
        /// </summary>
        public PortalInformacao Item
        {
            get
            {
                return base.Item as PortalInformacao;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            txtTitulo.Bind(Item, "Titulo");
            txtTexto.Bind(Item, "Texto");
            // Loads every location, then drops entries by ID. With the flag true, every ID other
            // than 5 is removed and only location 5 remains; with it false, only 5 is removed.
            var localizacaoList = new PortalChaveLocalizacaoList(Sige3AppBase.Database);
            localizacaoList.SelectAll();
            localizacaoList.RemoveAll(l => IsUnicardAppNews? l.ID != 5L : l.ID == 5L);
            cmbLocalizacao.Bind(Item, "refPortalChaveLocalizacao", localizacaoList);

            // No image is stored as refImagem 0. Setting Checked to true from its default raises
            // cCheckImagem_CheckedChanged, which disables the image group; when the value stays
            // false, no event fires and the group keeps its enabled default.
            cCheckImagem.Checked = Item.refImagem == 0;;
            cmbTipoImagem.Bind<TipoImagems>(Item, "TipoImagemAsInt");
            cmbImagem.BindEnumerable(Item, "refImagem", "Nome", ImagemList.SelectByTipo(Sige3AppBase.Database, ImageTipos.ImagemPortal));
            // The auto-format check box is not bound, so it is loaded here and written back in
            // Save.
            chkAutoFormat.Checked = Item.FormatacaoAutomatica;
            chkSemValidade.Checked = Item.SemValidade;
            // Set explicitly because assigning chkSemValidade.Checked only raises its handler when
            // the value changes.
            gpbValidade.Enabled = !Item.SemValidade;
            cdtDataFim.Bind(Item, "FimApresentacao");
            cdtDataInicio.Bind(Item, "InicioApresentacao");
        }

        /// <summary>
        /// After frmImagems.Run returns, the portal-image list is read again from the database so
        /// the combo shows the current images.
        /// </summary>
        private void btnImagem_Click(object sender, EventArgs e)
        {
            frmImagems.Run(ImageTipos.ImagemPortal);
            cmbImagem.BindEnumerable(Item, "refImagem", "Nome", ImagemList.SelectByTipo(Sige3AppBase.Database, ImageTipos.ImagemPortal));
        }

        private void chkSemValidade_CheckedChanged(object sender, EventArgs e)
        {
            gpbValidade.Enabled = !chkSemValidade.Checked;
            // Validity is kept on Item directly from the check box, not through a binding.
            Item.SemValidade = chkSemValidade.Checked;
        }

        /// <summary>
        /// Rebinds cmbImagem with the ImagemPortal image list whenever the image-type selection
        /// changes.
        /// </summary>
        private void cmbTipoImagem_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbImagem.BindEnumerable(Item, "refImagem", "Nome", ImagemList.SelectByTipo(Sige3AppBase.Database, ImageTipos.ImagemPortal));
        }

        private void cCheckImagem_CheckedChanged(object sender, EventArgs e)
        {
            cgBoxImagem.Enabled = !cCheckImagem.Checked;
            // Each child control is also enabled or disabled one by one, to match the group box.
            for (int i = 0; i < cgBoxImagem.Controls.Count; i++)
            {
                cgBoxImagem.Controls[i].Enabled = cgBoxImagem.Enabled;
            }
        }

        public override Result Save()
        {
            // A checked "no image" box discards whatever the image combo holds and saves refImagem
            // as 0, the same value DataBind reads as having no image.
            if (cCheckImagem.Checked)
                Item.refImagem = 0;
            Item.FormatacaoAutomatica = chkAutoFormat.Checked;
            return base.Save();
        }
    }
}
