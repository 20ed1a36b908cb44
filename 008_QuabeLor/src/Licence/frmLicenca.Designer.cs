namespace Quabelor.Licence
{
   partial class frmLicenca
   {
      private System.ComponentModel.IContainer components = null;

      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Windows Form Designer generated code

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.mioTxtActivacao3 = new QuabeLor.Forms.Common.MioTextBox();
         this.mioWizardPage5 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.miocmdEmail = new QuabeLor.Forms.Common.MioBotao();
         this.miocmdPrimt = new QuabeLor.Forms.Common.MioBotao();
         this.mioTxtDadosPedido = new QuabeLor.Forms.Common.MioTextBox();
         this.mioWizardPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.mioLabel9 = new QuabeLor.Forms.Common.MioLabel();
         this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
         this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
         this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
         this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
         this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
         this.mioTxtDadosInstalador = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtNumeroContribuinte = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtFax = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtTelefone = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtMorada = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtNomeEscola = new QuabeLor.Forms.Common.MioTextBox();
         this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.miolblConecting = new QuabeLor.Forms.Common.MioLabel();
         this.mioTxtActivacao2 = new QuabeLor.Forms.Common.MioTextBox();
         this.timerConecting = new System.Windows.Forms.Timer(this.components);
         this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
         this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
         this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.mioTxtNomeRegisto = new QuabeLor.Forms.Common.MioTextBox();
         this.mioLabel10 = new QuabeLor.Forms.Common.MioLabel();
         this.miolblResposta = new QuabeLor.Forms.Common.MioLabel();
         this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
         this.mioTxtChaveUtilizacao4 = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtChaveUtilizacao3 = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtChaveUtilizacao2 = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtChaveUtilizacao1 = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtChaveUtilizacao = new QuabeLor.Forms.Common.MioTextBox();
         this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.mioRbtInserirChave = new QuabeLor.Forms.Common.MioRadioButton();
         this.mioRbtManual = new QuabeLor.Forms.Common.MioRadioButton();
         this.mioRbtLigar = new QuabeLor.Forms.Common.MioRadioButton();
         this.mioWizardPage7 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
         this.mioWizardPage6 = new QuabeLor.Forms.Wizard.MioWizardPage();
         this.mioTxtActivacao1 = new QuabeLor.Forms.Common.MioTextBox();
         this.mioTxtActivacao = new QuabeLor.Forms.Common.MioTextBox();
         this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
         this.mioWizardPage5.SuspendLayout();
         this.mioWizardPage4.SuspendLayout();
         this.mioWizardPage3.SuspendLayout();
         this.mioWizard1.SuspendLayout();
         this.mioWizardPage1.SuspendLayout();
         this.mioWizardPage2.SuspendLayout();
         this.mioWizardPage7.SuspendLayout();
         this.mioWizardPage6.SuspendLayout();
         this.SuspendLayout();
         // 
         // mioTxtActivacao3
         // 
         this.mioTxtActivacao3.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtActivacao3.DecimalPlaces = 2;
         this.mioTxtActivacao3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mioTxtActivacao3.HasSearchDelay = false;
         this.mioTxtActivacao3.HourFormat = "HH:MM";
         this.mioTxtActivacao3.Location = new System.Drawing.Point(313, 90);
         this.mioTxtActivacao3.MaxLength = 7;
         this.mioTxtActivacao3.Name = "mioTxtActivacao3";
         this.mioTxtActivacao3.Size = new System.Drawing.Size(82, 22);
         this.mioTxtActivacao3.TabIndex = 28;
         this.mioTxtActivacao3.TextChanged += new System.EventHandler(this.mioTxtActivacao3_TextChanged);
         // 
         // mioWizardPage5
         // 
         this.mioWizardPage5.Controls.Add(this.miocmdEmail);
         this.mioWizardPage5.Controls.Add(this.miocmdPrimt);
         this.mioWizardPage5.Controls.Add(this.mioTxtDadosPedido);
         this.mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage5.IsFinishPage = false;
         this.mioWizardPage5.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage5.Name = "mioWizardPage5";
         this.mioWizardPage5.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage5.TabIndex = 6;
         this.mioWizardPage5.Title = "Não foi possível estabelecer ligação à QuabeLor";
         this.mioWizardPage5.ShowFromBack += new System.EventHandler(this.mioWizardPage_Back);
         this.mioWizardPage5.ShowFromNext += new System.EventHandler(this.mioDadosCliente);
         // 
         // miocmdEmail
         // 
         this.miocmdEmail.CheckPermission = false;
         this.miocmdEmail.CommandID = ((long)(0));
         this.miocmdEmail.CommandKey = "";
         this.miocmdEmail.DefaultButton = false;
         this.miocmdEmail.Enabled2 = true;
         this.miocmdEmail.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
         this.miocmdEmail.Hash = null;
         this.miocmdEmail.Icone = null;
         this.miocmdEmail.IconKey = null;
         this.miocmdEmail.Image = null;
         this.miocmdEmail.IsTranslated = false;
         this.miocmdEmail.Location = new System.Drawing.Point(344, 79);
         this.miocmdEmail.Name = "miocmdEmail";
         this.miocmdEmail.ShortcutText = "";
         this.miocmdEmail.ShowShortcut = false;
         this.miocmdEmail.Size = new System.Drawing.Size(92, 37);
         this.miocmdEmail.TabIndex = 4;
         this.miocmdEmail.Text = "&Copiar";
         this.miocmdEmail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.miocmdEmail.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
         this.miocmdEmail.UseVisualStyleBackColor = true;
         this.miocmdEmail.Visible = false;
         // 
         // miocmdPrimt
         // 
         this.miocmdPrimt.CheckPermission = false;
         this.miocmdPrimt.CommandID = ((long)(0));
         this.miocmdPrimt.CommandKey = "";
         this.miocmdPrimt.DefaultButton = false;
         this.miocmdPrimt.Enabled2 = true;
         this.miocmdPrimt.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
         this.miocmdPrimt.Hash = null;
         this.miocmdPrimt.Icone = null;
         this.miocmdPrimt.IconKey = null;
         this.miocmdPrimt.Image = null;
         this.miocmdPrimt.IsTranslated = false;
         this.miocmdPrimt.Location = new System.Drawing.Point(344, 19);
         this.miocmdPrimt.Name = "miocmdPrimt";
         this.miocmdPrimt.ShortcutText = "";
         this.miocmdPrimt.ShowShortcut = false;
         this.miocmdPrimt.Size = new System.Drawing.Size(92, 37);
         this.miocmdPrimt.TabIndex = 3;
         this.miocmdPrimt.Text = "&Imprimir";
         this.miocmdPrimt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
         this.miocmdPrimt.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
         this.miocmdPrimt.UseVisualStyleBackColor = true;
         this.miocmdPrimt.Click += new System.EventHandler(this.miocmdPrimt_Click_1);
         // 
         // mioTxtDadosPedido
         // 
         this.mioTxtDadosPedido.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtDadosPedido.DecimalPlaces = 2;
         this.mioTxtDadosPedido.HasSearchDelay = false;
         this.mioTxtDadosPedido.HourFormat = "HH:MM";
         this.mioTxtDadosPedido.Location = new System.Drawing.Point(8, 5);
         this.mioTxtDadosPedido.Multiline = true;
         this.mioTxtDadosPedido.Name = "mioTxtDadosPedido";
         this.mioTxtDadosPedido.ReadOnly = true;
         this.mioTxtDadosPedido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
         this.mioTxtDadosPedido.Size = new System.Drawing.Size(318, 159);
         this.mioTxtDadosPedido.TabIndex = 5;
         // 
         // mioWizardPage4
         // 
         this.mioWizardPage4.Controls.Add(this.mioLabel9);
         this.mioWizardPage4.Controls.Add(this.mioLabel8);
         this.mioWizardPage4.Controls.Add(this.mioLabel7);
         this.mioWizardPage4.Controls.Add(this.mioLabel6);
         this.mioWizardPage4.Controls.Add(this.mioLabel5);
         this.mioWizardPage4.Controls.Add(this.mioLabel2);
         this.mioWizardPage4.Controls.Add(this.mioTxtDadosInstalador);
         this.mioWizardPage4.Controls.Add(this.mioTxtNumeroContribuinte);
         this.mioWizardPage4.Controls.Add(this.mioTxtFax);
         this.mioWizardPage4.Controls.Add(this.mioTxtTelefone);
         this.mioWizardPage4.Controls.Add(this.mioTxtMorada);
         this.mioWizardPage4.Controls.Add(this.mioTxtNomeEscola);
         this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage4.IsFinishPage = false;
         this.mioWizardPage4.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage4.Name = "mioWizardPage4";
         this.mioWizardPage4.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage4.TabIndex = 5;
         this.mioWizardPage4.Title = "Não foi possível estabelecer ligação à QuabeLor";
         // 
         // mioLabel9
         // 
         this.mioLabel9.AutoEllipsis = true;
         this.mioLabel9.DoNotTranslate = false;
         this.mioLabel9.IsTranslated = false;
         this.mioLabel9.Location = new System.Drawing.Point(3, 138);
         this.mioLabel9.Name = "mioLabel9";
         this.mioLabel9.Size = new System.Drawing.Size(108, 18);
         this.mioLabel9.TabIndex = 11;
         this.mioLabel9.Text = "Dados do Instalador:";
         // 
         // mioLabel8
         // 
         this.mioLabel8.AutoEllipsis = true;
         this.mioLabel8.AutoSize = true;
         this.mioLabel8.DoNotTranslate = false;
         this.mioLabel8.IsTranslated = false;
         this.mioLabel8.Location = new System.Drawing.Point(308, 94);
         this.mioLabel8.Name = "mioLabel8";
         this.mioLabel8.Size = new System.Drawing.Size(28, 13);
         this.mioLabel8.TabIndex = 10;
         this.mioLabel8.Text = "NIF:";
         // 
         // mioLabel7
         // 
         this.mioLabel7.AutoEllipsis = true;
         this.mioLabel7.AutoSize = true;
         this.mioLabel7.DoNotTranslate = false;
         this.mioLabel7.IsTranslated = false;
         this.mioLabel7.Location = new System.Drawing.Point(166, 94);
         this.mioLabel7.Name = "mioLabel7";
         this.mioLabel7.Size = new System.Drawing.Size(29, 13);
         this.mioLabel7.TabIndex = 9;
         this.mioLabel7.Text = "Fax:";
         // 
         // mioLabel6
         // 
         this.mioLabel6.AutoEllipsis = true;
         this.mioLabel6.AutoSize = true;
         this.mioLabel6.DoNotTranslate = false;
         this.mioLabel6.IsTranslated = false;
         this.mioLabel6.Location = new System.Drawing.Point(3, 94);
         this.mioLabel6.Name = "mioLabel6";
         this.mioLabel6.Size = new System.Drawing.Size(53, 13);
         this.mioLabel6.TabIndex = 8;
         this.mioLabel6.Text = "Telefone:";
         // 
         // mioLabel5
         // 
         this.mioLabel5.AutoEllipsis = true;
         this.mioLabel5.AutoSize = true;
         this.mioLabel5.DoNotTranslate = false;
         this.mioLabel5.IsTranslated = false;
         this.mioLabel5.Location = new System.Drawing.Point(3, 58);
         this.mioLabel5.Name = "mioLabel5";
         this.mioLabel5.Size = new System.Drawing.Size(47, 13);
         this.mioLabel5.TabIndex = 7;
         this.mioLabel5.Text = "Morada:";
         // 
         // mioLabel2
         // 
         this.mioLabel2.AutoEllipsis = true;
         this.mioLabel2.AutoSize = true;
         this.mioLabel2.DoNotTranslate = false;
         this.mioLabel2.IsTranslated = false;
         this.mioLabel2.Location = new System.Drawing.Point(3, 22);
         this.mioLabel2.Name = "mioLabel2";
         this.mioLabel2.Size = new System.Drawing.Size(44, 13);
         this.mioLabel2.TabIndex = 6;
         this.mioLabel2.Text = "Cliente:";
         // 
         // mioTxtDadosInstalador
         // 
         this.mioTxtDadosInstalador.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtDadosInstalador.DecimalPlaces = 2;
         this.mioTxtDadosInstalador.HasSearchDelay = false;
         this.mioTxtDadosInstalador.HourFormat = "HH:MM";
         this.mioTxtDadosInstalador.Location = new System.Drawing.Point(117, 135);
         this.mioTxtDadosInstalador.Name = "mioTxtDadosInstalador";
         this.mioTxtDadosInstalador.Size = new System.Drawing.Size(314, 21);
         this.mioTxtDadosInstalador.TabIndex = 5;
         this.mioTxtDadosInstalador.TextChanged += new System.EventHandler(this.mioTxtDadosInstalador_TextChanged);
         // 
         // mioTxtNumeroContribuinte
         // 
         this.mioTxtNumeroContribuinte.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtNumeroContribuinte.DecimalPlaces = 2;
         this.mioTxtNumeroContribuinte.HasSearchDelay = false;
         this.mioTxtNumeroContribuinte.HourFormat = "HH:MM";
         this.mioTxtNumeroContribuinte.Location = new System.Drawing.Point(342, 91);
         this.mioTxtNumeroContribuinte.Name = "mioTxtNumeroContribuinte";
         this.mioTxtNumeroContribuinte.Size = new System.Drawing.Size(89, 21);
         this.mioTxtNumeroContribuinte.TabIndex = 4;
         this.mioTxtNumeroContribuinte.TextChanged += new System.EventHandler(this.mioTxtNumeroContribuinte_TextChanged);
         // 
         // mioTxtFax
         // 
         this.mioTxtFax.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtFax.DecimalPlaces = 2;
         this.mioTxtFax.HasSearchDelay = false;
         this.mioTxtFax.HourFormat = "HH:MM";
         this.mioTxtFax.Location = new System.Drawing.Point(201, 91);
         this.mioTxtFax.MaxLength = 15;
         this.mioTxtFax.Name = "mioTxtFax";
         this.mioTxtFax.Size = new System.Drawing.Size(89, 21);
         this.mioTxtFax.TabIndex = 3;
         this.mioTxtFax.TextChanged += new System.EventHandler(this.mioTxtFax_TextChanged);
         // 
         // mioTxtTelefone
         // 
         this.mioTxtTelefone.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtTelefone.DecimalPlaces = 2;
         this.mioTxtTelefone.HasSearchDelay = false;
         this.mioTxtTelefone.HourFormat = "HH:MM";
         this.mioTxtTelefone.Location = new System.Drawing.Point(62, 91);
         this.mioTxtTelefone.MaxLength = 15;
         this.mioTxtTelefone.Name = "mioTxtTelefone";
         this.mioTxtTelefone.Size = new System.Drawing.Size(89, 21);
         this.mioTxtTelefone.TabIndex = 2;
         this.mioTxtTelefone.TextChanged += new System.EventHandler(this.mioTxtTelefone_TextChanged);
         // 
         // mioTxtMorada
         // 
         this.mioTxtMorada.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtMorada.DecimalPlaces = 2;
         this.mioTxtMorada.HasSearchDelay = false;
         this.mioTxtMorada.HourFormat = "HH:MM";
         this.mioTxtMorada.Location = new System.Drawing.Point(62, 55);
         this.mioTxtMorada.Name = "mioTxtMorada";
         this.mioTxtMorada.Size = new System.Drawing.Size(369, 21);
         this.mioTxtMorada.TabIndex = 1;
         this.mioTxtMorada.TextChanged += new System.EventHandler(this.mioTxtMorada_TextChanged);
         // 
         // mioTxtNomeEscola
         // 
         this.mioTxtNomeEscola.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtNomeEscola.DecimalPlaces = 2;
         this.mioTxtNomeEscola.HasSearchDelay = false;
         this.mioTxtNomeEscola.HourFormat = "HH:MM";
         this.mioTxtNomeEscola.Location = new System.Drawing.Point(62, 19);
         this.mioTxtNomeEscola.Name = "mioTxtNomeEscola";
         this.mioTxtNomeEscola.Size = new System.Drawing.Size(369, 21);
         this.mioTxtNomeEscola.TabIndex = 0;
         this.mioTxtNomeEscola.TextChanged += new System.EventHandler(this.mioTxtNomeEscola_TextChanged);
         // 
         // mioWizardPage3
         // 
         this.mioWizardPage3.Controls.Add(this.miolblConecting);
         this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage3.IsFinishPage = false;
         this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage3.Name = "mioWizardPage3";
         this.mioWizardPage3.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage3.TabIndex = 4;
         this.mioWizardPage3.Title = "Ligação à QuabeLor";
         this.mioWizardPage3.ShowFromBack += new System.EventHandler(this.mioWizardPage_Back);
         this.mioWizardPage3.ShowFromNext += new System.EventHandler(this.mioWizardPage2_ShowFromNext);
         // 
         // miolblConecting
         // 
         this.miolblConecting.AutoEllipsis = true;
         this.miolblConecting.AutoSize = true;
         this.miolblConecting.DoNotTranslate = false;
         this.miolblConecting.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.miolblConecting.ForeColor = System.Drawing.Color.Blue;
         this.miolblConecting.IsTranslated = false;
         this.miolblConecting.Location = new System.Drawing.Point(131, 70);
         this.miolblConecting.Name = "miolblConecting";
         this.miolblConecting.Size = new System.Drawing.Size(182, 20);
         this.miolblConecting.TabIndex = 8;
         this.miolblConecting.Text = "A estabelecer ligação";
         // 
         // mioTxtActivacao2
         // 
         this.mioTxtActivacao2.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtActivacao2.DecimalPlaces = 2;
         this.mioTxtActivacao2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mioTxtActivacao2.HasSearchDelay = false;
         this.mioTxtActivacao2.HourFormat = "HH:MM";
         this.mioTxtActivacao2.Location = new System.Drawing.Point(225, 90);
         this.mioTxtActivacao2.MaxLength = 7;
         this.mioTxtActivacao2.Name = "mioTxtActivacao2";
         this.mioTxtActivacao2.Size = new System.Drawing.Size(82, 22);
         this.mioTxtActivacao2.TabIndex = 27;
         this.mioTxtActivacao2.TextChanged += new System.EventHandler(this.mioTxtActivacao2_TextChanged);
         // 
         // timerConecting
         // 
         this.timerConecting.Interval = 500;
         this.timerConecting.Tag = "0";
         this.timerConecting.Tick += new System.EventHandler(this.timerConecting_Tick);
         // 
         // mioWizard1
         // 
         this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
         this.mioWizard1.BackVisible = true;
         this.mioWizard1.CanBack = true;
         this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
         this.mioWizard1.CommonHeader = this.mioWizardHeader1;
         this.mioWizard1.Controls.Add(this.mioWizardPage1);
         this.mioWizard1.Controls.Add(this.mioWizardPage2);
         this.mioWizard1.Controls.Add(this.mioWizardPage3);
         this.mioWizard1.Controls.Add(this.mioWizardPage4);
         this.mioWizard1.Controls.Add(this.mioWizardPage5);
         this.mioWizard1.Controls.Add(this.mioWizardPage6);
         this.mioWizard1.Controls.Add(this.mioWizardPage7);
         this.mioWizard1.Controls.Add(this.mioWizardHeader1);
         this.mioWizard1.FecharName = "Fechar";
         this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
         this.mioWizard1.Location = new System.Drawing.Point(-1, -1);
         this.mioWizard1.Name = "mioWizard1";
         this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3,
            this.mioWizardPage4,
            this.mioWizardPage5,
            this.mioWizardPage6,
            this.mioWizardPage7});
         this.mioWizard1.PageTitleAsDescription = true;
         this.mioWizard1.Size = new System.Drawing.Size(444, 280);
         this.mioWizard1.TabIndex = 10;
         // 
         // mioWizardHeader1
         // 
         this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
         this.mioWizardHeader1.CausesValidation = false;
         this.mioWizardHeader1.Description = "Chave de Utilização";
         this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
         this.mioWizardHeader1.Image = null;
         this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
         this.mioWizardHeader1.Name = "mioWizardHeader1";
         this.mioWizardHeader1.Size = new System.Drawing.Size(444, 64);
         this.mioWizardHeader1.TabIndex = 1;
         this.mioWizardHeader1.Title = "Configuração de Registo";
         // 
         // mioWizardPage1
         // 
         this.mioWizardPage1.Controls.Add(this.mioTxtNomeRegisto);
         this.mioWizardPage1.Controls.Add(this.mioLabel10);
         this.mioWizardPage1.Controls.Add(this.miolblResposta);
         this.mioWizardPage1.Controls.Add(this.mioLabel1);
         this.mioWizardPage1.Controls.Add(this.mioTxtChaveUtilizacao4);
         this.mioWizardPage1.Controls.Add(this.mioTxtChaveUtilizacao3);
         this.mioWizardPage1.Controls.Add(this.mioTxtChaveUtilizacao2);
         this.mioWizardPage1.Controls.Add(this.mioTxtChaveUtilizacao1);
         this.mioWizardPage1.Controls.Add(this.mioTxtChaveUtilizacao);
         this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage1.IsFinishPage = false;
         this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage1.Name = "mioWizardPage1";
         this.mioWizardPage1.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage1.TabIndex = 0;
         this.mioWizardPage1.Title = "Chave de Utilização";
         // 
         // mioTxtNomeRegisto
         // 
         this.mioTxtNomeRegisto.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtNomeRegisto.DecimalPlaces = 2;
         this.mioTxtNomeRegisto.HasSearchDelay = false;
         this.mioTxtNomeRegisto.HourFormat = "HH:MM";
         this.mioTxtNomeRegisto.Location = new System.Drawing.Point(51, 41);
         this.mioTxtNomeRegisto.Name = "mioTxtNomeRegisto";
         this.mioTxtNomeRegisto.Size = new System.Drawing.Size(329, 21);
         this.mioTxtNomeRegisto.TabIndex = 0;
         this.mioTxtNomeRegisto.TextChanged += new System.EventHandler(this.mioTxtNomeRegisto_TextChanged);
         // 
         // mioLabel10
         // 
         this.mioLabel10.AutoEllipsis = true;
         this.mioLabel10.AutoSize = true;
         this.mioLabel10.DoNotTranslate = false;
         this.mioLabel10.IsTranslated = false;
         this.mioLabel10.Location = new System.Drawing.Point(166, 16);
         this.mioLabel10.Name = "mioLabel10";
         this.mioLabel10.Size = new System.Drawing.Size(88, 13);
         this.mioLabel10.TabIndex = 15;
         this.mioLabel10.Text = "Nome de Registo";
         // 
         // miolblResposta
         // 
         this.miolblResposta.AutoEllipsis = true;
         this.miolblResposta.AutoSize = true;
         this.miolblResposta.DoNotTranslate = false;
         this.miolblResposta.IsTranslated = false;
         this.miolblResposta.Location = new System.Drawing.Point(189, 114);
         this.miolblResposta.Name = "miolblResposta";
         this.miolblResposta.Size = new System.Drawing.Size(0, 13);
         this.miolblResposta.TabIndex = 14;
         // 
         // mioLabel1
         // 
         this.mioLabel1.AutoEllipsis = true;
         this.mioLabel1.AutoSize = true;
         this.mioLabel1.DoNotTranslate = false;
         this.mioLabel1.IsTranslated = false;
         this.mioLabel1.Location = new System.Drawing.Point(166, 81);
         this.mioLabel1.Name = "mioLabel1";
         this.mioLabel1.Size = new System.Drawing.Size(101, 13);
         this.mioLabel1.TabIndex = 13;
         this.mioLabel1.Text = "Chave de Utilização";
         // 
         // mioTxtChaveUtilizacao4
         // 
         this.mioTxtChaveUtilizacao4.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtChaveUtilizacao4.DecimalPlaces = 2;
         this.mioTxtChaveUtilizacao4.HasSearchDelay = false;
         this.mioTxtChaveUtilizacao4.HourFormat = "HH:MM";
         this.mioTxtChaveUtilizacao4.Location = new System.Drawing.Point(343, 108);
         this.mioTxtChaveUtilizacao4.MaxLength = 6;
         this.mioTxtChaveUtilizacao4.Name = "mioTxtChaveUtilizacao4";
         this.mioTxtChaveUtilizacao4.Size = new System.Drawing.Size(72, 21);
         this.mioTxtChaveUtilizacao4.TabIndex = 5;
         this.mioTxtChaveUtilizacao4.TextChanged += new System.EventHandler(this.mioTxtChaveUtilizacao4_TextChanged_1);
         // 
         // mioTxtChaveUtilizacao3
         // 
         this.mioTxtChaveUtilizacao3.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtChaveUtilizacao3.DecimalPlaces = 2;
         this.mioTxtChaveUtilizacao3.HasSearchDelay = false;
         this.mioTxtChaveUtilizacao3.HourFormat = "HH:MM";
         this.mioTxtChaveUtilizacao3.Location = new System.Drawing.Point(261, 108);
         this.mioTxtChaveUtilizacao3.MaxLength = 6;
         this.mioTxtChaveUtilizacao3.Name = "mioTxtChaveUtilizacao3";
         this.mioTxtChaveUtilizacao3.Size = new System.Drawing.Size(72, 21);
         this.mioTxtChaveUtilizacao3.TabIndex = 4;
         this.mioTxtChaveUtilizacao3.TextChanged += new System.EventHandler(this.mioTxtChaveUtilizacao3_TextChanged_1);
         // 
         // mioTxtChaveUtilizacao2
         // 
         this.mioTxtChaveUtilizacao2.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtChaveUtilizacao2.DecimalPlaces = 2;
         this.mioTxtChaveUtilizacao2.HasSearchDelay = false;
         this.mioTxtChaveUtilizacao2.HourFormat = "HH:MM";
         this.mioTxtChaveUtilizacao2.Location = new System.Drawing.Point(179, 108);
         this.mioTxtChaveUtilizacao2.MaxLength = 6;
         this.mioTxtChaveUtilizacao2.Name = "mioTxtChaveUtilizacao2";
         this.mioTxtChaveUtilizacao2.Size = new System.Drawing.Size(72, 21);
         this.mioTxtChaveUtilizacao2.TabIndex = 3;
         this.mioTxtChaveUtilizacao2.TextChanged += new System.EventHandler(this.mioTxtChaveUtilizacao2_TextChanged_1);
         // 
         // mioTxtChaveUtilizacao1
         // 
         this.mioTxtChaveUtilizacao1.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtChaveUtilizacao1.DecimalPlaces = 2;
         this.mioTxtChaveUtilizacao1.HasSearchDelay = false;
         this.mioTxtChaveUtilizacao1.HourFormat = "HH:MM";
         this.mioTxtChaveUtilizacao1.Location = new System.Drawing.Point(97, 108);
         this.mioTxtChaveUtilizacao1.MaxLength = 6;
         this.mioTxtChaveUtilizacao1.Name = "mioTxtChaveUtilizacao1";
         this.mioTxtChaveUtilizacao1.Size = new System.Drawing.Size(72, 21);
         this.mioTxtChaveUtilizacao1.TabIndex = 2;
         this.mioTxtChaveUtilizacao1.TextChanged += new System.EventHandler(this.mioTxtChaveUtilizacao1_TextChanged_1);
         // 
         // mioTxtChaveUtilizacao
         // 
         this.mioTxtChaveUtilizacao.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtChaveUtilizacao.DecimalPlaces = 2;
         this.mioTxtChaveUtilizacao.HasSearchDelay = false;
         this.mioTxtChaveUtilizacao.HourFormat = "HH:MM";
         this.mioTxtChaveUtilizacao.Location = new System.Drawing.Point(15, 108);
         this.mioTxtChaveUtilizacao.MaxLength = 6;
         this.mioTxtChaveUtilizacao.Name = "mioTxtChaveUtilizacao";
         this.mioTxtChaveUtilizacao.Size = new System.Drawing.Size(72, 21);
         this.mioTxtChaveUtilizacao.TabIndex = 1;
         this.mioTxtChaveUtilizacao.TextChanged += new System.EventHandler(this.mioTxtChaveUtilizacao_TextChanged_1);
         // 
         // mioWizardPage2
         // 
         this.mioWizardPage2.Controls.Add(this.mioRbtInserirChave);
         this.mioWizardPage2.Controls.Add(this.mioRbtManual);
         this.mioWizardPage2.Controls.Add(this.mioRbtLigar);
         this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage2.IsFinishPage = false;
         this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage2.Name = "mioWizardPage2";
         this.mioWizardPage2.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage2.TabIndex = 3;
         this.mioWizardPage2.Title = "Pedido de Ativação";
         this.mioWizardPage2.ShowFromNext += new System.EventHandler(this.mioWizardPage1_ShowFromNext);
         // 
         // mioRbtInserirChave
         // 
         this.mioRbtInserirChave.AutoSize = true;
         this.mioRbtInserirChave.Location = new System.Drawing.Point(40, 99);
         this.mioRbtInserirChave.Name = "mioRbtInserirChave";
         this.mioRbtInserirChave.Size = new System.Drawing.Size(147, 17);
         this.mioRbtInserirChave.TabIndex = 2;
         this.mioRbtInserirChave.TabStop = true;
         this.mioRbtInserirChave.Text = "Inserir chave de ativação";
         this.mioRbtInserirChave.UseVisualStyleBackColor = true;
         this.mioRbtInserirChave.Value = -1;
         // 
         // mioRbtManual
         // 
         this.mioRbtManual.AutoSize = true;
         this.mioRbtManual.Location = new System.Drawing.Point(40, 63);
         this.mioRbtManual.Name = "mioRbtManual";
         this.mioRbtManual.Size = new System.Drawing.Size(211, 17);
         this.mioRbtManual.TabIndex = 1;
         this.mioRbtManual.TabStop = true;
         this.mioRbtManual.Text = "Obter chave de ativação manualmente";
         this.mioRbtManual.UseVisualStyleBackColor = true;
         this.mioRbtManual.Value = -1;
         // 
         // mioRbtLigar
         // 
         this.mioRbtLigar.AutoSize = true;
         this.mioRbtLigar.Checked = true;
         this.mioRbtLigar.Location = new System.Drawing.Point(40, 25);
         this.mioRbtLigar.Name = "mioRbtLigar";
         this.mioRbtLigar.Size = new System.Drawing.Size(230, 17);
         this.mioRbtLigar.TabIndex = 0;
         this.mioRbtLigar.TabStop = true;
         this.mioRbtLigar.Text = "Obter chave de ativação automáticamente";
         this.mioRbtLigar.UseVisualStyleBackColor = true;
         this.mioRbtLigar.Value = -1;
         // 
         // mioWizardPage7
         // 
         this.mioWizardPage7.Controls.Add(this.mioLabel4);
         this.mioWizardPage7.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage7.IsFinishPage = false;
         this.mioWizardPage7.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage7.Name = "mioWizardPage7";
         this.mioWizardPage7.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage7.TabIndex = 9;
         this.mioWizardPage7.Title = "Conclusão";
         this.mioWizardPage7.ShowFromNext += new System.EventHandler(this.mioWizardPage7_ShowFromNext);
         // 
         // mioLabel4
         // 
         this.mioLabel4.AutoEllipsis = true;
         this.mioLabel4.AutoSize = true;
         this.mioLabel4.DoNotTranslate = false;
         this.mioLabel4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mioLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
         this.mioLabel4.IsTranslated = false;
         this.mioLabel4.Location = new System.Drawing.Point(178, 75);
         this.mioLabel4.Name = "mioLabel4";
         this.mioLabel4.Size = new System.Drawing.Size(88, 19);
         this.mioLabel4.TabIndex = 1;
         this.mioLabel4.Text = "Concluído";
         // 
         // mioWizardPage6
         // 
         this.mioWizardPage6.Controls.Add(this.mioTxtActivacao3);
         this.mioWizardPage6.Controls.Add(this.mioTxtActivacao2);
         this.mioWizardPage6.Controls.Add(this.mioTxtActivacao1);
         this.mioWizardPage6.Controls.Add(this.mioTxtActivacao);
         this.mioWizardPage6.Controls.Add(this.mioLabel3);
         this.mioWizardPage6.Dock = System.Windows.Forms.DockStyle.Fill;
         this.mioWizardPage6.IsFinishPage = false;
         this.mioWizardPage6.Location = new System.Drawing.Point(0, 64);
         this.mioWizardPage6.Name = "mioWizardPage6";
         this.mioWizardPage6.Size = new System.Drawing.Size(444, 158);
         this.mioWizardPage6.TabIndex = 8;
         this.mioWizardPage6.Title = "Inserir Chave de Ativação";
         this.mioWizardPage6.ShowFromBack += new System.EventHandler(this.mioWizardPage_Back);
         this.mioWizardPage6.ShowFromNext += new System.EventHandler(this.mioWizardPage_End);
         // 
         // mioTxtActivacao1
         // 
         this.mioTxtActivacao1.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtActivacao1.DecimalPlaces = 2;
         this.mioTxtActivacao1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mioTxtActivacao1.HasSearchDelay = false;
         this.mioTxtActivacao1.HourFormat = "HH:MM";
         this.mioTxtActivacao1.Location = new System.Drawing.Point(137, 90);
         this.mioTxtActivacao1.MaxLength = 7;
         this.mioTxtActivacao1.Name = "mioTxtActivacao1";
         this.mioTxtActivacao1.Size = new System.Drawing.Size(82, 22);
         this.mioTxtActivacao1.TabIndex = 26;
         this.mioTxtActivacao1.TextChanged += new System.EventHandler(this.mioTxtActivacao1_TextChanged);
         // 
         // mioTxtActivacao
         // 
         this.mioTxtActivacao.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Text;
         this.mioTxtActivacao.DecimalPlaces = 2;
         this.mioTxtActivacao.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.mioTxtActivacao.HasSearchDelay = false;
         this.mioTxtActivacao.HourFormat = "HH:MM";
         this.mioTxtActivacao.Location = new System.Drawing.Point(49, 90);
         this.mioTxtActivacao.MaxLength = 7;
         this.mioTxtActivacao.Name = "mioTxtActivacao";
         this.mioTxtActivacao.Size = new System.Drawing.Size(82, 22);
         this.mioTxtActivacao.TabIndex = 25;
         this.mioTxtActivacao.TextChanged += new System.EventHandler(this.mioTxtActivacao_TextChanged);
         // 
         // mioLabel3
         // 
         this.mioLabel3.AutoEllipsis = true;
         this.mioLabel3.AutoSize = true;
         this.mioLabel3.DoNotTranslate = false;
         this.mioLabel3.IsTranslated = false;
         this.mioLabel3.Location = new System.Drawing.Point(174, 56);
         this.mioLabel3.Name = "mioLabel3";
         this.mioLabel3.Size = new System.Drawing.Size(98, 13);
         this.mioLabel3.TabIndex = 24;
         this.mioLabel3.Text = "Chave de Ativação";
         // 
         // frmLicenca
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(443, 279);
         this.Controls.Add(this.mioWizard1);
         this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
         this.MaximizeBox = false;
         this.Name = "frmLicenca";
         this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.Text = "Registo";
         this.mioWizardPage5.ResumeLayout(false);
         this.mioWizardPage5.PerformLayout();
         this.mioWizardPage4.ResumeLayout(false);
         this.mioWizardPage4.PerformLayout();
         this.mioWizardPage3.ResumeLayout(false);
         this.mioWizardPage3.PerformLayout();
         this.mioWizard1.ResumeLayout(false);
         this.mioWizardPage1.ResumeLayout(false);
         this.mioWizardPage1.PerformLayout();
         this.mioWizardPage2.ResumeLayout(false);
         this.mioWizardPage2.PerformLayout();
         this.mioWizardPage7.ResumeLayout(false);
         this.mioWizardPage7.PerformLayout();
         this.mioWizardPage6.ResumeLayout(false);
         this.mioWizardPage6.PerformLayout();
         this.ResumeLayout(false);

      }

      #endregion

      private QuabeLor.Forms.Common.MioTextBox mioTxtActivacao3;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage5;
      private QuabeLor.Forms.Common.MioBotao miocmdEmail;
      private QuabeLor.Forms.Common.MioBotao miocmdPrimt;
      private QuabeLor.Forms.Common.MioTextBox mioTxtDadosPedido;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage4;
      private QuabeLor.Forms.Common.MioLabel mioLabel9;
      private QuabeLor.Forms.Common.MioLabel mioLabel8;
      private QuabeLor.Forms.Common.MioLabel mioLabel7;
      private QuabeLor.Forms.Common.MioLabel mioLabel6;
      private QuabeLor.Forms.Common.MioLabel mioLabel5;
      private QuabeLor.Forms.Common.MioLabel mioLabel2;
      private QuabeLor.Forms.Common.MioTextBox mioTxtDadosInstalador;
      private QuabeLor.Forms.Common.MioTextBox mioTxtNumeroContribuinte;
      private QuabeLor.Forms.Common.MioTextBox mioTxtFax;
      private QuabeLor.Forms.Common.MioTextBox mioTxtTelefone;
      private QuabeLor.Forms.Common.MioTextBox mioTxtMorada;
      private QuabeLor.Forms.Common.MioTextBox mioTxtNomeEscola;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage3;
      private QuabeLor.Forms.Common.MioLabel miolblConecting;
      private QuabeLor.Forms.Common.MioTextBox mioTxtActivacao2;
      private System.Windows.Forms.Timer timerConecting;
      private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
      private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
      private QuabeLor.Forms.Common.MioTextBox mioTxtNomeRegisto;
      private QuabeLor.Forms.Common.MioLabel mioLabel10;
      private QuabeLor.Forms.Common.MioLabel miolblResposta;
      private QuabeLor.Forms.Common.MioLabel mioLabel1;
      private QuabeLor.Forms.Common.MioTextBox mioTxtChaveUtilizacao4;
      private QuabeLor.Forms.Common.MioTextBox mioTxtChaveUtilizacao3;
      private QuabeLor.Forms.Common.MioTextBox mioTxtChaveUtilizacao2;
      private QuabeLor.Forms.Common.MioTextBox mioTxtChaveUtilizacao1;
      private QuabeLor.Forms.Common.MioTextBox mioTxtChaveUtilizacao;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage7;
      private QuabeLor.Forms.Common.MioLabel mioLabel4;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage6;
      private QuabeLor.Forms.Common.MioTextBox mioTxtActivacao1;
      private QuabeLor.Forms.Common.MioTextBox mioTxtActivacao;
      private QuabeLor.Forms.Common.MioLabel mioLabel3;
      private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
      private QuabeLor.Forms.Common.MioRadioButton mioRbtInserirChave;
      private QuabeLor.Forms.Common.MioRadioButton mioRbtManual;
      private QuabeLor.Forms.Common.MioRadioButton mioRbtLigar;
   }
}
