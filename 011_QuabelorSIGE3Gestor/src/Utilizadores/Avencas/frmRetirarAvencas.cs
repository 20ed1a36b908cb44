/*
 * A wizard form that deletes matching UtilizadorAvenca records for a chosen set of users. It runs
 * its pages in the order user selection, criteria, progress, results. The criteria page's controls
 * are data-bound to the shared template ua. Moving forward onto the progress page runs the
 * deletions synchronously, one user at a time. Moving forward onto the results page shows
 * utilizadoresProcessados in the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Business.Produtos;
using QuabeLor.BusinessLayer.Enums;

using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.Wizard;
using QuabeLor.Forms.SIGE3;

using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
	public class frmRetirarAvencas : FormMioBase
	{
		private UtilizadorList utilizadoresProcessados;
		/// <summary>
		/// Shared template record used as the search filter: the criteria controls write into it
		/// through Bind, and ProcessaUtilizador overwrites its Utilizador for each user before
		/// selecting.
		/// </summary>
		private UtilizadorAvenca ua;

		private UtilizadorList utilizadores;

		private MioWizard mioWizard1;
		private MioWizardPage mioWizardPage1;
		private MioLabel mioLabel4;
		private MioComboBox cbTipo;
		private MioCheckBox chkFimActivo;
		private MioLabel mioLabel3;
		private MioLabel mioLabel2;
		private MioDateTimePicker dtFim;
		private MioDateTimePicker dtInicio;
		private MioLabel mioLabel1;
		private MioComboBox cbProduto;
		private MioWizardPage mioWizardPage2;
		private MioLabel mioLabel6;
		private MioLabel mioLabel5;
		private MioProgressBar mioProgressBar1;
		private MioWizardPage mioWizardPage3;
		private MioLabel mioLabel7;
		private MioDataGridView mioDataGridView1;
		private DataGridViewTextBoxColumn Processo;
		private DataGridViewTextBoxColumn Nome;
		private MioLabel mioLabel8;
		private MioComboBox cbPeriodicidade;
		private MioWizardPage mioWizardPage4;
		private UserSelector userSelector1;
		private System.ComponentModel.IContainer components = null;
		
		public frmRetirarAvencas()
		{
			// ua must exist before Bind, and InitializeComponent must create the controls before
			// Bind attaches them to ua.
			ua = new UtilizadorAvenca(Sige3AppBase.Database);

			InitializeComponent();

			Bind();
			
			utilizadoresProcessados = new UtilizadorList(Sige3AppBase.Database);

			mioWizardPage2.ShowFromNext += new EventHandler(mioWizardPage2_ShowFromNext);
			mioWizardPage3.ShowFromNext += new EventHandler(mioWizardPage3_ShowFromNext);
			
			userSelector1.Load();

			// textos
			mioWizard1.FecharName = MioResources.Fechar;
			cbPeriodicidade.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			mioLabel4.Text = MioResources.Tipo + ":";
			cbTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			chkFimActivo.Text = MioResources.FimActivo;
			mioLabel3.Text = MioResources.Fim;
			mioLabel2.Text = MioResources.Inicio;
			mioLabel1.Text = MioResources.Produto;
			cbProduto.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
			mioLabel8.Text = MioResources.Periodicidade;
			mioLabel6.Text = MioResources.Progresso_;
			mioLabel5.Text = MioResources.Progresso_;
			mioLabel7.Text = MioResources.UtilizadoresProcessados + ":";
			Processo.HeaderText = MioResources.Processo;
			Nome.HeaderText = MioResources.Nome;
			Text = MioResources.RetirarAvencas;
		}
		
		/// <summary>
		/// AutoGenerateColumns is off, so only the Processo and Nome designer columns appear,
		/// filled through their DataPropertyName.
		/// </summary>
		private void mioWizardPage3_ShowFromNext(object sender, EventArgs e)
		{
			mioDataGridView1.AutoGenerateColumns = false;
			mioDataGridView1.DataSource = utilizadoresProcessados;
		}

		/// <summary>
		/// Runs on the UI thread when the page is reached with Next; e.g. 3 selected users give
		/// Maximum 3 and Value steps 1, 2, 3, while 0 users skip the loop entirely.
		/// </summary>
		private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
		{
			utilizadores = userSelector1.Seleccao.GetAllUsers();

			mioProgressBar1.Maximum = utilizadores.Count;

			for (int i = 0; i < utilizadores.Count; i++)
			{
				ProcessaUtilizador(utilizadores[i]);
				mioProgressBar1.Value = i + 1;
			}
		}

		/// <summary>
		/// Opens the wizard modally and returns only when the dialog closes.
		/// </summary>
		public static void Run()
		{
			frmRetirarAvencas frm = new frmRetirarAvencas();

			frm.ShowDialog();
		}
		
		/// <summary>
		/// A fresh list is used per user; ua keeps the page-one criteria, so only the user field
		/// changes between calls. The user is added once per deleted record: two matches list them
		/// twice, none leaves them out.
		/// </summary>
		private void ProcessaUtilizador(Utilizador ut)
		{
			UtilizadorAvencaList uaList = new UtilizadorAvencaList(Sige3AppBase.Database);
			
			ua.Utilizador = ut;
			uaList.SelectByUtilizadorAvenca(ua);
			
			// Shows the current user's name on the progress page.
			mioLabel6.Text = MioResources.AProcessarUtilizador + ": " + ut.Nome;
			
			foreach (UtilizadorAvenca uaTemp in uaList)
			{
				utilizadoresProcessados.Add(ut);
				uaTemp.Delete();
			}
		}

		/// <summary>
		/// Each combo shows one column of its list and writes the chosen item's key into a ua
		/// property, e.g. cbProduto shows Descricao and stores ProdutoID into refProduto. Products
		/// are sorted by name before binding.
		/// </summary>
		private void Bind()
		{
			AvencaPeriodicidadeList apl = new AvencaPeriodicidadeList(Sige3AppBase.Database);
			apl.SelectAll();
			cbPeriodicidade.DataBind(ua,
										 "refAvencaPeriodicidade",
										 apl.AsGeneric, "Nome",
										 "AvencaPeriodicidadeID");

			dtInicio.DataBind(ua, "Inicio");
			dtFim.DataBind(ua, "Fim");

			chkFimActivo.DataBind(ua, "FimActive");

			cbProduto.DataBind(ua,
								 "refProduto",
								 ProdutoList.OrderByNome(ProdutoList.SelectAll(Sige3AppBase.Database)).AsGeneric, "Descricao",
								 "ProdutoID");
			cbTipo.DataBind(ua,
						   "TipoAsInt",
						   EnumList.AvencaTipos, "Nome",
						   "Value");
		}

		#region *** Windows Form Designer generated code ***

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when called from Dispose; the base class
			// handles the rest.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardPage4 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.cbPeriodicidade = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.chkFimActivo = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.dtFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dtInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbProduto = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioWizardPage3 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.mioDataGridView1 = new QuabeLor.Forms.Data.MioDataGridView();
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage4.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.mioWizardPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = null;
            this.mioWizard1.Controls.Add(this.mioWizardPage3);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage4);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage4,
            this.mioWizardPage1,
            this.mioWizardPage2,
            this.mioWizardPage3});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(490, 382);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardPage4
            // 
            this.mioWizardPage4.Controls.Add(this.userSelector1);
            this.mioWizardPage4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage4.IsFinishPage = false;
            this.mioWizardPage4.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage4.Name = "mioWizardPage4";
            this.mioWizardPage4.Size = new System.Drawing.Size(490, 334);
            this.mioWizardPage4.TabIndex = 4;
            this.mioWizardPage4.Title = null;
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(490, 334);
            this.userSelector1.TabIndex = 0;
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.cbPeriodicidade);
            this.mioWizardPage1.Controls.Add(this.mioLabel4);
            this.mioWizardPage1.Controls.Add(this.cbTipo);
            this.mioWizardPage1.Controls.Add(this.chkFimActivo);
            this.mioWizardPage1.Controls.Add(this.mioLabel3);
            this.mioWizardPage1.Controls.Add(this.mioLabel2);
            this.mioWizardPage1.Controls.Add(this.dtFim);
            this.mioWizardPage1.Controls.Add(this.dtInicio);
            this.mioWizardPage1.Controls.Add(this.mioLabel1);
            this.mioWizardPage1.Controls.Add(this.cbProduto);
            this.mioWizardPage1.Controls.Add(this.mioLabel8);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(490, 334);
            this.mioWizardPage1.TabIndex = 1;
            this.mioWizardPage1.Title = null;
            // 
            // cbPeriodicidade
            // 
            this.cbPeriodicidade.AutoSort = true;
            this.cbPeriodicidade.DoNotTranslate = true;
            this.cbPeriodicidade.DoNotTranslateEnums = false;
            this.cbPeriodicidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodicidade.FormattingEnabled = true;
            this.cbPeriodicidade.IsTranslated = false;
            this.cbPeriodicidade.Location = new System.Drawing.Point(131, 213);
            this.cbPeriodicidade.Name = "cbPeriodicidade";
            this.cbPeriodicidade.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPeriodicidade.ShowSearchToolTip = true;
            this.cbPeriodicidade.Size = new System.Drawing.Size(161, 21);
            this.cbPeriodicidade.Sorter = null;
            this.cbPeriodicidade.TabIndex = 16;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(41, 182);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(31, 13);
            this.mioLabel4.TabIndex = 15;
            this.mioLabel4.Text = "Tipo:";
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.DoNotTranslate = true;
            this.cbTipo.DoNotTranslateEnums = false;
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.IsTranslated = false;
            this.cbTipo.Location = new System.Drawing.Point(131, 174);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbTipo.ShowSearchToolTip = true;
            this.cbTipo.Size = new System.Drawing.Size(161, 21);
            this.cbTipo.Sorter = null;
            this.cbTipo.TabIndex = 14;
            // 
            // chkFimActivo
            // 
            this.chkFimActivo.AutoSize = true;
            this.chkFimActivo.Location = new System.Drawing.Point(244, 137);
            this.chkFimActivo.Name = "chkFimActivo";
            this.chkFimActivo.Size = new System.Drawing.Size(75, 17);
            this.chkFimActivo.TabIndex = 13;
            this.chkFimActivo.Text = "Fim Activo";
            this.chkFimActivo.UseVisualStyleBackColor = true;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(325, 140);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(27, 13);
            this.mioLabel3.TabIndex = 12;
            this.mioLabel3.Text = "Fim:";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(41, 139);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(36, 13);
            this.mioLabel2.TabIndex = 11;
            this.mioLabel2.Text = "Início:";
            // 
            // dtFim
            // 
            this.dtFim.CustomFormat = "dd-MM-yyyy";
            this.dtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtFim.Location = new System.Drawing.Point(358, 132);
            this.dtFim.Name = "dtFim";
            this.dtFim.Size = new System.Drawing.Size(93, 21);
            this.dtFim.TabIndex = 10;
            // 
            // dtInicio
            // 
            this.dtInicio.CustomFormat = "dd-MM-yyyy";
            this.dtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtInicio.Location = new System.Drawing.Point(131, 132);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Size = new System.Drawing.Size(88, 21);
            this.dtInicio.TabIndex = 9;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(41, 97);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(49, 13);
            this.mioLabel1.TabIndex = 8;
            this.mioLabel1.Text = "Produto:";
            // 
            // cbProduto
            // 
            this.cbProduto.AutoSort = true;
            this.cbProduto.DoNotTranslate = true;
            this.cbProduto.DoNotTranslateEnums = false;
            this.cbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.IsTranslated = false;
            this.cbProduto.Location = new System.Drawing.Point(131, 89);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbProduto.ShowSearchToolTip = true;
            this.cbProduto.Size = new System.Drawing.Size(320, 21);
            this.cbProduto.Sorter = null;
            this.cbProduto.TabIndex = 7;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(41, 221);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(88, 13);
            this.mioLabel8.TabIndex = 17;
            this.mioLabel8.Text = "Periodicidade:";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.mioLabel6);
            this.mioWizardPage2.Controls.Add(this.mioLabel5);
            this.mioWizardPage2.Controls.Add(this.mioProgressBar1);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(490, 334);
            this.mioWizardPage2.TabIndex = 2;
            this.mioWizardPage2.Title = null;
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.AutoSize = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(112, 174);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(59, 13);
            this.mioLabel6.TabIndex = 2;
            this.mioLabel6.Text = "Progresso:";
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(12, 147);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(59, 13);
            this.mioLabel5.TabIndex = 1;
            this.mioLabel5.Text = "Progresso:";
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(115, 137);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(318, 23);
            this.mioProgressBar1.TabIndex = 0;
            // 
            // mioWizardPage3
            // 
            this.mioWizardPage3.Controls.Add(this.mioLabel7);
            this.mioWizardPage3.Controls.Add(this.mioDataGridView1);
            this.mioWizardPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage3.IsFinishPage = false;
            this.mioWizardPage3.Location = new System.Drawing.Point(0, 0);
            this.mioWizardPage3.Name = "mioWizardPage3";
            this.mioWizardPage3.Size = new System.Drawing.Size(490, 334);
            this.mioWizardPage3.TabIndex = 3;
            this.mioWizardPage3.Title = null;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(51, 23);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(129, 13);
            this.mioLabel7.TabIndex = 1;
            this.mioLabel7.Text = "Utilizadores processados:";
            // 
            // mioDataGridView1
            // 
            this.mioDataGridView1.AllowUserToAddRows = false;
            this.mioDataGridView1.AllowUserToDeleteRows = false;
            this.mioDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mioDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.Nome});
            this.mioDataGridView1.DoNotTranslate = false;
            this.mioDataGridView1.DoNotTranslateEnums = false;
            this.mioDataGridView1.Location = new System.Drawing.Point(54, 50);
            this.mioDataGridView1.Name = "mioDataGridView1";
            this.mioDataGridView1.ReadOnly = true;
            this.mioDataGridView1.Size = new System.Drawing.Size(352, 265);
            this.mioDataGridView1.TabIndex = 0;
            // 
            // Processo
            // 
            this.Processo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Processo.DataPropertyName = "Processo";
            this.Processo.HeaderText = "Processo";
            this.Processo.Name = "Processo";
            this.Processo.ReadOnly = true;
            this.Processo.Width = 75;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // frmRetirarAvencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 382);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmRetirarAvencas";
            this.Text = "Retirar Avenças";
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage4.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage1.PerformLayout();
            this.mioWizardPage2.ResumeLayout(false);
            this.mioWizardPage2.PerformLayout();
            this.mioWizardPage3.ResumeLayout(false);
            this.mioWizardPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mioDataGridView1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
