#pragma warning disable 1591

namespace QuabeLor.SIGE3.Gestor.Encomendas.Schedule.WizardAgendaEscalao
{
	partial class frmAgendaAssistenteNew
	{
		/// <summary>
		/// Required designer variable.
	 /// </summary>
		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// Clean up any resources being used.
	 /// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
	
		#region Windows Form Designer generated code
	
		/// <summary>
		/// Required method for Designer support - do not modify
	 /// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
			this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
			this.mioPageProdutos = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.lvProdutos1 = new QuabeLor.SIGE3.Gestor.Produtos.lvProdutos();
			this.mioPageEscolher = new QuabeLor.Forms.Wizard.MioWizardPage();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.tbNome = new QuabeLor.Forms.Common.MioTextBox();
			this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
			this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
			this.tbFim = new QuabeLor.Forms.Common.MioDateTimePicker();
			this.tbInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
			this.chkActivo = new QuabeLor.Forms.Common.MioCheckBox();
			this.mioWizard1.SuspendLayout();
			this.mioPageProdutos.SuspendLayout();
			this.mioPageEscolher.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioWizard1
			// 
			this.mioWizard1.BackVisible = true;
			this.mioWizard1.CanBack = true;
			this.mioWizard1.CommonHeader = this.mioWizardHeader1;
			this.mioWizard1.Controls.Add(this.mioPageProdutos);
			this.mioWizard1.Controls.Add(this.mioPageEscolher);
			this.mioWizard1.Controls.Add(this.mioWizardHeader1);
			this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mioWizard1.FecharName = QuabeLor.Strings.MioResources.Fechar;
			this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mioWizard1.Location = new System.Drawing.Point(0, 0);
			this.mioWizard1.Name = "mioWizard1";
			this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageEscolher,
            this.mioPageProdutos});
			this.mioWizard1.PageTitleAsDescription = true;
			this.mioWizard1.Size = new System.Drawing.Size(532, 346);
			this.mioWizard1.TabIndex = 1;
			// 
			// mioWizardHeader1
			// 
			this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
			this.mioWizardHeader1.CausesValidation = false;
			this.mioWizardHeader1.Description = QuabeLor.Strings.MioResources.EscolherProdutos;
			this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
			this.mioWizardHeader1.Image = null;
			this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
			this.mioWizardHeader1.Name = "mioWizardHeader1";
			this.mioWizardHeader1.Size = new System.Drawing.Size(532, 68);
			this.mioWizardHeader1.TabIndex = 1;
			this.mioWizardHeader1.Title = QuabeLor.Strings.MioResources.Agenda + " - " + QuabeLor.Strings.MioResources.Assistente;
			// 
			// mioPageProdutos
			// 
			this.mioPageProdutos.Controls.Add(this.lvProdutos1);
			this.mioPageProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mioPageProdutos.IsFinishPage = false;
			this.mioPageProdutos.Location = new System.Drawing.Point(0, 68);
			this.mioPageProdutos.Name = "mioPageProdutos";
			this.mioPageProdutos.Size = new System.Drawing.Size(532, 230);
			this.mioPageProdutos.TabIndex = 3;
			this.mioPageProdutos.Title = QuabeLor.Strings.MioResources.EscolherProdutos;
			// 
			// lvProdutos1
			// 
			this.lvProdutos1.CanClose = true;
			this.lvProdutos1.CanDelete = true;
			this.lvProdutos1.CanEdit = true;
			this.lvProdutos1.CanNew = true;
			this.lvProdutos1.HideApagar = false;
			this.lvProdutos1.HideEdit = false;
			this.lvProdutos1.HideFechar = false;
			this.lvProdutos1.HideNew = false;
			this.lvProdutos1.Icon = null;
			this.lvProdutos1.Location = new System.Drawing.Point(3, 0);
			this.lvProdutos1.Name = "lvProdutos1";
			this.lvProdutos1.Padding = new System.Windows.Forms.Padding(5);
			this.lvProdutos1.ParentObject = null;
			this.lvProdutos1.ShowButtons = true;
			this.lvProdutos1.Size = new System.Drawing.Size(526, 227);
			this.lvProdutos1.TabIndex = 0;
			this.lvProdutos1.Title = QuabeLor.Strings.MioResources.Produtos;
			// 
			// mioPageEscolher
			// 
			this.mioPageEscolher.Controls.Add(this.mioLabel1);
			this.mioPageEscolher.Controls.Add(this.tbNome);
			this.mioPageEscolher.Controls.Add(this.mioLabel5);
			this.mioPageEscolher.Controls.Add(this.mioLabel7);
			this.mioPageEscolher.Controls.Add(this.tbFim);
			this.mioPageEscolher.Controls.Add(this.tbInicio);
			this.mioPageEscolher.Controls.Add(this.chkActivo);
			this.mioPageEscolher.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mioPageEscolher.IsFinishPage = false;
			this.mioPageEscolher.Location = new System.Drawing.Point(0, 68);
			this.mioPageEscolher.Name = "mioPageEscolher";
			this.mioPageEscolher.Size = new System.Drawing.Size(532, 230);
			this.mioPageEscolher.TabIndex = 2;
			this.mioPageEscolher.Title = QuabeLor.Strings.MioResources.EscolherDatas;
			// 
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(95, 132);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(38, 13);
			this.mioLabel1.TabIndex = 14;
			this.mioLabel1.Text = QuabeLor.Strings.MioResources.Nome + ":";
			this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbNome
			// 
			this.tbNome.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.String;
			this.tbNome.DecimalPlaces = 2;
			this.tbNome.HasSearchDelay = false;
			this.tbNome.HourFormat = "HH:MM";
			this.tbNome.Location = new System.Drawing.Point(139, 129);
			this.tbNome.Name = "tbNome";
			this.tbNome.Size = new System.Drawing.Size(292, 21);
			this.tbNome.TabIndex = 13;
			// 
			// mioLabel5
			// 
			this.mioLabel5.AutoEllipsis = true;
			this.mioLabel5.DoNotTranslate = false;
			this.mioLabel5.IsTranslated = false;
			this.mioLabel5.Location = new System.Drawing.Point(312, 95);
			this.mioLabel5.Name = "mioLabel5";
			this.mioLabel5.Size = new System.Drawing.Size(32, 13);
			this.mioLabel5.TabIndex = 11;
			this.mioLabel5.Text = QuabeLor.Strings.MioResources.Fim + ":";
			this.mioLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// mioLabel7
			// 
			this.mioLabel7.AutoEllipsis = true;
			this.mioLabel7.DoNotTranslate = false;
			this.mioLabel7.IsTranslated = false;
			this.mioLabel7.Location = new System.Drawing.Point(176, 95);
			this.mioLabel7.Name = "mioLabel7";
			this.mioLabel7.Size = new System.Drawing.Size(38, 13);
			this.mioLabel7.TabIndex = 9;
			this.mioLabel7.Text = QuabeLor.Strings.MioResources.Inicio + ":";
			this.mioLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbFim
			// 
			this.tbFim.CustomFormat = "dd-MM-yyyy";
			this.tbFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.tbFim.Location = new System.Drawing.Point(349, 91);
			this.tbFim.Name = "tbFim";
			this.tbFim.Size = new System.Drawing.Size(83, 21);
			this.tbFim.TabIndex = 12;
			this.tbFim.ValueChanged += new System.EventHandler(this.tbFim_ValueChanged);
			// 
			// tbInicio
			// 
			this.tbInicio.CustomFormat = "dd-MM-yyyy";
			this.tbInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.tbInicio.Location = new System.Drawing.Point(220, 91);
			this.tbInicio.Name = "tbInicio";
			this.tbInicio.Size = new System.Drawing.Size(87, 21);
			this.tbInicio.TabIndex = 10;
			this.tbInicio.ValueChanged += new System.EventHandler(this.tbInicio_ValueChanged);
			// 
			// chkActivo
			// 
			this.chkActivo.AutoSize = true;
			this.chkActivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkActivo.Location = new System.Drawing.Point(98, 94);
			this.chkActivo.Name = "chkActivo";
			this.chkActivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.chkActivo.Size = new System.Drawing.Size(56, 17);
			this.chkActivo.TabIndex = 8;
			this.chkActivo.Text = QuabeLor.Strings.MioResources.Activo;
			this.chkActivo.UseVisualStyleBackColor = true;
			// 
			// frmAgendaAssistenteNew
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(532, 346);
			this.Controls.Add(this.mioWizard1);
			this.Name = "frmAgendaAssistenteNew";
			this.Text = QuabeLor.Strings.MioResources.Agenda + " " + QuabeLor.Strings.MioResources.Assistente;
			this.mioWizard1.ResumeLayout(false);
			this.mioPageProdutos.ResumeLayout(false);
			this.mioPageEscolher.ResumeLayout(false);
			this.mioPageEscolher.PerformLayout();
			this.ResumeLayout(false);
	
		}
	
		#endregion
	
		private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
		private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
		private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolher;
		private QuabeLor.Forms.Wizard.MioWizardPage mioPageProdutos;
		private QuabeLor.SIGE3.Gestor.Produtos.lvProdutos lvProdutos1;
		private QuabeLor.Forms.Common.MioLabel mioLabel5;
		private QuabeLor.Forms.Common.MioLabel mioLabel7;
		private QuabeLor.Forms.Common.MioDateTimePicker tbFim;
		private QuabeLor.Forms.Common.MioDateTimePicker tbInicio;
		private QuabeLor.Forms.Common.MioCheckBox chkActivo;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
		private QuabeLor.Forms.Common.MioTextBox tbNome;
	}
}
#pragma warning restore 1591
