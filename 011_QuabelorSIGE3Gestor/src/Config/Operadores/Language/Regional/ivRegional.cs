/*
 * A settings panel for a language's regional formats, spread over five tabs: number and currency
 * symbols, date and time formats and separators, and weekday and month names. The constructor
 * builds the controls, sets the security action and title, then replaces the designer's captions
 * with strings from MioResources. DataBind ties each input to a named property of the
 * LanguageRegional item held by the base viewer. It also shows the owning language's name by
 * looking it up in the database. Show opens the viewer for a given language's Regional object.
 */
using QuabeLor.Business.MultiLanguage;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Config.Operadores.Language.Regional
{
    public class ivRegional : ItemViewer
    {
        private CTabControl cTabControl1;
        private TabPage tabNumeros;
        private TabPage tabMoeda;
        private TabPage tabDataHora;
        private TabPage tabDias;
        private TabPage tabMeses;
        private CGroupBox cGroupBox1;
        /// <summary>
        /// Filled in DataBind with the owning language's name; it keeps the designer's "_" when no
        /// language matches.
        /// </summary>
        private CLabel lblLingua;
        private CLabel cLabel1;
        private CLabel cLabel3;
        private CLabel cLabel2;
        private CTextBox txtNumGrupo;
        private CTextBox txtNumDec;
        private CLabel cLabel4;
        private CLabel cLabel5;
        private CLabel cLabel6;
        private CTextBox txtMoedaSimbolo;
        private CComboBox cmbMoedaFormato;
        private CTextBox txtMoedaDecimais;
        private CLabel cLabel7;
        private CLabel cLabel10;
        private CLabel cLabel9;
        private CLabel cLabel8;
        private CTextBox txtDataFormL;
        private CTextBox txtDataFormC;
        private CTextBox txtDataSeparador;
        private CTextBox txtHoraSeparador;
        /// <summary>
        /// Day caption numbers run against the layout order, with cLabel11 as Monday and cLabel12
        /// as Sunday; AtribuirNomes gives the reliable mapping.
        /// </summary>
        private CLabel cLabel17;
        private CLabel cLabel16;
        private CLabel cLabel15;
        private CLabel cLabel14;
        private CLabel cLabel13;
        private CLabel cLabel12;
        private CLabel cLabel11;
        private CTextBox txtDomingo;
        private CTextBox txtSabado;
        private CTextBox txtSexta;
        private CTextBox txtQuinta;
        private CTextBox txtQuarta;
        private CTextBox txtTerca;
        private CTextBox txtSegunda;
        /// <summary>
        /// Month caption numbers do not follow month order either: cLabel24 is January, cLabel23
        /// July and cLabel31 August.
        /// </summary>
        private CLabel cLabel25;
        private CLabel cLabel26;
        private CLabel cLabel27;
        private CLabel cLabel28;
        private CLabel cLabel31;
        private CLabel cLabel18;
        private CLabel cLabel19;
        private CLabel cLabel20;
        private CLabel cLabel21;
        private CLabel cLabel22;
        private CLabel cLabel23;
        private CLabel cLabel24;
        private CTextBox txtDezembro;
        private CTextBox txtNovembro;
        private CTextBox txtOutubro;
        private CTextBox txtSetembro;
        private CTextBox txtAgosto;
        private CTextBox txtJulho;
        private CTextBox txtJunho;
        private CTextBox txtMaio;
        private CTextBox txtAbril;
        private CTextBox txtMarco;
        private CTextBox txtFevereiro;
        private CTextBox txtJaneiro;
        /// <summary>
        /// Passed to each custom control's constructor in InitializeComponent and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ivRegional()
        {
            InitializeComponent();
            this.Action = Securities.Sistema.ConfiguracaoSistema.OpcoesRegIdioma;
            this.Title = "Configurações Regionais";

            // Must run after InitializeComponent, because the tabs and labels it writes to are
            // created there; it overwrites the Portuguese captions set by the designer.
            AtribuirNomes();
        }


        private void AtribuirNomes()
        {
            tabNumeros.Text = MioResources.Numeros;
            cLabel3.Text = MioResources.SimboloGrupo_;
            cLabel2.Text = MioResources.SimboloDecimal_;

            tabMoeda.Text = MioResources.Moeda;
            cLabel6.Text = MioResources.CasasDecimais_;
            cLabel5.Text = MioResources.FormatoMoeda_;
            cLabel4.Text = MioResources.SimboloMoeda_;

            tabDataHora.Text = MioResources.Data_Hora;
            cLabel10.Text = MioResources.SeparadorData_;
            cLabel9.Text = MioResources.FormatoDataLongo_;
            cLabel8.Text = MioResources.FormatoDataCurto_;
            cLabel7.Text = MioResources.SeparadorHoras_;

            tabDias.Text = MioResources.Dias;
            cLabel17.Text = MioResources.Terca_Feira;
            cLabel16.Text = MioResources.Quarta_Feira;
            cLabel15.Text = MioResources.Quinta_Feira;
            cLabel14.Text = MioResources.Sexta_Feira;
            cLabel13.Text = MioResources.Sabado;
            cLabel12.Text = MioResources.Domingo;
            cLabel11.Text = MioResources.Segunda_Feira;

            tabMeses.Text = MioResources.Meses;
            cLabel25.Text = MioResources.Setembro;
            cLabel26.Text = MioResources.Outubro;
            cLabel27.Text = MioResources.Novembro;
            cLabel28.Text = MioResources.Dezembro;
            cLabel31.Text = MioResources.Agosto;
            cLabel18.Text = MioResources.Fevereiro;
            cLabel19.Text = MioResources.Marco;
            cLabel20.Text = MioResources.Abril;
            cLabel21.Text = MioResources.Maio;
            cLabel22.Text = MioResources.Junho;
            cLabel23.Text = MioResources.Julho;
            cLabel24.Text = MioResources.Janeiro;

            cLabel1.Text = MioResources.Idioma_;
        }

        public LanguageRegional Item
        {
            // The as cast yields null when the base item is not a LanguageRegional, so DataBind
            // requires the base item to be of that type.
            get { return base.Item as LanguageRegional; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // The base binding runs first, then each control is bound by property name.
            base.DataBind();
            // Property names are plain strings, so the compiler does not catch a renamed
            // LanguageRegional property; each name must match exactly.
            txtNumGrupo.Bind(this.Item, "GroupSymbol");
            txtNumDec.Bind(this.Item, "DecimalSymbol");

            txtMoedaSimbolo.Bind(this.Item, "MoneySymbol");
            txtMoedaDecimais.Bind(this.Item, "MoneyDecimal");
            // The combo box is bound through the MoneyFormats enum type, while the bound property
            // holds the integer form of the format.
            cmbMoedaFormato.Bind<QuabeLor.Regional.MoneyFormats>(Item, "MoneyFormatAsInt");

            txtHoraSeparador.Bind(this.Item, "TimeSeparator");

            txtDataSeparador.Bind(this.Item, "DateSeparator");
            txtDataFormC.Bind(this.Item, "DateShortFormat");
            txtDataFormL.Bind(this.Item, "DateLongFormat");

            txtSegunda.Bind(this.Item, "DateTxtSeg");
            txtTerca.Bind(this.Item, "DateTxtTer");
            txtQuarta.Bind(this.Item, "DateTxtQua");
            txtQuinta.Bind(this.Item, "DateTxtQui");
            txtSexta.Bind(this.Item, "DateTxtSex");
            txtSabado.Bind(this.Item, "DateTxtSab");
            txtDomingo.Bind(this.Item, "DateTxtDom");

            txtJaneiro.Bind(this.Item, "DateTxtJan");
            txtFevereiro.Bind(this.Item, "DateTxtFev");
            txtMarco.Bind(this.Item, "DateTxtMar");
            txtAbril.Bind(this.Item, "DateTxtAbr");
            txtMaio.Bind(this.Item, "DateTxtMai");
            txtJunho.Bind(this.Item, "DateTxtJun");
            txtJulho.Bind(this.Item, "DateTxtJul");
            txtAgosto.Bind(this.Item, "DateTxtAgo");
            txtSetembro.Bind(this.Item, "DateTxtSet");
            txtOutubro.Bind(this.Item, "DateTxtOut");
            txtNovembro.Bind(this.Item, "DateTxtNov");
            txtDezembro.Bind(this.Item, "DateTxtDez");


            // Loads every language and scans them in order for the one whose LanguageID equals the
            // item's refLanguage; the first match sets the label and ends the loop. With no match,
            // the label keeps its previous text, which is "_" on the first bind.
            LanguageList BD = new LanguageList(Sige3AppBase.Database);
            BD.SelectAll();
            for (int i = 0; i < BD.Count; i++)
            {
                if (BD[i].LanguageID == Item.refLanguage)
                {
                    lblLingua.Text = BD[i].Nome;
                    break;
                }
            }
        }

        public static DialogResult Show(QuabeLor.Business.MultiLanguage.Language l)
        {
            // Passes the language's Regional object as the item, so l must not be null.
            return ShowForm<ivRegional>(l.Regional);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, suspends layout on each container, sets positions and captions,
        /// then resumes layout. AtribuirNomes replaces the captions set here at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cTabControl1 = new CTabControl(this.components);
            this.tabNumeros = new TabPage();
            this.txtNumGrupo = new CTextBox(this.components);
            this.txtNumDec = new CTextBox(this.components);
            this.cLabel3 = new CLabel(this.components);
            this.cLabel2 = new CLabel(this.components);
            this.tabMoeda = new TabPage();
            this.cmbMoedaFormato = new CComboBox(this.components);
            this.txtMoedaDecimais = new CTextBox(this.components);
            this.txtMoedaSimbolo = new CTextBox(this.components);
            this.cLabel6 = new CLabel(this.components);
            this.cLabel5 = new CLabel(this.components);
            this.cLabel4 = new CLabel(this.components);
            this.tabDataHora = new TabPage();
            this.txtDataFormL = new CTextBox(this.components);
            this.txtDataFormC = new CTextBox(this.components);
            this.txtDataSeparador = new CTextBox(this.components);
            this.txtHoraSeparador = new CTextBox(this.components);
            this.cLabel10 = new CLabel(this.components);
            this.cLabel9 = new CLabel(this.components);
            this.cLabel8 = new CLabel(this.components);
            this.cLabel7 = new CLabel(this.components);
            this.tabDias = new TabPage();
            this.txtDomingo = new CTextBox(this.components);
            this.txtSabado = new CTextBox(this.components);
            this.txtSexta = new CTextBox(this.components);
            this.txtQuinta = new CTextBox(this.components);
            this.txtQuarta = new CTextBox(this.components);
            this.txtTerca = new CTextBox(this.components);
            this.txtSegunda = new CTextBox(this.components);
            this.cLabel17 = new CLabel(this.components);
            this.cLabel16 = new CLabel(this.components);
            this.cLabel15 = new CLabel(this.components);
            this.cLabel14 = new CLabel(this.components);
            this.cLabel13 = new CLabel(this.components);
            this.cLabel12 = new CLabel(this.components);
            this.cLabel11 = new CLabel(this.components);
            this.tabMeses = new TabPage();
            this.txtDezembro = new CTextBox(this.components);
            this.txtNovembro = new CTextBox(this.components);
            this.txtOutubro = new CTextBox(this.components);
            this.txtSetembro = new CTextBox(this.components);
            this.txtAgosto = new CTextBox(this.components);
            this.txtJulho = new CTextBox(this.components);
            this.txtJunho = new CTextBox(this.components);
            this.txtMaio = new CTextBox(this.components);
            this.txtAbril = new CTextBox(this.components);
            this.txtMarco = new CTextBox(this.components);
            this.txtFevereiro = new CTextBox(this.components);
            this.txtJaneiro = new CTextBox(this.components);
            this.cLabel25 = new CLabel(this.components);
            this.cLabel26 = new CLabel(this.components);
            this.cLabel27 = new CLabel(this.components);
            this.cLabel28 = new CLabel(this.components);
            this.cLabel31 = new CLabel(this.components);
            this.cLabel18 = new CLabel(this.components);
            this.cLabel19 = new CLabel(this.components);
            this.cLabel20 = new CLabel(this.components);
            this.cLabel21 = new CLabel(this.components);
            this.cLabel22 = new CLabel(this.components);
            this.cLabel23 = new CLabel(this.components);
            this.cLabel24 = new CLabel(this.components);
            this.cGroupBox1 = new CGroupBox(this.components);
            this.lblLingua = new CLabel(this.components);
            this.cLabel1 = new CLabel(this.components);
            this.panel1.SuspendLayout();
            this.cTabControl1.SuspendLayout();
            this.tabNumeros.SuspendLayout();
            this.tabMoeda.SuspendLayout();
            this.tabDataHora.SuspendLayout();
            this.tabDias.SuspendLayout();
            this.tabMeses.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Controls.Add(this.cTabControl1);
            this.panel1.Size = new System.Drawing.Size(532, 298);
            // 
            // cTabControl1
            // 
            this.cTabControl1.Controls.Add(this.tabNumeros);
            this.cTabControl1.Controls.Add(this.tabMoeda);
            this.cTabControl1.Controls.Add(this.tabDataHora);
            this.cTabControl1.Controls.Add(this.tabDias);
            this.cTabControl1.Controls.Add(this.tabMeses);
            this.cTabControl1.Location = new System.Drawing.Point(17, 65);
            this.cTabControl1.Name = "cTabControl1";
            this.cTabControl1.SelectedIndex = 0;
            this.cTabControl1.Size = new System.Drawing.Size(508, 233);
            this.cTabControl1.TabIndex = 0;
            // 
            // tabNumeros
            // 
            this.tabNumeros.Controls.Add(this.txtNumGrupo);
            this.tabNumeros.Controls.Add(this.txtNumDec);
            this.tabNumeros.Controls.Add(this.cLabel3);
            this.tabNumeros.Controls.Add(this.cLabel2);
            this.tabNumeros.Location = new System.Drawing.Point(4, 23);
            this.tabNumeros.Name = "tabNumeros";
            this.tabNumeros.Padding = new System.Windows.Forms.Padding(3);
            this.tabNumeros.Size = new System.Drawing.Size(500, 206);
            this.tabNumeros.TabIndex = 0;
            this.tabNumeros.Text = "Números";
            this.tabNumeros.UseVisualStyleBackColor = true;
            // 
            // txtNumGrupo
            // 
            this.txtNumGrupo.Location = new System.Drawing.Point(124, 47);
            this.txtNumGrupo.Name = "txtNumGrupo";
            this.txtNumGrupo.OnlyNumbers = false;
            this.txtNumGrupo.Size = new System.Drawing.Size(39, 20);
            this.txtNumGrupo.TabIndex = 3;
            // 
            // txtNumDec
            // 
            this.txtNumDec.Location = new System.Drawing.Point(124, 19);
            this.txtNumDec.Name = "txtNumDec";
            this.txtNumDec.OnlyNumbers = false;
            this.txtNumDec.Size = new System.Drawing.Size(39, 20);
            this.txtNumDec.TabIndex = 2;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(20, 50);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(78, 13);
            this.cLabel3.TabIndex = 1;
            this.cLabel3.Text = "Símbolo Grupo";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(20, 22);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(87, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Símbolo Decimal";
            // 
            // tabMoeda
            // 
            this.tabMoeda.Controls.Add(this.cmbMoedaFormato);
            this.tabMoeda.Controls.Add(this.txtMoedaDecimais);
            this.tabMoeda.Controls.Add(this.txtMoedaSimbolo);
            this.tabMoeda.Controls.Add(this.cLabel6);
            this.tabMoeda.Controls.Add(this.cLabel5);
            this.tabMoeda.Controls.Add(this.cLabel4);
            this.tabMoeda.Location = new System.Drawing.Point(4, 23);
            this.tabMoeda.Name = "tabMoeda";
            this.tabMoeda.Padding = new System.Windows.Forms.Padding(3);
            this.tabMoeda.Size = new System.Drawing.Size(500, 206);
            this.tabMoeda.TabIndex = 1;
            this.tabMoeda.Text = "Moeda";
            this.tabMoeda.UseVisualStyleBackColor = true;
            // 
            // cmbMoedaFormato
            // 
            this.cmbMoedaFormato.CanHaveNull = false;
            this.cmbMoedaFormato.ConstrutorVazio = false;
            this.cmbMoedaFormato.DisableSearch = false;
            this.cmbMoedaFormato.FormattingEnabled = true;
            this.cmbMoedaFormato.Location = new System.Drawing.Point(112, 38);
            this.cmbMoedaFormato.Name = "cmbMoedaFormato";
            this.cmbMoedaFormato.NullName = null;
            this.cmbMoedaFormato.Size = new System.Drawing.Size(121, 21);
            this.cmbMoedaFormato.TabIndex = 5;
            // 
            // txtMoedaDecimais
            // 
            this.txtMoedaDecimais.Location = new System.Drawing.Point(112, 68);
            this.txtMoedaDecimais.Name = "txtMoedaDecimais";
            this.txtMoedaDecimais.OnlyNumbers = false;
            this.txtMoedaDecimais.Size = new System.Drawing.Size(39, 20);
            this.txtMoedaDecimais.TabIndex = 4;
            // 
            // txtMoedaSimbolo
            // 
            this.txtMoedaSimbolo.Location = new System.Drawing.Point(114, 11);
            this.txtMoedaSimbolo.Name = "txtMoedaSimbolo";
            this.txtMoedaSimbolo.OnlyNumbers = false;
            this.txtMoedaSimbolo.Size = new System.Drawing.Size(39, 20);
            this.txtMoedaSimbolo.TabIndex = 3;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(17, 71);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(82, 13);
            this.cLabel6.TabIndex = 2;
            this.cLabel6.Text = "Casas Decimais";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(17, 41);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(81, 13);
            this.cLabel5.TabIndex = 1;
            this.cLabel5.Text = "Formato Moeda";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(17, 14);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(82, 13);
            this.cLabel4.TabIndex = 0;
            this.cLabel4.Text = "Símbolo Moeda";
            // 
            // tabDataHora
            // 
            this.tabDataHora.Controls.Add(this.txtDataFormL);
            this.tabDataHora.Controls.Add(this.txtDataFormC);
            this.tabDataHora.Controls.Add(this.txtDataSeparador);
            this.tabDataHora.Controls.Add(this.txtHoraSeparador);
            this.tabDataHora.Controls.Add(this.cLabel10);
            this.tabDataHora.Controls.Add(this.cLabel9);
            this.tabDataHora.Controls.Add(this.cLabel8);
            this.tabDataHora.Controls.Add(this.cLabel7);
            this.tabDataHora.Location = new System.Drawing.Point(4, 23);
            this.tabDataHora.Name = "tabDataHora";
            this.tabDataHora.Size = new System.Drawing.Size(500, 206);
            this.tabDataHora.TabIndex = 2;
            this.tabDataHora.Text = "Data/Hora";
            this.tabDataHora.UseVisualStyleBackColor = true;
            // 
            // txtDataFormL
            // 
            this.txtDataFormL.Location = new System.Drawing.Point(356, 40);
            this.txtDataFormL.Name = "txtDataFormL";
            this.txtDataFormL.OnlyNumbers = false;
            this.txtDataFormL.Size = new System.Drawing.Size(129, 20);
            this.txtDataFormL.TabIndex = 7;
            // 
            // txtDataFormC
            // 
            this.txtDataFormC.Location = new System.Drawing.Point(133, 40);
            this.txtDataFormC.Name = "txtDataFormC";
            this.txtDataFormC.OnlyNumbers = false;
            this.txtDataFormC.Size = new System.Drawing.Size(83, 20);
            this.txtDataFormC.TabIndex = 6;
            // 
            // txtDataSeparador
            // 
            this.txtDataSeparador.Location = new System.Drawing.Point(133, 65);
            this.txtDataSeparador.Name = "txtDataSeparador";
            this.txtDataSeparador.OnlyNumbers = false;
            this.txtDataSeparador.Size = new System.Drawing.Size(39, 20);
            this.txtDataSeparador.TabIndex = 5;
            // 
            // txtHoraSeparador
            // 
            this.txtHoraSeparador.Location = new System.Drawing.Point(133, 13);
            this.txtHoraSeparador.Name = "txtHoraSeparador";
            this.txtHoraSeparador.OnlyNumbers = false;
            this.txtHoraSeparador.Size = new System.Drawing.Size(39, 20);
            this.txtHoraSeparador.TabIndex = 4;
            // 
            // cLabel10
            // 
            this.cLabel10.AutoSize = true;
            this.cLabel10.Location = new System.Drawing.Point(18, 68);
            this.cLabel10.Name = "cLabel10";
            this.cLabel10.Size = new System.Drawing.Size(82, 13);
            this.cLabel10.TabIndex = 3;
            this.cLabel10.Text = "Separador Data";
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(244, 43);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(106, 13);
            this.cLabel9.TabIndex = 2;
            this.cLabel9.Text = "Formato Data (longo)";
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(18, 43);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(104, 13);
            this.cLabel8.TabIndex = 1;
            this.cLabel8.Text = "Formato Data (curto)";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(18, 16);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(87, 13);
            this.cLabel7.TabIndex = 0;
            this.cLabel7.Text = "Separador Horas";
            // 
            // tabDias
            // 
            this.tabDias.Controls.Add(this.txtDomingo);
            this.tabDias.Controls.Add(this.txtSabado);
            this.tabDias.Controls.Add(this.txtSexta);
            this.tabDias.Controls.Add(this.txtQuinta);
            this.tabDias.Controls.Add(this.txtQuarta);
            this.tabDias.Controls.Add(this.txtTerca);
            this.tabDias.Controls.Add(this.txtSegunda);
            this.tabDias.Controls.Add(this.cLabel17);
            this.tabDias.Controls.Add(this.cLabel16);
            this.tabDias.Controls.Add(this.cLabel15);
            this.tabDias.Controls.Add(this.cLabel14);
            this.tabDias.Controls.Add(this.cLabel13);
            this.tabDias.Controls.Add(this.cLabel12);
            this.tabDias.Controls.Add(this.cLabel11);
            this.tabDias.Location = new System.Drawing.Point(4, 23);
            this.tabDias.Name = "tabDias";
            this.tabDias.Size = new System.Drawing.Size(500, 206);
            this.tabDias.TabIndex = 3;
            this.tabDias.Text = "Dias";
            this.tabDias.UseVisualStyleBackColor = true;
            // 
            // txtDomingo
            // 
            this.txtDomingo.Location = new System.Drawing.Point(112, 175);
            this.txtDomingo.Name = "txtDomingo";
            this.txtDomingo.OnlyNumbers = false;
            this.txtDomingo.Size = new System.Drawing.Size(146, 20);
            this.txtDomingo.TabIndex = 13;
            // 
            // txtSabado
            // 
            this.txtSabado.Location = new System.Drawing.Point(112, 147);
            this.txtSabado.Name = "txtSabado";
            this.txtSabado.OnlyNumbers = false;
            this.txtSabado.Size = new System.Drawing.Size(146, 20);
            this.txtSabado.TabIndex = 12;
            // 
            // txtSexta
            // 
            this.txtSexta.Location = new System.Drawing.Point(112, 119);
            this.txtSexta.Name = "txtSexta";
            this.txtSexta.OnlyNumbers = false;
            this.txtSexta.Size = new System.Drawing.Size(146, 20);
            this.txtSexta.TabIndex = 11;
            // 
            // txtQuinta
            // 
            this.txtQuinta.Location = new System.Drawing.Point(112, 91);
            this.txtQuinta.Name = "txtQuinta";
            this.txtQuinta.OnlyNumbers = false;
            this.txtQuinta.Size = new System.Drawing.Size(146, 20);
            this.txtQuinta.TabIndex = 10;
            // 
            // txtQuarta
            // 
            this.txtQuarta.Location = new System.Drawing.Point(112, 63);
            this.txtQuarta.Name = "txtQuarta";
            this.txtQuarta.OnlyNumbers = false;
            this.txtQuarta.Size = new System.Drawing.Size(146, 20);
            this.txtQuarta.TabIndex = 9;
            // 
            // txtTerca
            // 
            this.txtTerca.Location = new System.Drawing.Point(112, 35);
            this.txtTerca.Name = "txtTerca";
            this.txtTerca.OnlyNumbers = false;
            this.txtTerca.Size = new System.Drawing.Size(146, 20);
            this.txtTerca.TabIndex = 8;
            // 
            // txtSegunda
            // 
            this.txtSegunda.Location = new System.Drawing.Point(112, 10);
            this.txtSegunda.Name = "txtSegunda";
            this.txtSegunda.OnlyNumbers = false;
            this.txtSegunda.Size = new System.Drawing.Size(146, 20);
            this.txtSegunda.TabIndex = 7;
            // 
            // cLabel17
            // 
            this.cLabel17.AutoSize = true;
            this.cLabel17.Location = new System.Drawing.Point(12, 38);
            this.cLabel17.Name = "cLabel17";
            this.cLabel17.Size = new System.Drawing.Size(64, 13);
            this.cLabel17.TabIndex = 6;
            this.cLabel17.Text = "Terça - feira";
            // 
            // cLabel16
            // 
            this.cLabel16.AutoSize = true;
            this.cLabel16.Location = new System.Drawing.Point(12, 66);
            this.cLabel16.Name = "cLabel16";
            this.cLabel16.Size = new System.Drawing.Size(68, 13);
            this.cLabel16.TabIndex = 5;
            this.cLabel16.Text = "Quarta - feira";
            // 
            // cLabel15
            // 
            this.cLabel15.AutoSize = true;
            this.cLabel15.Location = new System.Drawing.Point(12, 94);
            this.cLabel15.Name = "cLabel15";
            this.cLabel15.Size = new System.Drawing.Size(67, 13);
            this.cLabel15.TabIndex = 4;
            this.cLabel15.Text = "Quinta - feira";
            // 
            // cLabel14
            // 
            this.cLabel14.AutoSize = true;
            this.cLabel14.Location = new System.Drawing.Point(12, 122);
            this.cLabel14.Name = "cLabel14";
            this.cLabel14.Size = new System.Drawing.Size(63, 13);
            this.cLabel14.TabIndex = 3;
            this.cLabel14.Text = "Sexta - feira";
            // 
            // cLabel13
            // 
            this.cLabel13.AutoSize = true;
            this.cLabel13.Location = new System.Drawing.Point(12, 150);
            this.cLabel13.Name = "cLabel13";
            this.cLabel13.Size = new System.Drawing.Size(44, 13);
            this.cLabel13.TabIndex = 2;
            this.cLabel13.Text = "Sábado";
            // 
            // cLabel12
            // 
            this.cLabel12.AutoSize = true;
            this.cLabel12.Location = new System.Drawing.Point(12, 178);
            this.cLabel12.Name = "cLabel12";
            this.cLabel12.Size = new System.Drawing.Size(49, 13);
            this.cLabel12.TabIndex = 1;
            this.cLabel12.Text = "Domingo";
            // 
            // cLabel11
            // 
            this.cLabel11.AutoSize = true;
            this.cLabel11.Location = new System.Drawing.Point(12, 13);
            this.cLabel11.Name = "cLabel11";
            this.cLabel11.Size = new System.Drawing.Size(79, 13);
            this.cLabel11.TabIndex = 0;
            this.cLabel11.Text = "Segunda - feira";
            // 
            // tabMeses
            // 
            this.tabMeses.Controls.Add(this.txtDezembro);
            this.tabMeses.Controls.Add(this.txtNovembro);
            this.tabMeses.Controls.Add(this.txtOutubro);
            this.tabMeses.Controls.Add(this.txtSetembro);
            this.tabMeses.Controls.Add(this.txtAgosto);
            this.tabMeses.Controls.Add(this.txtJulho);
            this.tabMeses.Controls.Add(this.txtJunho);
            this.tabMeses.Controls.Add(this.txtMaio);
            this.tabMeses.Controls.Add(this.txtAbril);
            this.tabMeses.Controls.Add(this.txtMarco);
            this.tabMeses.Controls.Add(this.txtFevereiro);
            this.tabMeses.Controls.Add(this.txtJaneiro);
            this.tabMeses.Controls.Add(this.cLabel25);
            this.tabMeses.Controls.Add(this.cLabel26);
            this.tabMeses.Controls.Add(this.cLabel27);
            this.tabMeses.Controls.Add(this.cLabel28);
            this.tabMeses.Controls.Add(this.cLabel31);
            this.tabMeses.Controls.Add(this.cLabel18);
            this.tabMeses.Controls.Add(this.cLabel19);
            this.tabMeses.Controls.Add(this.cLabel20);
            this.tabMeses.Controls.Add(this.cLabel21);
            this.tabMeses.Controls.Add(this.cLabel22);
            this.tabMeses.Controls.Add(this.cLabel23);
            this.tabMeses.Controls.Add(this.cLabel24);
            this.tabMeses.Location = new System.Drawing.Point(4, 23);
            this.tabMeses.Name = "tabMeses";
            this.tabMeses.Size = new System.Drawing.Size(500, 206);
            this.tabMeses.TabIndex = 4;
            this.tabMeses.Text = "Meses";
            this.tabMeses.UseVisualStyleBackColor = true;
            // 
            // txtDezembro
            // 
            this.txtDezembro.Location = new System.Drawing.Point(332, 163);
            this.txtDezembro.Name = "txtDezembro";
            this.txtDezembro.OnlyNumbers = false;
            this.txtDezembro.Size = new System.Drawing.Size(146, 20);
            this.txtDezembro.TabIndex = 32;
            // 
            // txtNovembro
            // 
            this.txtNovembro.Location = new System.Drawing.Point(332, 135);
            this.txtNovembro.Name = "txtNovembro";
            this.txtNovembro.OnlyNumbers = false;
            this.txtNovembro.Size = new System.Drawing.Size(146, 20);
            this.txtNovembro.TabIndex = 31;
            // 
            // txtOutubro
            // 
            this.txtOutubro.Location = new System.Drawing.Point(332, 107);
            this.txtOutubro.Name = "txtOutubro";
            this.txtOutubro.OnlyNumbers = false;
            this.txtOutubro.Size = new System.Drawing.Size(146, 20);
            this.txtOutubro.TabIndex = 30;
            // 
            // txtSetembro
            // 
            this.txtSetembro.Location = new System.Drawing.Point(332, 79);
            this.txtSetembro.Name = "txtSetembro";
            this.txtSetembro.OnlyNumbers = false;
            this.txtSetembro.Size = new System.Drawing.Size(146, 20);
            this.txtSetembro.TabIndex = 29;
            // 
            // txtAgosto
            // 
            this.txtAgosto.Location = new System.Drawing.Point(332, 51);
            this.txtAgosto.Name = "txtAgosto";
            this.txtAgosto.OnlyNumbers = false;
            this.txtAgosto.Size = new System.Drawing.Size(146, 20);
            this.txtAgosto.TabIndex = 28;
            // 
            // txtJulho
            // 
            this.txtJulho.Location = new System.Drawing.Point(332, 23);
            this.txtJulho.Name = "txtJulho";
            this.txtJulho.OnlyNumbers = false;
            this.txtJulho.Size = new System.Drawing.Size(146, 20);
            this.txtJulho.TabIndex = 27;
            // 
            // txtJunho
            // 
            this.txtJunho.Location = new System.Drawing.Point(83, 163);
            this.txtJunho.Name = "txtJunho";
            this.txtJunho.OnlyNumbers = false;
            this.txtJunho.Size = new System.Drawing.Size(146, 20);
            this.txtJunho.TabIndex = 26;
            // 
            // txtMaio
            // 
            this.txtMaio.Location = new System.Drawing.Point(83, 135);
            this.txtMaio.Name = "txtMaio";
            this.txtMaio.OnlyNumbers = false;
            this.txtMaio.Size = new System.Drawing.Size(146, 20);
            this.txtMaio.TabIndex = 25;
            // 
            // txtAbril
            // 
            this.txtAbril.Location = new System.Drawing.Point(83, 107);
            this.txtAbril.Name = "txtAbril";
            this.txtAbril.OnlyNumbers = false;
            this.txtAbril.Size = new System.Drawing.Size(146, 20);
            this.txtAbril.TabIndex = 24;
            // 
            // txtMarco
            // 
            this.txtMarco.Location = new System.Drawing.Point(83, 79);
            this.txtMarco.Name = "txtMarco";
            this.txtMarco.OnlyNumbers = false;
            this.txtMarco.Size = new System.Drawing.Size(146, 20);
            this.txtMarco.TabIndex = 23;
            // 
            // txtFevereiro
            // 
            this.txtFevereiro.Location = new System.Drawing.Point(83, 51);
            this.txtFevereiro.Name = "txtFevereiro";
            this.txtFevereiro.OnlyNumbers = false;
            this.txtFevereiro.Size = new System.Drawing.Size(146, 20);
            this.txtFevereiro.TabIndex = 22;
            // 
            // txtJaneiro
            // 
            this.txtJaneiro.Location = new System.Drawing.Point(83, 23);
            this.txtJaneiro.Name = "txtJaneiro";
            this.txtJaneiro.OnlyNumbers = false;
            this.txtJaneiro.Size = new System.Drawing.Size(146, 20);
            this.txtJaneiro.TabIndex = 21;
            // 
            // cLabel25
            // 
            this.cLabel25.AutoSize = true;
            this.cLabel25.Location = new System.Drawing.Point(264, 82);
            this.cLabel25.Name = "cLabel25";
            this.cLabel25.Size = new System.Drawing.Size(52, 13);
            this.cLabel25.TabIndex = 20;
            this.cLabel25.Text = "Setembro";
            // 
            // cLabel26
            // 
            this.cLabel26.AutoSize = true;
            this.cLabel26.Location = new System.Drawing.Point(264, 110);
            this.cLabel26.Name = "cLabel26";
            this.cLabel26.Size = new System.Drawing.Size(45, 13);
            this.cLabel26.TabIndex = 19;
            this.cLabel26.Text = "Outubro";
            // 
            // cLabel27
            // 
            this.cLabel27.AutoSize = true;
            this.cLabel27.Location = new System.Drawing.Point(264, 138);
            this.cLabel27.Name = "cLabel27";
            this.cLabel27.Size = new System.Drawing.Size(56, 13);
            this.cLabel27.TabIndex = 18;
            this.cLabel27.Text = "Novembro";
            // 
            // cLabel28
            // 
            this.cLabel28.AutoSize = true;
            this.cLabel28.Location = new System.Drawing.Point(264, 166);
            this.cLabel28.Name = "cLabel28";
            this.cLabel28.Size = new System.Drawing.Size(55, 13);
            this.cLabel28.TabIndex = 17;
            this.cLabel28.Text = "Dezembro";
            // 
            // cLabel31
            // 
            this.cLabel31.AutoSize = true;
            this.cLabel31.Location = new System.Drawing.Point(264, 54);
            this.cLabel31.Name = "cLabel31";
            this.cLabel31.Size = new System.Drawing.Size(40, 13);
            this.cLabel31.TabIndex = 14;
            this.cLabel31.Text = "Agosto";
            // 
            // cLabel18
            // 
            this.cLabel18.AutoSize = true;
            this.cLabel18.Location = new System.Drawing.Point(16, 54);
            this.cLabel18.Name = "cLabel18";
            this.cLabel18.Size = new System.Drawing.Size(51, 13);
            this.cLabel18.TabIndex = 13;
            this.cLabel18.Text = "Fevereiro";
            // 
            // cLabel19
            // 
            this.cLabel19.AutoSize = true;
            this.cLabel19.Location = new System.Drawing.Point(16, 82);
            this.cLabel19.Name = "cLabel19";
            this.cLabel19.Size = new System.Drawing.Size(37, 13);
            this.cLabel19.TabIndex = 12;
            this.cLabel19.Text = "Março";
            // 
            // cLabel20
            // 
            this.cLabel20.AutoSize = true;
            this.cLabel20.Location = new System.Drawing.Point(16, 110);
            this.cLabel20.Name = "cLabel20";
            this.cLabel20.Size = new System.Drawing.Size(27, 13);
            this.cLabel20.TabIndex = 11;
            this.cLabel20.Text = "Abril";
            // 
            // cLabel21
            // 
            this.cLabel21.AutoSize = true;
            this.cLabel21.Location = new System.Drawing.Point(16, 138);
            this.cLabel21.Name = "cLabel21";
            this.cLabel21.Size = new System.Drawing.Size(30, 13);
            this.cLabel21.TabIndex = 10;
            this.cLabel21.Text = "Maio";
            // 
            // cLabel22
            // 
            this.cLabel22.AutoSize = true;
            this.cLabel22.Location = new System.Drawing.Point(16, 166);
            this.cLabel22.Name = "cLabel22";
            this.cLabel22.Size = new System.Drawing.Size(36, 13);
            this.cLabel22.TabIndex = 9;
            this.cLabel22.Text = "Junho";
            // 
            // cLabel23
            // 
            this.cLabel23.AutoSize = true;
            this.cLabel23.Location = new System.Drawing.Point(264, 26);
            this.cLabel23.Name = "cLabel23";
            this.cLabel23.Size = new System.Drawing.Size(32, 13);
            this.cLabel23.TabIndex = 8;
            this.cLabel23.Text = "Julho";
            // 
            // cLabel24
            // 
            this.cLabel24.AutoSize = true;
            this.cLabel24.Location = new System.Drawing.Point(16, 26);
            this.cLabel24.Name = "cLabel24";
            this.cLabel24.Size = new System.Drawing.Size(41, 13);
            this.cLabel24.TabIndex = 7;
            this.cLabel24.Text = "Janeiro";
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lblLingua);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Location = new System.Drawing.Point(17, 13);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(508, 46);
            this.cGroupBox1.TabIndex = 1;
            this.cGroupBox1.TabStop = false;
            // 
            // lblLingua
            // 
            this.lblLingua.AutoSize = true;
            this.lblLingua.Location = new System.Drawing.Point(172, 21);
            this.lblLingua.Name = "lblLingua";
            this.lblLingua.Size = new System.Drawing.Size(13, 13);
            this.lblLingua.TabIndex = 1;
            this.lblLingua.Text = "_";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(113, 21);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(41, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Idioma:";
            // 
            // ivRegional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRegional";
            this.Size = new System.Drawing.Size(542, 388);
            this.panel1.ResumeLayout(false);
            this.cTabControl1.ResumeLayout(false);
            this.tabNumeros.ResumeLayout(false);
            this.tabNumeros.PerformLayout();
            this.tabMoeda.ResumeLayout(false);
            this.tabMoeda.PerformLayout();
            this.tabDataHora.ResumeLayout(false);
            this.tabDataHora.PerformLayout();
            this.tabDias.ResumeLayout(false);
            this.tabDias.PerformLayout();
            this.tabMeses.ResumeLayout(false);
            this.tabMeses.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
