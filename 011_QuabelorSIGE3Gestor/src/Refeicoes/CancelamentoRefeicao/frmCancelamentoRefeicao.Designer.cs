namespace QuabeLor.SIGE3.Gestor.Refeicoes.CancelamentoRefeicao
{
    partial class frmCancelamentoRefeicao
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para o suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.dpFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.cbPeriodo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.mioPageUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.mioPageAnulacao = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.miolbPA = new QuabeLor.Forms.Common.MioLabel();
            this.miolbPAResultado = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbInfo = new QuabeLor.Forms.Common.MioLabel();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.ucProdutoSelector1 = new QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector();
            this.mioWizard1.SuspendLayout();
            this.mioPageOpcoes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.mioPageUtilizadores.SuspendLayout();
            this.mioPageAnulacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioPageProcessar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageOpcoes);
            this.mioWizard1.Controls.Add(this.mioPageUtilizadores);
            this.mioWizard1.Controls.Add(this.mioPageAnulacao);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageOpcoes,
            this.mioPageUtilizadores,
            this.mioPageAnulacao,
            this.mioPageProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(530, 399);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Opções de cancelamento";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Cancelamento de refeições em série";
            // 
            // mioPageOpcoes
            // 
            this.mioPageOpcoes.Controls.Add(this.groupBox2);
            this.mioPageOpcoes.Controls.Add(this.groupBox1);
            this.mioPageOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageOpcoes.IsFinishPage = false;
            this.mioPageOpcoes.Location = new System.Drawing.Point(0, 68);
            this.mioPageOpcoes.Name = "mioPageOpcoes";
            this.mioPageOpcoes.Size = new System.Drawing.Size(530, 273);
            this.mioPageOpcoes.TabIndex = 2;
            this.mioPageOpcoes.Title = "Opções de cancelamento";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.mioLabel5);
            this.groupBox2.Controls.Add(this.mioLabel6);
            this.groupBox2.Controls.Add(this.dpFim);
            this.groupBox2.Controls.Add(this.dpInicio);
            this.groupBox2.Location = new System.Drawing.Point(12, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(506, 105);
            this.groupBox2.TabIndex = 54;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Data";
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(45, 65);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(95, 21);
            this.mioLabel5.TabIndex = 52;
            this.mioLabel5.Text = "Data Fim:";
            this.mioLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(45, 29);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(95, 21);
            this.mioLabel6.TabIndex = 51;
            this.mioLabel6.Text = "Data Início:";
            this.mioLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "dd-MM-yyyy";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFim.Location = new System.Drawing.Point(146, 65);
            this.dpFim.Name = "dpFim";
            this.dpFim.Size = new System.Drawing.Size(113, 21);
            this.dpFim.TabIndex = 50;
            this.dpFim.ValueChanged += new System.EventHandler(this.dpFim_ValueChanged);
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(146, 29);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(113, 21);
            this.dpInicio.TabIndex = 49;
            this.dpInicio.ValueChanged += new System.EventHandler(this.dpInicio_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ucProdutoSelector1);
            this.groupBox1.Controls.Add(this.mioLabel3);
            this.groupBox1.Controls.Add(this.cbPeriodo);
            this.groupBox1.Controls.Add(this.mioLabel7);
            this.groupBox1.Location = new System.Drawing.Point(12, 134);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(506, 119);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Opções de cancelamento";
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(45, 70);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(95, 21);
            this.mioLabel3.TabIndex = 55;
            this.mioLabel3.Text = "Período:";
            this.mioLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbPeriodo
            // 
            this.cbPeriodo.AutoSort = true;
            this.cbPeriodo.DoNotTranslate = false;
            this.cbPeriodo.DoNotTranslateEnums = false;
            this.cbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodo.FormattingEnabled = true;
            this.cbPeriodo.IsTranslated = false;
            this.cbPeriodo.Location = new System.Drawing.Point(146, 70);
            this.cbPeriodo.Name = "cbPeriodo";
            this.cbPeriodo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPeriodo.ShowSearchToolTip = true;
            this.cbPeriodo.Size = new System.Drawing.Size(297, 21);
            this.cbPeriodo.Sorter = null;
            this.cbPeriodo.TabIndex = 56;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(45, 35);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(95, 21);
            this.mioLabel7.TabIndex = 53;
            this.mioLabel7.Text = "Produto:";
            this.mioLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mioPageUtilizadores
            // 
            this.mioPageUtilizadores.Controls.Add(this.userSelector1);
            this.mioPageUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageUtilizadores.IsFinishPage = false;
            this.mioPageUtilizadores.Location = new System.Drawing.Point(0, 68);
            this.mioPageUtilizadores.Name = "mioPageUtilizadores";
            this.mioPageUtilizadores.Size = new System.Drawing.Size(530, 273);
            this.mioPageUtilizadores.TabIndex = 5;
            this.mioPageUtilizadores.Title = "Seleção de utilizadores";
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(530, 273);
            this.userSelector1.TabIndex = 2;
            // 
            // mioPageAnulacao
            // 
            this.mioPageAnulacao.Controls.Add(this.grid);
            this.mioPageAnulacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageAnulacao.IsFinishPage = false;
            this.mioPageAnulacao.Location = new System.Drawing.Point(0, 68);
            this.mioPageAnulacao.Name = "mioPageAnulacao";
            this.mioPageAnulacao.Size = new System.Drawing.Size(530, 273);
            this.mioPageAnulacao.TabIndex = 6;
            this.mioPageAnulacao.Title = "Lista de refeições marcadas";
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Atual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.DataBindList = null;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.DoNotTranslate = false;
            this.grid.DoNotTranslateEnums = false;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.FoundRecordsSTR = "Registos encontrados:";
            this.grid.HasMouseOverStyle = true;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid.Name = "grid";
            this.grid.NoRecordsSTR = "Sem registos";
            this.grid.RecordsFound = 0;
            this.grid.RowHeadersVisible = false;
            this.grid.SearchBuffer = "";
            this.grid.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Show_integrated_search = true;
            this.grid.ShowOnlyFoundRecords = false;
            this.grid.ShowWaitingText = false;
            this.grid.Size = new System.Drawing.Size(530, 243);
            this.grid.TabIndex = 2;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde...";
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.miolbPA);
            this.mioPageProcessar.Controls.Add(this.miolbPAResultado);
            this.mioPageProcessar.Controls.Add(this.mioLabel1);
            this.mioPageProcessar.Controls.Add(this.miolbInfo);
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = false;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(530, 273);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = "Cancelamento das refeições";
            // 
            // miolbPA
            // 
            this.miolbPA.AutoEllipsis = true;
            this.miolbPA.DoNotTranslate = false;
            this.miolbPA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.miolbPA.IsTranslated = false;
            this.miolbPA.Location = new System.Drawing.Point(9, 135);
            this.miolbPA.Name = "miolbPA";
            this.miolbPA.Size = new System.Drawing.Size(199, 21);
            this.miolbPA.TabIndex = 54;
            this.miolbPA.Text = "Processamento de anulações";
            this.miolbPA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.miolbPA.Visible = false;
            // 
            // miolbPAResultado
            // 
            this.miolbPAResultado.AutoEllipsis = true;
            this.miolbPAResultado.DoNotTranslate = false;
            this.miolbPAResultado.IsTranslated = false;
            this.miolbPAResultado.Location = new System.Drawing.Point(15, 156);
            this.miolbPAResultado.Name = "miolbPAResultado";
            this.miolbPAResultado.Size = new System.Drawing.Size(500, 95);
            this.miolbPAResultado.TabIndex = 53;
            this.miolbPAResultado.Text = "Resultado";
            this.miolbPAResultado.Visible = false;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(9, 29);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(199, 21);
            this.mioLabel1.TabIndex = 52;
            this.mioLabel1.Text = "Processamento de anulações";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // miolbInfo
            // 
            this.miolbInfo.AutoEllipsis = true;
            this.miolbInfo.DoNotTranslate = false;
            this.miolbInfo.IsTranslated = false;
            this.miolbInfo.Location = new System.Drawing.Point(12, 100);
            this.miolbInfo.Name = "miolbInfo";
            this.miolbInfo.Size = new System.Drawing.Size(506, 21);
            this.miolbInfo.TabIndex = 40;
            this.miolbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mpbProcessamento
            // 
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 62);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // ucProdutoSelector1
            // 
            this.ucProdutoSelector1.Location = new System.Drawing.Point(143, 33);
            this.ucProdutoSelector1.Name = "ucProdutoSelector1";
            this.ucProdutoSelector1.ProductList = null;
            this.ucProdutoSelector1.Size = new System.Drawing.Size(304, 27);
            this.ucProdutoSelector1.TabIndex = 57;
            this.ucProdutoSelector1.Value = null;
            // 
            // frmCancelamentoRefeicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 399);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmCancelamentoRefeicao";
            this.Text = "Cancelamento de refeição";
            this.mioWizard1.ResumeLayout(false);
            this.mioPageOpcoes.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.mioPageUtilizadores.ResumeLayout(false);
            this.mioPageAnulacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioPageProcessar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageOpcoes;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        private QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageUtilizadores;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
        private System.Windows.Forms.GroupBox groupBox2;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel6;
        private QuabeLor.Forms.Common.MioDateTimePicker dpFim;
        private QuabeLor.Forms.Common.MioDateTimePicker dpInicio;
        private System.Windows.Forms.GroupBox groupBox1;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioComboBox cbPeriodo;
        private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageAnulacao;
        private QuabeLor.Forms.Data.MioDataGridSearch grid;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioLabel miolbPAResultado;
        private QuabeLor.Forms.Common.MioLabel miolbPA;
        private QuabeLor.Forms.Common.MioLabel miolbInfo;
        private QuabeLor.SIGE3.Gestor.Produtos.ucProdutoSelector ucProdutoSelector1;
    }
}
