/*
 * Shows and edits a user's parent details in a form, with one group box for the father and one for
 * the mother. Each group has text boxes for name, address, postal code, locality, phone, mobile,
 * work phone, e-mail and NIF. The constructor builds the layout, hides the base viewer's buttons
 * and replaces the designer's literal captions with resource strings. DataBind links each text box
 * to a property of the current Item by name, after the base binding has run. On load, a read
 * access to the item is logged, so Item must already be set by then.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BusinessLayer.ViewModels;
using QuabeLor.ActivityLogs;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.UtilizadorFiliacaos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    /// <summary>
    /// This class represents a user control to display and edit the properties for the Sige3Db.UtilizadorFiliacao entity
    /// </summary>
    public class ivUtilizadorFiliacao : ItemViewer
    {
        /// <summary>
        /// Group box for the mother's fields, placed below the father's group inside panel1.
        /// </summary>
        private System.Windows.Forms.GroupBox CRadioGroup2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel19;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEmailMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel25;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTrabalhoMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel26;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPostalMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel27;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMoradaMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel28;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLocalidadeMae;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMae;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelemovelMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel18;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel17;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelefoneMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel8;
        /// <summary>
        /// Group box for the father's fields, placed at the top of panel1.
        /// </summary>
        private System.Windows.Forms.GroupBox CRadioGroup1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEmailPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel24;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTrabalhoPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPostalPAi;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMoradaPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbLocalidadePai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel16;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelemovelPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel15;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTelefonePai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel CLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPai;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        /// <summary>
        /// The designer caps this NIF box, like the phone boxes, at 13 characters through
        /// MaxLength, while other boxes such as e-mail have no cap set.
        /// </summary>
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNIFMae;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNIFPai;

        /// <summary>
        /// Member variable necessary for the UI builder of the VisualStudio 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor method
        /// </summary>
        public ivUtilizadorFiliacao()
        {
            // Must run first because it creates every control, and the caption assignments below
            // would otherwise dereference null fields.
            InitializeComponent();

            ButtonsVisible = false;

            // These assignments overwrite the Portuguese texts written by InitializeComponent, so
            // the shown captions come from MioResources. Field labels get a trailing colon, but
            // group titles do not.
            CRadioGroup2.Text = MioResources.Mae;
            cLabel7.Text = MioResources.NIF + ":";
            CLabel19.Text = MioResources.Email + ":";
            CLabel25.Text = MioResources.TelTrabalho + ":";
            CLabel26.Text = MioResources.CodigoPostal + ":";
            CLabel27.Text = MioResources.Morada + ":";
            CLabel28.Text = MioResources.Localidade + ":";
            CLabel18.Text = MioResources.Telefone + ":";
            CLabel17.Text = MioResources.Telemovel + ":";
            // The mother's name label uses MioResources.Mae, while the father's name label
            // (CLabel1) uses MioResources.Nome.
            CLabel8.Text = MioResources.Mae + ":";

            CRadioGroup1.Text = MioResources.Pai;
            cLabel2.Text = MioResources.NIF+ ":";
            CLabel5.Text = MioResources.Email + ":";
            CLabel24.Text = MioResources.TelTrabalho + ":";
            CLabel4.Text = MioResources.CodigoPostal+ ":";
            CLabel3.Text = MioResources.Morada+ ":";
            CLabel6.Text = MioResources.Localidade + ":";
            CLabel16.Text = MioResources.Telemovel + ":";
            CLabel15.Text = MioResources.Telefone + ":";
            CLabel1.Text = MioResources.Nome + ":";
        }

        /// <summary>
        /// The current instance of the entity being edited/viewed. Use this to acess the item in events, methods, etc...
        /// </summary>
        public QuabeLor.Business.UtilizadorFiliacaos.UtilizadorFiliacao Item
        {
            // Because of the `as` cast, this returns null when the base item is null or holds
            // another type, and the setter stores any value without a type check.
            get { return base.Item as QuabeLor.Business.UtilizadorFiliacaos.UtilizadorFiliacao; }
            set { base.Item = value; }
        }

        /// <summary>
        /// <para>Bind the controls with the item</para>
        /// <para>Use this method if you need to update the binding anywhere in your control</para>
        /// </summary>
        protected override void DataBind()
        {
            // The base binding runs before the field bindings below.
            base.DataBind();

            // Property names are passed as strings, so the compiler will not catch a renamed
            // property. Some boxes bind to names that differ from the control name: tbPostalMae
            // binds to CodigoPostalMae and tbTrabalhoMae to TelTrabalhoMae.
            tbEmailMae.Bind(Item, "EmailMae");
            tbEmailPai.Bind(Item, "EmailPai");
            tbLocalidadeMae.Bind(Item, "LocalidadeMae");
            tbLocalidadePai.Bind(Item, "LocalidadePai");
            tbMae.Bind(Item, "Mae");
            tbMoradaMae.Bind(Item, "MoradaMae");
            tbMoradaPai.Bind(Item, "MoradaPai");
            tbPai.Bind(Item, "Pai");
            tbPostalMae.Bind(Item, "CodigoPostalMae");
            tbPostalPAi.Bind(Item, "CodigoPostalPai");
            tbTelefoneMae.Bind(Item, "TelefoneMae");
            tbTelefonePai.Bind(Item, "TelefonePai");
            tbTelemovelMae.Bind(Item, "TelemovelMae");
            tbTelemovelPai.Bind(Item, "TelemovelPai");
            tbTrabalhoMae.Bind(Item, "TelTrabalhoMae");
            tbTrabalhoPai.Bind(Item, "TelTrabalhoPai");
            txtNIFMae.Bind(Item, "NIFMae");
            txtNIFPai.Bind(Item, "NIFPai");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit dispose, not from a finalizer. The
            // null check is needed because InitializeComponent never assigns components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base dispose runs last, on every path.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CRadioGroup2 = new System.Windows.Forms.GroupBox();
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.txtNIFMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel19 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbEmailMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel25 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbTrabalhoMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel26 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbPostalMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel27 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbMoradaMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel28 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbLocalidadeMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.tbMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.tbTelemovelMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel18 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.CLabel17 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbTelefoneMae = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.CRadioGroup1 = new System.Windows.Forms.GroupBox();
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.txtNIFPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbEmailPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel24 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbTrabalhoPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbPostalPAi = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbMoradaPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbLocalidadePai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel16 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbTelemovelPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel15 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbTelefonePai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.CLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel();
            this.tbPai = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.panel1.SuspendLayout();
            this.CRadioGroup2.SuspendLayout();
            this.CRadioGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CRadioGroup2);
            this.panel1.Controls.Add(this.CRadioGroup1);
            this.panel1.Size = new System.Drawing.Size(443, 367);
            // 
            // CRadioGroup2
            // 
            this.CRadioGroup2.Controls.Add(this.cLabel7);
            this.CRadioGroup2.Controls.Add(this.txtNIFMae);
            this.CRadioGroup2.Controls.Add(this.CLabel19);
            this.CRadioGroup2.Controls.Add(this.tbEmailMae);
            this.CRadioGroup2.Controls.Add(this.CLabel25);
            this.CRadioGroup2.Controls.Add(this.tbTrabalhoMae);
            this.CRadioGroup2.Controls.Add(this.CLabel26);
            this.CRadioGroup2.Controls.Add(this.tbPostalMae);
            this.CRadioGroup2.Controls.Add(this.CLabel27);
            this.CRadioGroup2.Controls.Add(this.tbMoradaMae);
            this.CRadioGroup2.Controls.Add(this.CLabel28);
            this.CRadioGroup2.Controls.Add(this.tbLocalidadeMae);
            this.CRadioGroup2.Controls.Add(this.tbMae);
            this.CRadioGroup2.Controls.Add(this.tbTelemovelMae);
            this.CRadioGroup2.Controls.Add(this.CLabel18);
            this.CRadioGroup2.Controls.Add(this.CLabel17);
            this.CRadioGroup2.Controls.Add(this.tbTelefoneMae);
            this.CRadioGroup2.Controls.Add(this.CLabel8);
            this.CRadioGroup2.Location = new System.Drawing.Point(4, 187);
            this.CRadioGroup2.Name = "CRadioGroup2";
            this.CRadioGroup2.Size = new System.Drawing.Size(436, 177);
            this.CRadioGroup2.TabIndex = 3;
            this.CRadioGroup2.TabStop = false;
            this.CRadioGroup2.Text = "Mãe";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoEllipsis = true;
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(4, 155);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(27, 13);
            this.cLabel7.TabIndex = 46;
            this.cLabel7.Text = "NIF:";
            // 
            // txtNIFMae
            // 
            this.txtNIFMae.Location = new System.Drawing.Point(87, 152);
            this.txtNIFMae.MaxLength = 13;
            this.txtNIFMae.Name = "txtNIFMae";
            this.txtNIFMae.OnlyNumbers = false;
            this.txtNIFMae.Size = new System.Drawing.Size(194, 20);
            this.txtNIFMae.TabIndex = 45;
            // 
            // CLabel19
            // 
            this.CLabel19.AutoEllipsis = true;
            this.CLabel19.AutoSize = true;
            this.CLabel19.Location = new System.Drawing.Point(222, 131);
            this.CLabel19.Name = "CLabel19";
            this.CLabel19.Size = new System.Drawing.Size(38, 13);
            this.CLabel19.TabIndex = 44;
            this.CLabel19.Text = "E-mail:";
            // 
            // tbEmailMae
            // 
            this.tbEmailMae.Location = new System.Drawing.Point(287, 128);
            this.tbEmailMae.Name = "tbEmailMae";
            this.tbEmailMae.OnlyNumbers = false;
            this.tbEmailMae.Size = new System.Drawing.Size(143, 20);
            this.tbEmailMae.TabIndex = 7;
            // 
            // CLabel25
            // 
            this.CLabel25.AutoEllipsis = true;
            this.CLabel25.AutoSize = true;
            this.CLabel25.Location = new System.Drawing.Point(4, 131);
            this.CLabel25.Name = "CLabel25";
            this.CLabel25.Size = new System.Drawing.Size(73, 13);
            this.CLabel25.TabIndex = 42;
            this.CLabel25.Text = "Tel. Trabalho:";
            // 
            // tbTrabalhoMae
            // 
            this.tbTrabalhoMae.Location = new System.Drawing.Point(87, 126);
            this.tbTrabalhoMae.MaxLength = 13;
            this.tbTrabalhoMae.Name = "tbTrabalhoMae";
            this.tbTrabalhoMae.OnlyNumbers = false;
            this.tbTrabalhoMae.Size = new System.Drawing.Size(124, 20);
            this.tbTrabalhoMae.TabIndex = 6;
            // 
            // CLabel26
            // 
            this.CLabel26.AutoEllipsis = true;
            this.CLabel26.AutoSize = true;
            this.CLabel26.Location = new System.Drawing.Point(4, 76);
            this.CLabel26.Name = "CLabel26";
            this.CLabel26.Size = new System.Drawing.Size(75, 13);
            this.CLabel26.TabIndex = 40;
            this.CLabel26.Text = "Código Postal:";
            // 
            // tbPostalMae
            // 
            this.tbPostalMae.Location = new System.Drawing.Point(87, 73);
            this.tbPostalMae.Name = "tbPostalMae";
            this.tbPostalMae.OnlyNumbers = false;
            this.tbPostalMae.Size = new System.Drawing.Size(124, 20);
            this.tbPostalMae.TabIndex = 2;
            // 
            // CLabel27
            // 
            this.CLabel27.AutoEllipsis = true;
            this.CLabel27.AutoSize = true;
            this.CLabel27.Location = new System.Drawing.Point(33, 50);
            this.CLabel27.Name = "CLabel27";
            this.CLabel27.Size = new System.Drawing.Size(46, 13);
            this.CLabel27.TabIndex = 38;
            this.CLabel27.Text = "Morada:";
            // 
            // tbMoradaMae
            // 
            this.tbMoradaMae.Location = new System.Drawing.Point(87, 47);
            this.tbMoradaMae.Name = "tbMoradaMae";
            this.tbMoradaMae.OnlyNumbers = false;
            this.tbMoradaMae.Size = new System.Drawing.Size(343, 20);
            this.tbMoradaMae.TabIndex = 1;
            // 
            // CLabel28
            // 
            this.CLabel28.AutoEllipsis = true;
            this.CLabel28.AutoSize = true;
            this.CLabel28.Location = new System.Drawing.Point(219, 76);
            this.CLabel28.Name = "CLabel28";
            this.CLabel28.Size = new System.Drawing.Size(62, 13);
            this.CLabel28.TabIndex = 36;
            this.CLabel28.Text = "Localidade:";
            // 
            // tbLocalidadeMae
            // 
            this.tbLocalidadeMae.Location = new System.Drawing.Point(287, 73);
            this.tbLocalidadeMae.Name = "tbLocalidadeMae";
            this.tbLocalidadeMae.OnlyNumbers = false;
            this.tbLocalidadeMae.Size = new System.Drawing.Size(143, 20);
            this.tbLocalidadeMae.TabIndex = 3;
            // 
            // tbMae
            // 
            this.tbMae.Location = new System.Drawing.Point(88, 19);
            this.tbMae.Name = "tbMae";
            this.tbMae.OnlyNumbers = false;
            this.tbMae.Size = new System.Drawing.Size(342, 20);
            this.tbMae.TabIndex = 0;
            // 
            // tbTelemovelMae
            // 
            this.tbTelemovelMae.Location = new System.Drawing.Point(287, 99);
            this.tbTelemovelMae.MaxLength = 13;
            this.tbTelemovelMae.Name = "tbTelemovelMae";
            this.tbTelemovelMae.OnlyNumbers = false;
            this.tbTelemovelMae.Size = new System.Drawing.Size(143, 20);
            this.tbTelemovelMae.TabIndex = 5;
            // 
            // CLabel18
            // 
            this.CLabel18.AutoEllipsis = true;
            this.CLabel18.AutoSize = true;
            this.CLabel18.Location = new System.Drawing.Point(15, 102);
            this.CLabel18.Name = "CLabel18";
            this.CLabel18.Size = new System.Drawing.Size(52, 13);
            this.CLabel18.TabIndex = 22;
            this.CLabel18.Text = "Telefone:";
            // 
            // CLabel17
            // 
            this.CLabel17.AutoEllipsis = true;
            this.CLabel17.AutoSize = true;
            this.CLabel17.Location = new System.Drawing.Point(217, 102);
            this.CLabel17.Name = "CLabel17";
            this.CLabel17.Size = new System.Drawing.Size(59, 13);
            this.CLabel17.TabIndex = 24;
            this.CLabel17.Text = "Telemóvel:";
            // 
            // tbTelefoneMae
            // 
            this.tbTelefoneMae.Location = new System.Drawing.Point(87, 100);
            this.tbTelefoneMae.MaxLength = 13;
            this.tbTelefoneMae.Name = "tbTelefoneMae";
            this.tbTelefoneMae.OnlyNumbers = false;
            this.tbTelefoneMae.Size = new System.Drawing.Size(124, 20);
            this.tbTelefoneMae.TabIndex = 4;
            // 
            // CLabel8
            // 
            this.CLabel8.AutoEllipsis = true;
            this.CLabel8.AutoSize = true;
            this.CLabel8.Location = new System.Drawing.Point(36, 22);
            this.CLabel8.Name = "CLabel8";
            this.CLabel8.Size = new System.Drawing.Size(31, 13);
            this.CLabel8.TabIndex = 2;
            this.CLabel8.Text = "Mãe:";
            // 
            // CRadioGroup1
            // 
            this.CRadioGroup1.Controls.Add(this.cLabel2);
            this.CRadioGroup1.Controls.Add(this.txtNIFPai);
            this.CRadioGroup1.Controls.Add(this.CLabel5);
            this.CRadioGroup1.Controls.Add(this.tbEmailPai);
            this.CRadioGroup1.Controls.Add(this.CLabel24);
            this.CRadioGroup1.Controls.Add(this.tbTrabalhoPai);
            this.CRadioGroup1.Controls.Add(this.CLabel4);
            this.CRadioGroup1.Controls.Add(this.tbPostalPAi);
            this.CRadioGroup1.Controls.Add(this.CLabel3);
            this.CRadioGroup1.Controls.Add(this.tbMoradaPai);
            this.CRadioGroup1.Controls.Add(this.CLabel6);
            this.CRadioGroup1.Controls.Add(this.tbLocalidadePai);
            this.CRadioGroup1.Controls.Add(this.CLabel16);
            this.CRadioGroup1.Controls.Add(this.tbTelemovelPai);
            this.CRadioGroup1.Controls.Add(this.CLabel15);
            this.CRadioGroup1.Controls.Add(this.tbTelefonePai);
            this.CRadioGroup1.Controls.Add(this.CLabel1);
            this.CRadioGroup1.Controls.Add(this.tbPai);
            this.CRadioGroup1.Location = new System.Drawing.Point(3, 3);
            this.CRadioGroup1.Name = "CRadioGroup1";
            this.CRadioGroup1.Size = new System.Drawing.Size(438, 179);
            this.CRadioGroup1.TabIndex = 2;
            this.CRadioGroup1.TabStop = false;
            this.CRadioGroup1.Text = "Pai";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoEllipsis = true;
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(6, 149);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(27, 13);
            this.cLabel2.TabIndex = 36;
            this.cLabel2.Text = "NIF:";
            // 
            // txtNIFPai
            // 
            this.txtNIFPai.Location = new System.Drawing.Point(89, 146);
            this.txtNIFPai.MaxLength = 13;
            this.txtNIFPai.Name = "txtNIFPai";
            this.txtNIFPai.OnlyNumbers = false;
            this.txtNIFPai.Size = new System.Drawing.Size(194, 20);
            this.txtNIFPai.TabIndex = 35;
            // 
            // CLabel5
            // 
            this.CLabel5.AutoEllipsis = true;
            this.CLabel5.AutoSize = true;
            this.CLabel5.Location = new System.Drawing.Point(224, 123);
            this.CLabel5.Name = "CLabel5";
            this.CLabel5.Size = new System.Drawing.Size(38, 13);
            this.CLabel5.TabIndex = 34;
            this.CLabel5.Text = "E-mail:";
            // 
            // tbEmailPai
            // 
            this.tbEmailPai.Location = new System.Drawing.Point(289, 120);
            this.tbEmailPai.Name = "tbEmailPai";
            this.tbEmailPai.OnlyNumbers = false;
            this.tbEmailPai.Size = new System.Drawing.Size(143, 20);
            this.tbEmailPai.TabIndex = 7;
            // 
            // CLabel24
            // 
            this.CLabel24.AutoEllipsis = true;
            this.CLabel24.AutoSize = true;
            this.CLabel24.Location = new System.Drawing.Point(6, 123);
            this.CLabel24.Name = "CLabel24";
            this.CLabel24.Size = new System.Drawing.Size(73, 13);
            this.CLabel24.TabIndex = 32;
            this.CLabel24.Text = "Tel. Trabalho:";
            // 
            // tbTrabalhoPai
            // 
            this.tbTrabalhoPai.Location = new System.Drawing.Point(89, 120);
            this.tbTrabalhoPai.MaxLength = 13;
            this.tbTrabalhoPai.Name = "tbTrabalhoPai";
            this.tbTrabalhoPai.OnlyNumbers = false;
            this.tbTrabalhoPai.Size = new System.Drawing.Size(124, 20);
            this.tbTrabalhoPai.TabIndex = 6;
            // 
            // CLabel4
            // 
            this.CLabel4.AutoEllipsis = true;
            this.CLabel4.AutoSize = true;
            this.CLabel4.Location = new System.Drawing.Point(6, 68);
            this.CLabel4.Name = "CLabel4";
            this.CLabel4.Size = new System.Drawing.Size(75, 13);
            this.CLabel4.TabIndex = 30;
            this.CLabel4.Text = "Código Postal:";
            // 
            // tbPostalPAi
            // 
            this.tbPostalPAi.Location = new System.Drawing.Point(89, 65);
            this.tbPostalPAi.Name = "tbPostalPAi";
            this.tbPostalPAi.OnlyNumbers = false;
            this.tbPostalPAi.Size = new System.Drawing.Size(124, 20);
            this.tbPostalPAi.TabIndex = 2;
            // 
            // CLabel3
            // 
            this.CLabel3.AutoEllipsis = true;
            this.CLabel3.AutoSize = true;
            this.CLabel3.Location = new System.Drawing.Point(35, 42);
            this.CLabel3.Name = "CLabel3";
            this.CLabel3.Size = new System.Drawing.Size(46, 13);
            this.CLabel3.TabIndex = 28;
            this.CLabel3.Text = "Morada:";
            // 
            // tbMoradaPai
            // 
            this.tbMoradaPai.Location = new System.Drawing.Point(89, 39);
            this.tbMoradaPai.Name = "tbMoradaPai";
            this.tbMoradaPai.OnlyNumbers = false;
            this.tbMoradaPai.Size = new System.Drawing.Size(343, 20);
            this.tbMoradaPai.TabIndex = 1;
            // 
            // CLabel6
            // 
            this.CLabel6.AutoEllipsis = true;
            this.CLabel6.AutoSize = true;
            this.CLabel6.Location = new System.Drawing.Point(221, 68);
            this.CLabel6.Name = "CLabel6";
            this.CLabel6.Size = new System.Drawing.Size(62, 13);
            this.CLabel6.TabIndex = 26;
            this.CLabel6.Text = "Localidade:";
            // 
            // tbLocalidadePai
            // 
            this.tbLocalidadePai.Location = new System.Drawing.Point(289, 65);
            this.tbLocalidadePai.Name = "tbLocalidadePai";
            this.tbLocalidadePai.OnlyNumbers = false;
            this.tbLocalidadePai.Size = new System.Drawing.Size(143, 20);
            this.tbLocalidadePai.TabIndex = 3;
            // 
            // CLabel16
            // 
            this.CLabel16.AutoEllipsis = true;
            this.CLabel16.AutoSize = true;
            this.CLabel16.Location = new System.Drawing.Point(224, 97);
            this.CLabel16.Name = "CLabel16";
            this.CLabel16.Size = new System.Drawing.Size(59, 13);
            this.CLabel16.TabIndex = 20;
            this.CLabel16.Text = "Telemóvel:";
            // 
            // tbTelemovelPai
            // 
            this.tbTelemovelPai.Location = new System.Drawing.Point(289, 94);
            this.tbTelemovelPai.MaxLength = 13;
            this.tbTelemovelPai.Name = "tbTelemovelPai";
            this.tbTelemovelPai.OnlyNumbers = false;
            this.tbTelemovelPai.Size = new System.Drawing.Size(143, 20);
            this.tbTelemovelPai.TabIndex = 5;
            // 
            // CLabel15
            // 
            this.CLabel15.AutoEllipsis = true;
            this.CLabel15.AutoSize = true;
            this.CLabel15.Location = new System.Drawing.Point(29, 97);
            this.CLabel15.Name = "CLabel15";
            this.CLabel15.Size = new System.Drawing.Size(52, 13);
            this.CLabel15.TabIndex = 18;
            this.CLabel15.Text = "Telefone:";
            // 
            // tbTelefonePai
            // 
            this.tbTelefonePai.Location = new System.Drawing.Point(89, 94);
            this.tbTelefonePai.MaxLength = 13;
            this.tbTelefonePai.Name = "tbTelefonePai";
            this.tbTelefonePai.OnlyNumbers = false;
            this.tbTelefonePai.Size = new System.Drawing.Size(124, 20);
            this.tbTelefonePai.TabIndex = 4;
            // 
            // CLabel1
            // 
            this.CLabel1.AutoEllipsis = true;
            this.CLabel1.AutoSize = true;
            this.CLabel1.Location = new System.Drawing.Point(43, 16);
            this.CLabel1.Name = "CLabel1";
            this.CLabel1.Size = new System.Drawing.Size(38, 13);
            this.CLabel1.TabIndex = 0;
            this.CLabel1.Text = "Nome:";
            // 
            // tbPai
            // 
            this.tbPai.Location = new System.Drawing.Point(89, 13);
            this.tbPai.Name = "tbPai";
            this.tbPai.OnlyNumbers = false;
            this.tbPai.Size = new System.Drawing.Size(343, 20);
            this.tbPai.TabIndex = 0;
            // 
            // ivUtilizadorFiliacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorFiliacao";
            this.Size = new System.Drawing.Size(453, 457);
            this.panel1.ResumeLayout(false);
            this.CRadioGroup2.ResumeLayout(false);
            this.CRadioGroup2.PerformLayout();
            this.CRadioGroup1.ResumeLayout(false);
            this.CRadioGroup1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Handler that is executed after the control is loaded to the memory.
        /// Used to log this access in the system.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Calling the base first lets Load subscribers run before the access is logged.
            base.OnLoad(e);
            // Records a Read activity keyed by the item's ID as a string, passing the item itself.
            // This throws if Item is null, for example when the base item is of another type.
            RegistoAcessoInformacaoHelper.LogRead<UtilizadorFiliacao>(ActivityType.Read, Item.ID.ToString(), Item);
        }
    }
}
