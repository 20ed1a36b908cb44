namespace QuabeLor.Partners.Truncatura
{
    partial class frmImportWinga
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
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
            this.gridEscaloes = new System.Windows.Forms.DataGridView();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioSelectFolder1 = new QuabeLor.Forms.Common.MioSelectFolder();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lblMessage = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.paginaEscaloes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioWizardPage5 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioProgressBar2 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizardPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.chkTodosParaSemTurma = new System.Windows.Forms.CheckBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.clbAlunos = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.mioWizardPage6 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.GridTurmas = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.TurmaTruncatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TurmaSIGE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.btnInverterSelecao = new System.Windows.Forms.Button();
            this.chkPreservarCaracteristicasDasTurmas = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkSoImportarUtilizadoresNovos = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.clbTurmas = new QuabeLor.Forms.Common.MioCheckedListBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.clbRegime = new QuabeLor.Forms.Common.MioCheckedListBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridEscaloes)).BeginInit();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.paginaEscaloes.SuspendLayout();
            this.mioWizardPage5.SuspendLayout();
            this.mioWizardPage4.SuspendLayout();
            this.mioWizardPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridTurmas)).BeginInit();
            this.mioWizardPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEscaloes
            // 
            this.gridEscaloes.AllowUserToAddRows = false;
            this.gridEscaloes.AllowUserToDeleteRows = false;
            this.gridEscaloes.AllowUserToOrderColumns = true;
            this.gridEscaloes.AllowUserToResizeRows = false;
            this.gridEscaloes.BackgroundColor = System.Drawing.Color.White;
            this.gridEscaloes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEscaloes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridEscaloes.Location = new System.Drawing.Point(79, 39);
            this.gridEscaloes.Name = "gridEscaloes";
            this.gridEscaloes.RowHeadersVisible = false;
            this.gridEscaloes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEscaloes.Size = new System.Drawing.Size(449, 234);
            this.gridEscaloes.TabIndex = 0;
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.paginaEscaloes);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage5);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Controls.Add(this.mioWizardPage6);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.paginaEscaloes,
            this.mioWizardPage3,
            this.mioWizardPage6,
            this.mioWizardPage4,
            this.mioWizardPage5});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(609, 418);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Selecionar turmas a importar";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(609, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Importação Winga";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.cLabel1);
            this.mioWizardPage1.Controls.Add(this.mioLabel1);
            this.mioWizardPage1.Controls.Add(this.mioSelectFolder1);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Pasta da base de dados Truncatura";
            this.mioWizardPage1.Paint += new System.Windows.Forms.PaintEventHandler(this.mioWizardPage1_Paint);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(84, 136);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(340, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Escolha a pasta da base de dados onde se encontra o ficheiro SQL.ini";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(28, 110);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(55, 18);
            this.mioLabel1.TabIndex = 1;
            this.mioLabel1.Text = "Pasta:";
            // 
            // mioSelectFolder1
            // 
            this.mioSelectFolder1.Location = new System.Drawing.Point(82, 105);
            this.mioSelectFolder1.Name = "mioSelectFolder1";
            this.mioSelectFolder1.Size = new System.Drawing.Size(510, 28);
            this.mioSelectFolder1.TabIndex = 0;
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.lblMessage);
            this.mioWizardPage2.Controls.Add(this.mioLabel4);
            this.mioWizardPage2.Controls.Add(this.mioProgressBar1);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "A carregar dados";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.AutoSize = true;
            this.lblMessage.DoNotTranslate = false;
            this.lblMessage.IsTranslated = false;
            this.lblMessage.Location = new System.Drawing.Point(114, 163);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 13);
            this.lblMessage.TabIndex = 2;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(31, 128);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(59, 13);
            this.mioLabel4.TabIndex = 1;
            this.mioLabel4.Text = "Progresso:";
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(107, 123);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(469, 23);
            this.mioProgressBar1.TabIndex = 0;
            // 
            // paginaEscaloes
            // 
            this.paginaEscaloes.Controls.Add(this.gridEscaloes);
            this.paginaEscaloes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paginaEscaloes.IsFinishPage = false;
            this.paginaEscaloes.Location = new System.Drawing.Point(0, 64);
            this.paginaEscaloes.Name = "paginaEscaloes";
            this.paginaEscaloes.Size = new System.Drawing.Size(609, 306);
            this.paginaEscaloes.TabIndex = 8;
            this.paginaEscaloes.Title = null;
            // 
            // mioWizardPage5
            // 
            this.mioWizardPage5.Controls.Add(this.mioProgressBar2);
            this.mioWizardPage5.Controls.Add(this.mioLabel6);
            this.mioWizardPage5.Controls.Add(this.mioLabel7);
            this.mioWizardPage5.Controls.Add(this.mioLabel8);
            this.mioWizardPage5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage5.IsFinishPage = true;
            this.mioWizardPage5.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage5.Name = "mioWizardPage5";
            this.mioWizardPage5.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage5.TabIndex = 7;
            this.mioWizardPage5.Title = "Inserir dados";
            // 
            // mioProgressBar2
            // 
            this.mioProgressBar2.Location = new System.Drawing.Point(117, 123);
            this.mioProgressBar2.Name = "mioProgressBar2";
            this.mioProgressBar2.Size = new System.Drawing.Size(459, 23);
            this.mioProgressBar2.TabIndex = 0;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(26, 128);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(87, 13);
            this.mioLabel6.TabIndex = 10;
            this.mioLabel6.Text = "A Inserir Alunos:";
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(117, 150);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(0, 13);
            this.mioLabel7.TabIndex = 10;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
            this.mioLabel8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(117, 150);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(0, 24);
            this.mioLabel8.TabIndex = 10;
            this.mioLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.mioLabel8.Visible = false;
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.chkTodosParaSemTurma);
            this.mioWizardPage4.Controls.Add(this.mioLabel5);
            this.mioWizardPage4.Controls.Add(this.clbAlunos);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage4.TabIndex = 5;
            this.mioWizardPage4.Title = "Selecionar alunos a importar";
            // 
            // chkTodosParaSemTurma
            // 
            this.chkTodosParaSemTurma.AutoSize = true;
            this.chkTodosParaSemTurma.Location = new System.Drawing.Point(25, 15);
            this.chkTodosParaSemTurma.Name = "chkTodosParaSemTurma";
            this.chkTodosParaSemTurma.Size = new System.Drawing.Size(220, 17);
            this.chkTodosParaSemTurma.TabIndex = 10;
            this.chkTodosParaSemTurma.Text = "Passar Todos os Alunos Para Sem Turma";
            this.chkTodosParaSemTurma.UseVisualStyleBackColor = true;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(23, 50);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(97, 13);
            this.mioLabel5.TabIndex = 9;
            this.mioLabel5.Text = "Alunos a Importar:";
            // 
            // clbAlunos
            // 
            this.clbAlunos.CheckOnClick = true;
            this.clbAlunos.FormattingEnabled = true;
            this.clbAlunos.Location = new System.Drawing.Point(131, 49);
            this.clbAlunos.Name = "clbAlunos";
            this.clbAlunos.Size = new System.Drawing.Size(454, 228);
            this.clbAlunos.TabIndex = 8;
            // 
            // mioWizardPage6
            // 
            this.mioWizardPage6.Controls.Add(this.GridTurmas);
            this.mioWizardPage6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage6.IsFinishPage = false;
            this.mioWizardPage6.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage6.Name = "mioWizardPage6";
            this.mioWizardPage6.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage6.TabIndex = 9;
            this.mioWizardPage6.Title = "Associação de turmas";
            // 
            // GridTurmas
            // 
            this.GridTurmas.AllowUserToAddRows = false;
            this.GridTurmas.AllowUserToDeleteRows = false;
            this.GridTurmas.AllowUserToOrderColumns = true;
            this.GridTurmas.AllowUserToResizeRows = false;
            this.GridTurmas.BackgroundColor = System.Drawing.Color.White;
            this.GridTurmas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridTurmas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TurmaTruncatura,
            this.TurmaSIGE});
            this.GridTurmas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.GridTurmas.List = null;
            this.GridTurmas.Location = new System.Drawing.Point(48, 17);
            this.GridTurmas.Name = "GridTurmas";
            this.GridTurmas.RowHeadersVisible = false;
            this.GridTurmas.SearchDisplay = null;
            this.GridTurmas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridTurmas.Size = new System.Drawing.Size(512, 272);
            this.GridTurmas.TabIndex = 1;
            // 
            // TurmaTruncatura
            // 
            this.TurmaTruncatura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TurmaTruncatura.FillWeight = 50F;
            this.TurmaTruncatura.HeaderText = "Turma Truncatura";
            this.TurmaTruncatura.Name = "TurmaTruncatura";
            this.TurmaTruncatura.ReadOnly = true;
            // 
            // TurmaSIGE
            // 
            this.TurmaSIGE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TurmaSIGE.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.TurmaSIGE.DisplayStyleForCurrentCellOnly = true;
            this.TurmaSIGE.FillWeight = 50F;
            this.TurmaSIGE.HeaderText = "Truma SIGE";
            this.TurmaSIGE.Name = "TurmaSIGE";
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.btnInverterSelecao);
            this.mioWizardPage3.Controls.Add(this.chkPreservarCaracteristicasDasTurmas);
            this.mioWizardPage3.Controls.Add(this.chkSoImportarUtilizadoresNovos);
            this.mioWizardPage3.Controls.Add(this.mioLabel3);
            this.mioWizardPage3.Controls.Add(this.clbTurmas);
            this.mioWizardPage3.Controls.Add(this.mioLabel2);
            this.mioWizardPage3.Controls.Add(this.clbRegime);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(609, 306);
            this.mioWizardPage3.TabIndex = 4;
            this.mioWizardPage3.Title = "Selecionar turmas a importar";
            // 
            // btnInverterSelecao
            // 
            this.btnInverterSelecao.Location = new System.Drawing.Point(377, 263);
            this.btnInverterSelecao.Name = "btnInverterSelecao";
            this.btnInverterSelecao.Size = new System.Drawing.Size(205, 24);
            this.btnInverterSelecao.TabIndex = 10;
            this.btnInverterSelecao.Text = "Inverter Selecção";
            this.btnInverterSelecao.UseVisualStyleBackColor = true;
            this.btnInverterSelecao.Click += new System.EventHandler(this.btnInverterSelecao_Click);
            // 
            // chkPreservarCaracteristicasDasTurmas
            // 
            this.chkPreservarCaracteristicasDasTurmas.AutoSize = true;
            this.chkPreservarCaracteristicasDasTurmas.Location = new System.Drawing.Point(258, 16);
            this.chkPreservarCaracteristicasDasTurmas.Name = "chkPreservarCaracteristicasDasTurmas";
            this.chkPreservarCaracteristicasDasTurmas.Size = new System.Drawing.Size(271, 17);
            this.chkPreservarCaracteristicasDasTurmas.TabIndex = 9;
            this.chkPreservarCaracteristicasDasTurmas.Text = "Preservar as características das turmas existentes ";
            this.chkPreservarCaracteristicasDasTurmas.UseVisualStyleBackColor = true;
            // 
            // chkSoImportarUtilizadoresNovos
            // 
            this.chkSoImportarUtilizadoresNovos.AutoSize = true;
            this.chkSoImportarUtilizadoresNovos.Location = new System.Drawing.Point(30, 16);
            this.chkSoImportarUtilizadoresNovos.Name = "chkSoImportarUtilizadoresNovos";
            this.chkSoImportarUtilizadoresNovos.Size = new System.Drawing.Size(174, 17);
            this.chkSoImportarUtilizadoresNovos.TabIndex = 8;
            this.chkSoImportarUtilizadoresNovos.Text = "Só Importar Utilizadores Novos";
            this.chkSoImportarUtilizadoresNovos.UseVisualStyleBackColor = true;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(255, 55);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(103, 13);
            this.mioLabel3.TabIndex = 7;
            this.mioLabel3.Text = " Turmas a Importar:";
            // 
            // clbTurmas
            // 
            this.clbTurmas.CheckOnClick = true;
            this.clbTurmas.FormattingEnabled = true;
            this.clbTurmas.Location = new System.Drawing.Point(374, 55);
            this.clbTurmas.Name = "clbTurmas";
            this.clbTurmas.Size = new System.Drawing.Size(209, 196);
            this.clbTurmas.TabIndex = 6;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(26, 55);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(46, 13);
            this.mioLabel2.TabIndex = 5;
            this.mioLabel2.Text = "Regime:";
            // 
            // clbRegime
            // 
            this.clbRegime.CheckOnClick = true;
            this.clbRegime.FormattingEnabled = true;
            this.clbRegime.Items.AddRange(new object[] {
            "Regular",
            "Nocturno",
            "Profissional"});
            this.clbRegime.Location = new System.Drawing.Point(78, 55);
            this.clbRegime.Name = "clbRegime";
            this.clbRegime.Size = new System.Drawing.Size(130, 68);
            this.clbRegime.TabIndex = 4;
            // 
            // frmImportWinga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(609, 418);
            this.Controls.Add(this.mioWizard1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportWinga";
            this.ShowInTaskbar = false;
            this.Text = "Importação";
            ((System.ComponentModel.ISupportInitialize)(this.gridEscaloes)).EndInit();
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            this.paginaEscaloes.ResumeLayout(false);
            this.mioWizardPage5.ResumeLayout(false);
            this.mioWizardPage5.PerformLayout();
            this.mioWizardPage4.ResumeLayout(false);
            this.mioWizardPage4.PerformLayout();
            this.mioWizardPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridTurmas)).EndInit();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioLabel mioLabel8;
        private QuabeLor.Forms.Common.MioLabel lblMessage;
        private QuabeLor.Forms.Common.MioSelectFolder mioSelectFolder1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage3;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage4;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage5;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar2;
        private QuabeLor.Forms.Common.MioCheckedListBox clbTurmas;
        private QuabeLor.Forms.Common.MioCheckedListBox clbRegime;
        private QuabeLor.Forms.Common.MioCheckedListBox clbAlunos;
        private System.Windows.Forms.CheckBox chkTodosParaSemTurma;
        private QuabeLor.Forms.Common.MioCheckBox chkSoImportarUtilizadoresNovos;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.Wizard.MioWizardPage paginaEscaloes;
        private System.Windows.Forms.DataGridView gridEscaloes;
        private QuabeLor.Forms.Common.MioCheckBox chkPreservarCaracteristicasDasTurmas;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage6;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid GridTurmas;
        private System.Windows.Forms.DataGridViewTextBoxColumn TurmaTruncatura;
        private System.Windows.Forms.DataGridViewComboBoxColumn TurmaSIGE;
        private System.Windows.Forms.Button btnInverterSelecao;
    }
}
