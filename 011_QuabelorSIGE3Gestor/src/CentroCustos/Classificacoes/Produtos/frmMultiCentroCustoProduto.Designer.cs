namespace QuabeLor.SIGE3.Gestor.CentroCustos.Classificacoes.Produtos
{
  partial class frmMultiCentroCustoProduto
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
      this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
      this.mioPageEscolher = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.gridGrupo = new QuabeLor.Forms.Data.MioDataGridSearch();
      this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
      this.mioPageOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.mioLabel35 = new QuabeLor.Forms.Common.MioLabel();
      this.cbCentroCusto = new QuabeLor.Forms.Common.MioComboBox();
      this.mioPageEscolherP = new QuabeLor.Forms.Wizard.MioWizardPage();
      this.gridProduto = new QuabeLor.Forms.Data.MioDataGridSearch();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.mioWizard1.SuspendLayout();
      this.mioPageEscolher.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridGrupo)).BeginInit();
      this.mioPageProcessar.SuspendLayout();
      this.mioPageOpcoes.SuspendLayout();
      this.mioPageEscolherP.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridProduto)).BeginInit();
      this.SuspendLayout();
      // 
      // mioWizard1
      // 
      this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizard1.BackVisible = true;
      this.mioWizard1.CanBack = true;
      this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizard1.CommonHeader = this.mioWizardHeader1;
      this.mioWizard1.Controls.Add(this.mioPageEscolher);
      this.mioWizard1.Controls.Add(this.mioPageProcessar);
      this.mioWizard1.Controls.Add(this.mioPageOpcoes);
      this.mioWizard1.Controls.Add(this.mioPageEscolherP);
      this.mioWizard1.Controls.Add(this.mioWizardHeader1);
      this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioWizard1.FecharName = "Fechar";
      this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
      this.mioWizard1.Location = new System.Drawing.Point(0, 0);
      this.mioWizard1.Name = "mioWizard1";
      this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageEscolher,
            this.mioPageEscolherP,
            this.mioPageOpcoes,
            this.mioPageProcessar});
      this.mioWizard1.PageTitleAsDescription = true;
      this.mioWizard1.Size = new System.Drawing.Size(530, 399);
      this.mioWizard1.TabIndex = 0;
      // 
      // mioWizardHeader1
      // 
      this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
      this.mioWizardHeader1.CausesValidation = false;
      this.mioWizardHeader1.Description = "Escolher grupo de produtos";
      this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.mioWizardHeader1.Image = null;
      this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
      this.mioWizardHeader1.Name = "mioWizardHeader1";
      this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
      this.mioWizardHeader1.TabIndex = 1;
      this.mioWizardHeader1.Title = "Multi - Produtos";
      // 
      // mioPageEscolher
      // 
      this.mioPageEscolher.Controls.Add(this.gridGrupo);
      this.mioPageEscolher.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioPageEscolher.IsFinishPage = false;
      this.mioPageEscolher.Location = new System.Drawing.Point(0, 68);
      this.mioPageEscolher.Name = "mioPageEscolher";
      this.mioPageEscolher.Size = new System.Drawing.Size(530, 273);
      this.mioPageEscolher.TabIndex = 2;
      this.mioPageEscolher.Title = "Escolher grupo de produtos";
      // 
      // gridGrupo
      // 
      this.gridGrupo.ActualRecordSTR = "Registo Atual:";
      this.gridGrupo.AllowUserToAddRows = false;
      this.gridGrupo.AllowUserToDeleteRows = false;
      this.gridGrupo.AllowUserToResizeRows = false;
      this.gridGrupo.ColumnHeadersHeight = 30;
      this.gridGrupo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome});
      this.gridGrupo.DataBindList = null;
      this.gridGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridGrupo.DoNotTranslate = false;
      this.gridGrupo.DoNotTranslateEnums = false;
      this.gridGrupo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.gridGrupo.FoundRecordsSTR = "Registos encontrados:";
      this.gridGrupo.HasMouseOverStyle = true;
      this.gridGrupo.Location = new System.Drawing.Point(0, 0);
      this.gridGrupo.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
      this.gridGrupo.Name = "gridGrupo";
      this.gridGrupo.NoRecordsSTR = "Sem registos";
      this.gridGrupo.RecordsFound = 0;
      this.gridGrupo.RowHeadersVisible = false;
      this.gridGrupo.SearchBuffer = "";
      this.gridGrupo.SearchColumnSTR = "Coluna Pesquisa:";
      this.gridGrupo.SearchCriteriaSTR = "Critério Pesquisa:";
      this.gridGrupo.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
      this.gridGrupo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridGrupo.Show_integrated_search = true;
      this.gridGrupo.ShowOnlyFoundRecords = false;
      this.gridGrupo.ShowWaitingText = false;
      this.gridGrupo.Size = new System.Drawing.Size(530, 243);
      this.gridGrupo.TabIndex = 2;
      this.gridGrupo.TotalRecordsSTR = "Total Registos:";
      this.gridGrupo.WaitingText = "Por favor aguarde...";
      // 
      // Nome
      // 
      this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.Nome.DataPropertyName = "Nome";
      this.Nome.FillWeight = 65F;
      this.Nome.HeaderText = "Nome";
      this.Nome.Name = "Nome";
      this.Nome.ReadOnly = true;
      // 
      // mioPageProcessar
      // 
      this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
      this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioPageProcessar.IsFinishPage = false;
      this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
      this.mioPageProcessar.Name = "mioPageProcessar";
      this.mioPageProcessar.Size = new System.Drawing.Size(530, 273);
      this.mioPageProcessar.TabIndex = 4;
      this.mioPageProcessar.Title = null;
      // 
      // mpbProcessamento
      // 
      this.mpbProcessamento.Location = new System.Drawing.Point(12, 124);
      this.mpbProcessamento.Name = "mpbProcessamento";
      this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
      this.mpbProcessamento.TabIndex = 0;
      // 
      // mioPageOpcoes
      // 
      this.mioPageOpcoes.Controls.Add(this.mioLabel35);
      this.mioPageOpcoes.Controls.Add(this.cbCentroCusto);
      this.mioPageOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioPageOpcoes.IsFinishPage = false;
      this.mioPageOpcoes.Location = new System.Drawing.Point(0, 68);
      this.mioPageOpcoes.Name = "mioPageOpcoes";
      this.mioPageOpcoes.Size = new System.Drawing.Size(530, 273);
      this.mioPageOpcoes.TabIndex = 3;
      this.mioPageOpcoes.Title = "Escolher Centro de Custos";
      // 
      // mioLabel35
      // 
      this.mioLabel35.AutoEllipsis = true;
      this.mioLabel35.DoNotTranslate = false;
      this.mioLabel35.IsTranslated = false;
      this.mioLabel35.Location = new System.Drawing.Point(21, 29);
      this.mioLabel35.Name = "mioLabel35";
      this.mioLabel35.Size = new System.Drawing.Size(104, 21);
      this.mioLabel35.TabIndex = 28;
      this.mioLabel35.Text = "Centro de Custo:";
      this.mioLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cbCentroCusto
      // 
      this.cbCentroCusto.AutoSort = true;
      this.cbCentroCusto.DoNotTranslate = false;
      this.cbCentroCusto.DoNotTranslateEnums = false;
      this.cbCentroCusto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cbCentroCusto.FormattingEnabled = true;
      this.cbCentroCusto.IsTranslated = false;
      this.cbCentroCusto.Location = new System.Drawing.Point(131, 29);
      this.cbCentroCusto.Name = "cbCentroCusto";
      this.cbCentroCusto.SearchCriteriaSTR = "Critério Pesquisa:";
      this.cbCentroCusto.ShowSearchToolTip = true;
      this.cbCentroCusto.Size = new System.Drawing.Size(387, 21);
      this.cbCentroCusto.Sorter = null;
      this.cbCentroCusto.TabIndex = 29;
      this.cbCentroCusto.SelectedIndexChanged += new System.EventHandler(this.cbCentroCusto_SelectedIndexChanged);
      // 
      // mioPageEscolherP
      // 
      this.mioPageEscolherP.Controls.Add(this.gridProduto);
      this.mioPageEscolherP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mioPageEscolherP.IsFinishPage = false;
      this.mioPageEscolherP.Location = new System.Drawing.Point(0, 68);
      this.mioPageEscolherP.Name = "mioPageEscolherP";
      this.mioPageEscolherP.Size = new System.Drawing.Size(530, 273);
      this.mioPageEscolherP.TabIndex = 5;
      this.mioPageEscolherP.Title = "Escolher produtos";
      // 
      // gridProduto
      // 
      this.gridProduto.ActualRecordSTR = "Registo Atual:";
      this.gridProduto.AllowUserToAddRows = false;
      this.gridProduto.AllowUserToDeleteRows = false;
      this.gridProduto.AllowUserToResizeRows = false;
      this.gridProduto.ColumnHeadersHeight = 30;
      this.gridProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
      this.gridProduto.DataBindList = null;
      this.gridProduto.Dock = System.Windows.Forms.DockStyle.Fill;
      this.gridProduto.DoNotTranslate = false;
      this.gridProduto.DoNotTranslateEnums = false;
      this.gridProduto.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.gridProduto.FoundRecordsSTR = "Registos encontrados:";
      this.gridProduto.HasMouseOverStyle = true;
      this.gridProduto.Location = new System.Drawing.Point(0, 0);
      this.gridProduto.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
      this.gridProduto.Name = "gridProduto";
      this.gridProduto.NoRecordsSTR = "Sem registos";
      this.gridProduto.RecordsFound = 0;
      this.gridProduto.RowHeadersVisible = false;
      this.gridProduto.SearchBuffer = "";
      this.gridProduto.SearchColumnSTR = "Coluna Pesquisa:";
      this.gridProduto.SearchCriteriaSTR = "Critério Pesquisa:";
      this.gridProduto.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
      this.gridProduto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.gridProduto.Show_integrated_search = true;
      this.gridProduto.ShowOnlyFoundRecords = false;
      this.gridProduto.ShowWaitingText = false;
      this.gridProduto.Size = new System.Drawing.Size(530, 243);
      this.gridProduto.TabIndex = 2;
      this.gridProduto.TotalRecordsSTR = "Total Registos:";
      this.gridProduto.WaitingText = "Por favor aguarde...";
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dataGridViewTextBoxColumn1.DataPropertyName = "Codigo";
      this.dataGridViewTextBoxColumn1.FillWeight = 20F;
      this.dataGridViewTextBoxColumn1.HeaderText = "Código";
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.ReadOnly = true;
      // 
      // dataGridViewTextBoxColumn2
      // 
      this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
      this.dataGridViewTextBoxColumn2.DataPropertyName = "Descricao";
      this.dataGridViewTextBoxColumn2.FillWeight = 65F;
      this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
      this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
      this.dataGridViewTextBoxColumn2.ReadOnly = true;
      // 
      // frmMultiCentroCustoProduto
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(530, 399);
      this.Controls.Add(this.mioWizard1);
      this.Name = "frmMultiCentroCustoProduto";
      this.Text = "Multi-Produtos para Centro de Custo";
      this.mioWizard1.ResumeLayout(false);
      this.mioPageEscolher.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridGrupo)).EndInit();
      this.mioPageProcessar.ResumeLayout(false);
      this.mioPageOpcoes.ResumeLayout(false);
      this.mioPageEscolherP.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.gridProduto)).EndInit();
      this.ResumeLayout(false);
    }

    private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
    private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
    private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolher;
    private QuabeLor.Forms.Wizard.MioWizardPage mioPageOpcoes;
    private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
    private QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
    private QuabeLor.Forms.Common.MioLabel mioLabel35;
    private QuabeLor.Forms.Common.MioComboBox cbCentroCusto;
    private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolherP;
    private QuabeLor.Forms.Data.MioDataGridSearch gridGrupo;
    private QuabeLor.Forms.Data.MioDataGridSearch gridProduto;
    private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
  }
}
