namespace QuabeLor.SIGE3.Gestor.Config.Dados_Escola
{
    partial class ucEscola
    {
        /// <summary>
        /// Variável necessária do designer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário libertar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.mioTabControl1 = new QuabeLor.Forms.Containers.MioTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ckisento = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioGroupBox2 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioLabel15 = new QuabeLor.Forms.Common.MioLabel();
            this.pbLogo = new QuabeLor.Forms.Common.MioPictureBox();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.tbWeb = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel13 = new QuabeLor.Forms.Common.MioLabel();
            this.tbEmail = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel12 = new QuabeLor.Forms.Common.MioLabel();
            this.tbFax = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel11 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTelefone = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
            this.tbCodigoEscolar = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNIF = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.tbNome = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tbpais = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel14 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMoradaFacturacao = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.tbLocalidade = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.tbCodigoPostal = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.tbMorada = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tbDireccaoNacional = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
            this.tbDireccaoRegional = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.mioGroupBox3 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.tbConservatoria = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel16 = new QuabeLor.Forms.Common.MioLabel();
            this.tbRegisto = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel17 = new QuabeLor.Forms.Common.MioLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.mioGroupBox4 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbInfoGeradas = new QuabeLor.Forms.Common.MioLabel();
            this.lbInfoReferencia = new QuabeLor.Forms.Common.MioLabel();
            this.lbInfoEntidade = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel20 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel19 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel18 = new QuabeLor.Forms.Common.MioLabel();
            this.btRegistarEntidade = new QuabeLor.Forms.Common.MioBotao();
            this.tbNIB = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabelnib = new QuabeLor.Forms.Common.MioLabel();
            this.cmbTipoOperacao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabeltipo = new QuabeLor.Forms.Common.MioLabel();
            this.tEntidadeCredora = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel21 = new QuabeLor.Forms.Common.MioLabel();
            this.tBanco = new QuabeLor.Forms.Common.MioTextBox();
            this.mioLabel22 = new QuabeLor.Forms.Common.MioLabel();
            this.mioTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.mioGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.mioGroupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.mioGroupBox3.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.mioGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioTabControl1
            // 
            this.mioTabControl1.Controls.Add(this.tabPage1);
            this.mioTabControl1.Controls.Add(this.tabPage2);
            this.mioTabControl1.Controls.Add(this.tabPage3);
            this.mioTabControl1.Controls.Add(this.tabPage4);
            this.mioTabControl1.Controls.Add(this.tabPage5);
            this.mioTabControl1.ItemSize = new System.Drawing.Size(52, 30);
            this.mioTabControl1.Location = new System.Drawing.Point(3, 3);
            this.mioTabControl1.Name = "mioTabControl1";
            this.mioTabControl1.SelectedIndex = 0;
            this.mioTabControl1.Size = new System.Drawing.Size(453, 346);
            this.mioTabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ckisento);
            this.tabPage1.Controls.Add(this.mioGroupBox2);
            this.tabPage1.Controls.Add(this.mioGroupBox1);
            this.tabPage1.Controls.Add(this.tbCodigoEscolar);
            this.tabPage1.Controls.Add(this.mioLabel7);
            this.tabPage1.Controls.Add(this.tbNIF);
            this.tabPage1.Controls.Add(this.mioLabel6);
            this.tabPage1.Controls.Add(this.tbNome);
            this.tabPage1.Controls.Add(this.mioLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 34);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(445, 308);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Principal";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ckisento
            // 
            this.ckisento.AutoSize = true;
            this.ckisento.Location = new System.Drawing.Point(96, 106);
            this.ckisento.Name = "ckisento";
            this.ckisento.Size = new System.Drawing.Size(90, 17);
            this.ckisento.TabIndex = 8;
            this.ckisento.Text = "Isento de IVA";
            this.ckisento.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox2
            // 
            this.mioGroupBox2.Controls.Add(this.mioLabel15);
            this.mioGroupBox2.Controls.Add(this.pbLogo);
            this.mioGroupBox2.DoNotTranslate = false;
            this.mioGroupBox2.Location = new System.Drawing.Point(269, 127);
            this.mioGroupBox2.Name = "mioGroupBox2";
            this.mioGroupBox2.Size = new System.Drawing.Size(150, 171);
            this.mioGroupBox2.TabIndex = 7;
            this.mioGroupBox2.TabStop = false;
            this.mioGroupBox2.Text = "Logotipo";
            // 
            // mioLabel15
            // 
            this.mioLabel15.AutoEllipsis = true;
            this.mioLabel15.AutoSize = true;
            this.mioLabel15.DoNotTranslate = false;
            this.mioLabel15.IsTranslated = false;
            this.mioLabel15.Location = new System.Drawing.Point(14, 152);
            this.mioLabel15.Name = "mioLabel15";
            this.mioLabel15.Size = new System.Drawing.Size(122, 13);
            this.mioLabel15.TabIndex = 0;
            this.mioLabel15.Text = "Duplo clique para alterar";
            // 
            // pbLogo
            // 
            this.pbLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbLogo.Location = new System.Drawing.Point(6, 19);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(130, 130);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 48;
            this.pbLogo.TabStop = false;
            this.pbLogo.DoubleClick += new System.EventHandler(this.pbLogo_DoubleClick);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.tbWeb);
            this.mioGroupBox1.Controls.Add(this.mioLabel13);
            this.mioGroupBox1.Controls.Add(this.tbEmail);
            this.mioGroupBox1.Controls.Add(this.mioLabel12);
            this.mioGroupBox1.Controls.Add(this.tbFax);
            this.mioGroupBox1.Controls.Add(this.mioLabel11);
            this.mioGroupBox1.Controls.Add(this.tbTelefone);
            this.mioGroupBox1.Controls.Add(this.mioLabel10);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(12, 128);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(240, 171);
            this.mioGroupBox1.TabIndex = 7;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Contactos";
            // 
            // tbWeb
            // 
            this.tbWeb.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbWeb.DecimalPlaces = 2;
            this.tbWeb.HasSearchDelay = false;
            this.tbWeb.HourFormat = "";
            this.tbWeb.Location = new System.Drawing.Point(93, 122);
            this.tbWeb.Name = "tbWeb";
            this.tbWeb.Size = new System.Drawing.Size(133, 20);
            this.tbWeb.TabIndex = 7;
            // 
            // mioLabel13
            // 
            this.mioLabel13.AutoEllipsis = true;
            this.mioLabel13.AutoSize = true;
            this.mioLabel13.DoNotTranslate = false;
            this.mioLabel13.IsTranslated = false;
            this.mioLabel13.Location = new System.Drawing.Point(6, 125);
            this.mioLabel13.Name = "mioLabel13";
            this.mioLabel13.Size = new System.Drawing.Size(84, 13);
            this.mioLabel13.TabIndex = 6;
            this.mioLabel13.Text = "Endereço WEB:";
            // 
            // tbEmail
            // 
            this.tbEmail.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbEmail.DecimalPlaces = 2;
            this.tbEmail.HasSearchDelay = false;
            this.tbEmail.HourFormat = "";
            this.tbEmail.Location = new System.Drawing.Point(93, 88);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(133, 20);
            this.tbEmail.TabIndex = 5;
            // 
            // mioLabel12
            // 
            this.mioLabel12.AutoEllipsis = true;
            this.mioLabel12.AutoSize = true;
            this.mioLabel12.DoNotTranslate = false;
            this.mioLabel12.IsTranslated = false;
            this.mioLabel12.Location = new System.Drawing.Point(6, 91);
            this.mioLabel12.Name = "mioLabel12";
            this.mioLabel12.Size = new System.Drawing.Size(35, 13);
            this.mioLabel12.TabIndex = 4;
            this.mioLabel12.Text = "Email:";
            // 
            // tbFax
            // 
            this.tbFax.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbFax.DecimalPlaces = 2;
            this.tbFax.HasSearchDelay = false;
            this.tbFax.HourFormat = "";
            this.tbFax.Location = new System.Drawing.Point(93, 55);
            this.tbFax.Name = "tbFax";
            this.tbFax.Size = new System.Drawing.Size(133, 20);
            this.tbFax.TabIndex = 3;
            // 
            // mioLabel11
            // 
            this.mioLabel11.AutoEllipsis = true;
            this.mioLabel11.AutoSize = true;
            this.mioLabel11.DoNotTranslate = false;
            this.mioLabel11.IsTranslated = false;
            this.mioLabel11.Location = new System.Drawing.Point(6, 58);
            this.mioLabel11.Name = "mioLabel11";
            this.mioLabel11.Size = new System.Drawing.Size(27, 13);
            this.mioLabel11.TabIndex = 2;
            this.mioLabel11.Text = "Fax:";
            // 
            // tbTelefone
            // 
            this.tbTelefone.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbTelefone.DecimalPlaces = 2;
            this.tbTelefone.HasSearchDelay = false;
            this.tbTelefone.HourFormat = "";
            this.tbTelefone.Location = new System.Drawing.Point(93, 22);
            this.tbTelefone.Name = "tbTelefone";
            this.tbTelefone.Size = new System.Drawing.Size(133, 20);
            this.tbTelefone.TabIndex = 1;
            // 
            // mioLabel10
            // 
            this.mioLabel10.AutoEllipsis = true;
            this.mioLabel10.AutoSize = true;
            this.mioLabel10.DoNotTranslate = false;
            this.mioLabel10.IsTranslated = false;
            this.mioLabel10.Location = new System.Drawing.Point(6, 25);
            this.mioLabel10.Name = "mioLabel10";
            this.mioLabel10.Size = new System.Drawing.Size(52, 13);
            this.mioLabel10.TabIndex = 0;
            this.mioLabel10.Text = "Telefone:";
            // 
            // tbCodigoEscolar
            // 
            this.tbCodigoEscolar.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbCodigoEscolar.DecimalPlaces = 2;
            this.tbCodigoEscolar.HasSearchDelay = false;
            this.tbCodigoEscolar.HourFormat = "";
            this.tbCodigoEscolar.Location = new System.Drawing.Point(96, 79);
            this.tbCodigoEscolar.Name = "tbCodigoEscolar";
            this.tbCodigoEscolar.Size = new System.Drawing.Size(287, 20);
            this.tbCodigoEscolar.TabIndex = 6;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(9, 82);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(81, 13);
            this.mioLabel7.TabIndex = 5;
            this.mioLabel7.Text = "Código Escolar:";
            // 
            // tbNIF
            // 
            this.tbNIF.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbNIF.DecimalPlaces = 2;
            this.tbNIF.HasSearchDelay = false;
            this.tbNIF.HourFormat = "";
            this.tbNIF.Location = new System.Drawing.Point(96, 46);
            this.tbNIF.Name = "tbNIF";
            this.tbNIF.Size = new System.Drawing.Size(287, 20);
            this.tbNIF.TabIndex = 4;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(9, 49);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(27, 13);
            this.mioLabel6.TabIndex = 3;
            this.mioLabel6.Text = "NIF:";
            // 
            // tbNome
            // 
            this.tbNome.BackColor = System.Drawing.Color.White;
            this.tbNome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbNome.DecimalPlaces = 2;
            this.tbNome.HasSearchDelay = false;
            this.tbNome.HourFormat = "";
            this.tbNome.Location = new System.Drawing.Point(96, 13);
            this.tbNome.Name = "tbNome";
            this.tbNome.Size = new System.Drawing.Size(287, 20);
            this.tbNome.TabIndex = 2;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(9, 16);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(67, 13);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Designação:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbpais);
            this.tabPage2.Controls.Add(this.mioLabel14);
            this.tabPage2.Controls.Add(this.tbMoradaFacturacao);
            this.tabPage2.Controls.Add(this.mioLabel5);
            this.tabPage2.Controls.Add(this.tbLocalidade);
            this.tabPage2.Controls.Add(this.mioLabel4);
            this.tabPage2.Controls.Add(this.tbCodigoPostal);
            this.tabPage2.Controls.Add(this.mioLabel3);
            this.tabPage2.Controls.Add(this.tbMorada);
            this.tabPage2.Controls.Add(this.mioLabel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 34);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(445, 308);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Endereços";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tbpais
            // 
            this.tbpais.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbpais.DecimalPlaces = 2;
            this.tbpais.HasSearchDelay = false;
            this.tbpais.HourFormat = "";
            this.tbpais.Location = new System.Drawing.Point(76, 126);
            this.tbpais.Name = "tbpais";
            this.tbpais.Size = new System.Drawing.Size(287, 20);
            this.tbpais.TabIndex = 9;
            // 
            // mioLabel14
            // 
            this.mioLabel14.AutoEllipsis = true;
            this.mioLabel14.AutoSize = true;
            this.mioLabel14.DoNotTranslate = false;
            this.mioLabel14.IsTranslated = false;
            this.mioLabel14.Location = new System.Drawing.Point(6, 129);
            this.mioLabel14.Name = "mioLabel14";
            this.mioLabel14.Size = new System.Drawing.Size(32, 13);
            this.mioLabel14.TabIndex = 8;
            this.mioLabel14.Text = "País:";
            // 
            // tbMoradaFacturacao
            // 
            this.tbMoradaFacturacao.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbMoradaFacturacao.DecimalPlaces = 2;
            this.tbMoradaFacturacao.HasSearchDelay = false;
            this.tbMoradaFacturacao.HourFormat = "";
            this.tbMoradaFacturacao.Location = new System.Drawing.Point(76, 159);
            this.tbMoradaFacturacao.Multiline = true;
            this.tbMoradaFacturacao.Name = "tbMoradaFacturacao";
            this.tbMoradaFacturacao.Size = new System.Drawing.Size(287, 77);
            this.tbMoradaFacturacao.TabIndex = 7;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(6, 162);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(67, 31);
            this.mioLabel5.TabIndex = 6;
            this.mioLabel5.Text = "Morada p/ Faturação:";
            // 
            // tbLocalidade
            // 
            this.tbLocalidade.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbLocalidade.DecimalPlaces = 2;
            this.tbLocalidade.HasSearchDelay = false;
            this.tbLocalidade.HourFormat = "";
            this.tbLocalidade.Location = new System.Drawing.Point(249, 100);
            this.tbLocalidade.Name = "tbLocalidade";
            this.tbLocalidade.Size = new System.Drawing.Size(114, 20);
            this.tbLocalidade.TabIndex = 5;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(182, 103);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(62, 13);
            this.mioLabel4.TabIndex = 4;
            this.mioLabel4.Text = "Localidade:";
            // 
            // tbCodigoPostal
            // 
            this.tbCodigoPostal.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbCodigoPostal.DecimalPlaces = 2;
            this.tbCodigoPostal.HasSearchDelay = false;
            this.tbCodigoPostal.HourFormat = "";
            this.tbCodigoPostal.Location = new System.Drawing.Point(76, 100);
            this.tbCodigoPostal.Name = "tbCodigoPostal";
            this.tbCodigoPostal.Size = new System.Drawing.Size(100, 20);
            this.tbCodigoPostal.TabIndex = 3;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(6, 103);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(61, 13);
            this.mioLabel3.TabIndex = 2;
            this.mioLabel3.Text = "Cód.Postal:";
            // 
            // tbMorada
            // 
            this.tbMorada.BackColor = System.Drawing.Color.White;
            this.tbMorada.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbMorada.DecimalPlaces = 2;
            this.tbMorada.HasSearchDelay = false;
            this.tbMorada.HourFormat = "";
            this.tbMorada.Location = new System.Drawing.Point(76, 12);
            this.tbMorada.Multiline = true;
            this.tbMorada.Name = "tbMorada";
            this.tbMorada.Size = new System.Drawing.Size(287, 77);
            this.tbMorada.TabIndex = 1;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(6, 15);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(46, 13);
            this.mioLabel2.TabIndex = 0;
            this.mioLabel2.Text = "Morada:";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tbDireccaoNacional);
            this.tabPage3.Controls.Add(this.mioLabel9);
            this.tabPage3.Controls.Add(this.tbDireccaoRegional);
            this.tabPage3.Controls.Add(this.mioLabel8);
            this.tabPage3.Location = new System.Drawing.Point(4, 34);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(445, 308);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Direções";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tbDireccaoNacional
            // 
            this.tbDireccaoNacional.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbDireccaoNacional.DecimalPlaces = 2;
            this.tbDireccaoNacional.HasSearchDelay = false;
            this.tbDireccaoNacional.HourFormat = "";
            this.tbDireccaoNacional.Location = new System.Drawing.Point(116, 50);
            this.tbDireccaoNacional.Name = "tbDireccaoNacional";
            this.tbDireccaoNacional.Size = new System.Drawing.Size(287, 20);
            this.tbDireccaoNacional.TabIndex = 3;
            // 
            // mioLabel9
            // 
            this.mioLabel9.AutoEllipsis = true;
            this.mioLabel9.AutoSize = true;
            this.mioLabel9.DoNotTranslate = false;
            this.mioLabel9.IsTranslated = false;
            this.mioLabel9.Location = new System.Drawing.Point(9, 53);
            this.mioLabel9.Name = "mioLabel9";
            this.mioLabel9.Size = new System.Drawing.Size(92, 13);
            this.mioLabel9.TabIndex = 2;
            this.mioLabel9.Text = "Direção Nacional:";
            // 
            // tbDireccaoRegional
            // 
            this.tbDireccaoRegional.BackColor = System.Drawing.Color.White;
            this.tbDireccaoRegional.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbDireccaoRegional.DecimalPlaces = 2;
            this.tbDireccaoRegional.HasSearchDelay = false;
            this.tbDireccaoRegional.HourFormat = "";
            this.tbDireccaoRegional.Location = new System.Drawing.Point(116, 13);
            this.tbDireccaoRegional.Name = "tbDireccaoRegional";
            this.tbDireccaoRegional.Size = new System.Drawing.Size(287, 20);
            this.tbDireccaoRegional.TabIndex = 1;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(9, 16);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(92, 13);
            this.mioLabel8.TabIndex = 0;
            this.mioLabel8.Text = "Direção Regional:";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.mioGroupBox3);
            this.tabPage4.Location = new System.Drawing.Point(4, 34);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(445, 308);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "SAFT";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox3
            // 
            this.mioGroupBox3.Controls.Add(this.tbConservatoria);
            this.mioGroupBox3.Controls.Add(this.mioLabel16);
            this.mioGroupBox3.Controls.Add(this.tbRegisto);
            this.mioGroupBox3.Controls.Add(this.mioLabel17);
            this.mioGroupBox3.DoNotTranslate = false;
            this.mioGroupBox3.Location = new System.Drawing.Point(11, 15);
            this.mioGroupBox3.Name = "mioGroupBox3";
            this.mioGroupBox3.Size = new System.Drawing.Size(421, 142);
            this.mioGroupBox3.TabIndex = 7;
            this.mioGroupBox3.TabStop = false;
            this.mioGroupBox3.Text = "SAFT";
            // 
            // tbConservatoria
            // 
            this.tbConservatoria.BackColor = System.Drawing.Color.White;
            this.tbConservatoria.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbConservatoria.DecimalPlaces = 2;
            this.tbConservatoria.HasSearchDelay = false;
            this.tbConservatoria.HourFormat = "";
            this.tbConservatoria.Location = new System.Drawing.Point(98, 31);
            this.tbConservatoria.Name = "tbConservatoria";
            this.tbConservatoria.Size = new System.Drawing.Size(304, 20);
            this.tbConservatoria.TabIndex = 3;
            // 
            // mioLabel16
            // 
            this.mioLabel16.AutoEllipsis = true;
            this.mioLabel16.AutoSize = true;
            this.mioLabel16.DoNotTranslate = false;
            this.mioLabel16.IsTranslated = false;
            this.mioLabel16.Location = new System.Drawing.Point(11, 34);
            this.mioLabel16.Name = "mioLabel16";
            this.mioLabel16.Size = new System.Drawing.Size(75, 13);
            this.mioLabel16.TabIndex = 2;
            this.mioLabel16.Text = "Conservatória:";
            // 
            // tbRegisto
            // 
            this.tbRegisto.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbRegisto.DecimalPlaces = 2;
            this.tbRegisto.HasSearchDelay = false;
            this.tbRegisto.HourFormat = "";
            this.tbRegisto.Location = new System.Drawing.Point(98, 68);
            this.tbRegisto.Name = "tbRegisto";
            this.tbRegisto.Size = new System.Drawing.Size(304, 20);
            this.tbRegisto.TabIndex = 5;
            // 
            // mioLabel17
            // 
            this.mioLabel17.AutoEllipsis = true;
            this.mioLabel17.AutoSize = true;
            this.mioLabel17.DoNotTranslate = false;
            this.mioLabel17.IsTranslated = false;
            this.mioLabel17.Location = new System.Drawing.Point(11, 71);
            this.mioLabel17.Name = "mioLabel17";
            this.mioLabel17.Size = new System.Drawing.Size(76, 13);
            this.mioLabel17.TabIndex = 4;
            this.mioLabel17.Text = "Nº de Registo:";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tBanco);
            this.tabPage5.Controls.Add(this.mioLabel22);
            this.tabPage5.Controls.Add(this.tEntidadeCredora);
            this.tabPage5.Controls.Add(this.mioLabel21);
            this.tabPage5.Controls.Add(this.mioGroupBox4);
            this.tabPage5.Controls.Add(this.tbNIB);
            this.tabPage5.Controls.Add(this.mioLabelnib);
            this.tabPage5.Controls.Add(this.cmbTipoOperacao);
            this.tabPage5.Controls.Add(this.mioLabeltipo);
            this.tabPage5.Location = new System.Drawing.Point(4, 34);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(445, 308);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Débito Direto / MB";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // mioGroupBox4
            // 
            this.mioGroupBox4.Controls.Add(this.lbInfoGeradas);
            this.mioGroupBox4.Controls.Add(this.lbInfoReferencia);
            this.mioGroupBox4.Controls.Add(this.lbInfoEntidade);
            this.mioGroupBox4.Controls.Add(this.mioLabel20);
            this.mioGroupBox4.Controls.Add(this.mioLabel19);
            this.mioGroupBox4.Controls.Add(this.mioLabel18);
            this.mioGroupBox4.Controls.Add(this.btRegistarEntidade);
            this.mioGroupBox4.DoNotTranslate = false;
            this.mioGroupBox4.Location = new System.Drawing.Point(6, 161);
            this.mioGroupBox4.Name = "mioGroupBox4";
            this.mioGroupBox4.Size = new System.Drawing.Size(433, 122);
            this.mioGroupBox4.TabIndex = 14;
            this.mioGroupBox4.TabStop = false;
            this.mioGroupBox4.Text = "MB - Referências";
            // 
            // lbInfoGeradas
            // 
            this.lbInfoGeradas.AutoEllipsis = true;
            this.lbInfoGeradas.AutoSize = true;
            this.lbInfoGeradas.DoNotTranslate = false;
            this.lbInfoGeradas.IsTranslated = false;
            this.lbInfoGeradas.Location = new System.Drawing.Point(148, 92);
            this.lbInfoGeradas.Name = "lbInfoGeradas";
            this.lbInfoGeradas.Size = new System.Drawing.Size(0, 13);
            this.lbInfoGeradas.TabIndex = 6;
            // 
            // lbInfoReferencia
            // 
            this.lbInfoReferencia.AutoEllipsis = true;
            this.lbInfoReferencia.AutoSize = true;
            this.lbInfoReferencia.DoNotTranslate = false;
            this.lbInfoReferencia.IsTranslated = false;
            this.lbInfoReferencia.Location = new System.Drawing.Point(148, 61);
            this.lbInfoReferencia.Name = "lbInfoReferencia";
            this.lbInfoReferencia.Size = new System.Drawing.Size(0, 13);
            this.lbInfoReferencia.TabIndex = 5;
            // 
            // lbInfoEntidade
            // 
            this.lbInfoEntidade.AutoEllipsis = true;
            this.lbInfoEntidade.AutoSize = true;
            this.lbInfoEntidade.DoNotTranslate = false;
            this.lbInfoEntidade.IsTranslated = false;
            this.lbInfoEntidade.Location = new System.Drawing.Point(148, 31);
            this.lbInfoEntidade.Name = "lbInfoEntidade";
            this.lbInfoEntidade.Size = new System.Drawing.Size(0, 13);
            this.lbInfoEntidade.TabIndex = 4;
            // 
            // mioLabel20
            // 
            this.mioLabel20.AutoEllipsis = true;
            this.mioLabel20.AutoSize = true;
            this.mioLabel20.DoNotTranslate = false;
            this.mioLabel20.IsTranslated = false;
            this.mioLabel20.Location = new System.Drawing.Point(25, 92);
            this.mioLabel20.Name = "mioLabel20";
            this.mioLabel20.Size = new System.Drawing.Size(110, 13);
            this.mioLabel20.TabIndex = 3;
            this.mioLabel20.Text = "Referências Geradas:";
            // 
            // mioLabel19
            // 
            this.mioLabel19.AutoEllipsis = true;
            this.mioLabel19.AutoSize = true;
            this.mioLabel19.DoNotTranslate = false;
            this.mioLabel19.IsTranslated = false;
            this.mioLabel19.Location = new System.Drawing.Point(25, 61);
            this.mioLabel19.Name = "mioLabel19";
            this.mioLabel19.Size = new System.Drawing.Size(112, 13);
            this.mioLabel19.TabIndex = 2;
            this.mioLabel19.Text = "Prefixo de Referência:";
            // 
            // mioLabel18
            // 
            this.mioLabel18.AutoEllipsis = true;
            this.mioLabel18.AutoSize = true;
            this.mioLabel18.DoNotTranslate = false;
            this.mioLabel18.IsTranslated = false;
            this.mioLabel18.Location = new System.Drawing.Point(25, 31);
            this.mioLabel18.Name = "mioLabel18";
            this.mioLabel18.Size = new System.Drawing.Size(52, 13);
            this.mioLabel18.TabIndex = 1;
            this.mioLabel18.Text = "Entidade:";
            // 
            // btRegistarEntidade
            // 
            this.btRegistarEntidade.CheckPermission = true;
            this.btRegistarEntidade.CommandID = ((long)(0));
            this.btRegistarEntidade.CommandKey = "";
            this.btRegistarEntidade.DefaultButton = false;
            this.btRegistarEntidade.Enabled2 = true;
            this.btRegistarEntidade.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.TEXTO;
            this.btRegistarEntidade.Hash = null;
            this.btRegistarEntidade.Icone = null;
            this.btRegistarEntidade.IconKey = null;
            this.btRegistarEntidade.Image = null;
            this.btRegistarEntidade.IsTranslated = false;
            this.btRegistarEntidade.Location = new System.Drawing.Point(284, 77);
            this.btRegistarEntidade.Name = "btRegistarEntidade";
            this.btRegistarEntidade.ShortcutText = "";
            this.btRegistarEntidade.ShowShortcut = false;
            this.btRegistarEntidade.Size = new System.Drawing.Size(131, 28);
            this.btRegistarEntidade.TabIndex = 0;
            this.btRegistarEntidade.Text = "Registar Entidade";
            this.btRegistarEntidade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btRegistarEntidade.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.DEFAULT;
            this.btRegistarEntidade.UseVisualStyleBackColor = true;
            this.btRegistarEntidade.Click += new System.EventHandler(this.btRegistarEntidade_Click);
            // 
            // tbNIB
            // 
            this.tbNIB.BackColor = System.Drawing.Color.White;
            this.tbNIB.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tbNIB.DecimalPlaces = 2;
            this.tbNIB.HasSearchDelay = false;
            this.tbNIB.HourFormat = "";
            this.tbNIB.Location = new System.Drawing.Point(96, 46);
            this.tbNIB.Name = "tbNIB";
            this.tbNIB.Size = new System.Drawing.Size(287, 20);
            this.tbNIB.TabIndex = 4;
            // 
            // mioLabelnib
            // 
            this.mioLabelnib.AutoEllipsis = true;
            this.mioLabelnib.AutoSize = true;
            this.mioLabelnib.DoNotTranslate = false;
            this.mioLabelnib.IsTranslated = false;
            this.mioLabelnib.Location = new System.Drawing.Point(9, 49);
            this.mioLabelnib.Name = "mioLabelnib";
            this.mioLabelnib.Size = new System.Drawing.Size(35, 13);
            this.mioLabelnib.TabIndex = 3;
            this.mioLabelnib.Text = "IBAN:";
            // 
            // cmbTipoOperacao
            // 
            this.cmbTipoOperacao.AutoSort = true;
            this.cmbTipoOperacao.CanHaveNull = true;
            this.cmbTipoOperacao.ConstrutorVazio = false;
            this.cmbTipoOperacao.DisableSearch = false;
            this.cmbTipoOperacao.FormattingEnabled = true;
            this.cmbTipoOperacao.InListRefresh = false;
            this.cmbTipoOperacao.Location = new System.Drawing.Point(96, 13);
            this.cmbTipoOperacao.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTipoOperacao.Name = "cmbTipoOperacao";
            this.cmbTipoOperacao.NullName = null;
            this.cmbTipoOperacao.Size = new System.Drawing.Size(287, 21);
            this.cmbTipoOperacao.TabIndex = 13;
            // 
            // mioLabeltipo
            // 
            this.mioLabeltipo.AutoEllipsis = true;
            this.mioLabeltipo.AutoSize = true;
            this.mioLabeltipo.DoNotTranslate = false;
            this.mioLabeltipo.IsTranslated = false;
            this.mioLabeltipo.Location = new System.Drawing.Point(9, 16);
            this.mioLabeltipo.Name = "mioLabeltipo";
            this.mioLabeltipo.Size = new System.Drawing.Size(81, 13);
            this.mioLabeltipo.TabIndex = 1;
            this.mioLabeltipo.Text = "Tipo Operação:";
            // 
            // tEntidadeCredora
            // 
            this.tEntidadeCredora.BackColor = System.Drawing.Color.White;
            this.tEntidadeCredora.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tEntidadeCredora.DecimalPlaces = 2;
            this.tEntidadeCredora.HasSearchDelay = false;
            this.tEntidadeCredora.HourFormat = "";
            this.tEntidadeCredora.Location = new System.Drawing.Point(174, 74);
            this.tEntidadeCredora.Name = "tEntidadeCredora";
            this.tEntidadeCredora.Size = new System.Drawing.Size(209, 20);
            this.tEntidadeCredora.TabIndex = 16;
            // 
            // mioLabel21
            // 
            this.mioLabel21.AutoEllipsis = true;
            this.mioLabel21.AutoSize = true;
            this.mioLabel21.DoNotTranslate = false;
            this.mioLabel21.IsTranslated = false;
            this.mioLabel21.Location = new System.Drawing.Point(9, 77);
            this.mioLabel21.Name = "mioLabel21";
            this.mioLabel21.Size = new System.Drawing.Size(126, 13);
            this.mioLabel21.TabIndex = 15;
            this.mioLabel21.Text = "Codigo entidade crédora:";
            // 
            // tBanco
            // 
            this.tBanco.BackColor = System.Drawing.Color.White;
            this.tBanco.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.ALFAN;
            this.tBanco.DecimalPlaces = 2;
            this.tBanco.HasSearchDelay = false;
            this.tBanco.HourFormat = "";
            this.tBanco.Location = new System.Drawing.Point(174, 109);
            this.tBanco.Name = "tBanco";
            this.tBanco.Size = new System.Drawing.Size(209, 20);
            this.tBanco.TabIndex = 18;
            // 
            // mioLabel22
            // 
            this.mioLabel22.AutoEllipsis = true;
            this.mioLabel22.AutoSize = true;
            this.mioLabel22.DoNotTranslate = false;
            this.mioLabel22.IsTranslated = false;
            this.mioLabel22.Location = new System.Drawing.Point(9, 112);
            this.mioLabel22.Name = "mioLabel22";
            this.mioLabel22.Size = new System.Drawing.Size(91, 13);
            this.mioLabel22.TabIndex = 17;
            this.mioLabel22.Text = "Código do banco:";
            // 
            // ucEscola
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioTabControl1);
            this.Name = "ucEscola";
            this.Size = new System.Drawing.Size(456, 350);
            this.mioTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.mioGroupBox2.ResumeLayout(false);
            this.mioGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.mioGroupBox1.ResumeLayout(false);
            this.mioGroupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.mioGroupBox3.ResumeLayout(false);
            this.mioGroupBox3.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.mioGroupBox4.ResumeLayout(false);
            this.mioGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioTabControl mioTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private QuabeLor.Forms.Common.MioTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipoOperacao;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabeltipo;
        private QuabeLor.Forms.Common.MioTextBox tbMoradaFacturacao;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioTextBox tbLocalidade;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioTextBox tbCodigoPostal;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioTextBox tbMorada;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioTextBox tbCodigoEscolar;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioTextBox tbNIF;
        private QuabeLor.Forms.Common.MioTextBox tbNIB;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioLabel mioLabelnib;
        private System.Windows.Forms.TabPage tabPage3;
        private QuabeLor.Forms.Common.MioTextBox tbDireccaoNacional;
        private QuabeLor.Forms.Common.MioLabel mioLabel9;
        private QuabeLor.Forms.Common.MioTextBox tbDireccaoRegional;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioTextBox tbEmail;
        private QuabeLor.Forms.Common.MioLabel mioLabel12;
        private QuabeLor.Forms.Common.MioTextBox tbFax;
        private QuabeLor.Forms.Common.MioLabel mioLabel11;
        private QuabeLor.Forms.Common.MioTextBox tbTelefone;
        private QuabeLor.Forms.Common.MioLabel mioLabel10;
        private QuabeLor.Forms.Common.MioTextBox tbWeb;
        private QuabeLor.Forms.Common.MioLabel mioLabel13;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox2;
        private QuabeLor.Forms.Common.MioLabel mioLabel15;
        private QuabeLor.Forms.Common.MioPictureBox pbLogo;
        private QuabeLor.Forms.Common.MioTextBox tbpais;
        private QuabeLor.Forms.Common.MioLabel mioLabel14;
        private System.Windows.Forms.TabPage tabPage4;
        private QuabeLor.Forms.Common.MioTextBox tbRegisto;
        private QuabeLor.Forms.Common.MioLabel mioLabel17;
        private QuabeLor.Forms.Common.MioTextBox tbConservatoria;
        private QuabeLor.Forms.Common.MioLabel mioLabel16;
        private System.Windows.Forms.TabPage tabPage5;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox3;
        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox4;
        private QuabeLor.Forms.Common.MioLabel lbInfoGeradas;
        private QuabeLor.Forms.Common.MioLabel lbInfoReferencia;
        private QuabeLor.Forms.Common.MioLabel lbInfoEntidade;
        private QuabeLor.Forms.Common.MioLabel mioLabel20;
        private QuabeLor.Forms.Common.MioLabel mioLabel19;
        private QuabeLor.Forms.Common.MioLabel mioLabel18;
        private QuabeLor.Forms.Common.MioBotao btRegistarEntidade;
        private QuabeLor.Forms.Common.MioCheckBox ckisento;
        private QuabeLor.Forms.Common.MioTextBox tBanco;
        private QuabeLor.Forms.Common.MioLabel mioLabel22;
        private QuabeLor.Forms.Common.MioTextBox tEntidadeCredora;
        private QuabeLor.Forms.Common.MioLabel mioLabel21;
    }
}
