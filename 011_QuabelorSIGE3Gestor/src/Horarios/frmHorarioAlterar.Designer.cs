namespace QuabeLor.SIGE3.Gestor.Horarios
{
	partial class frmHorarioAlterar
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHorarioAlterar));
			this.mioGpInfo = new QuabeLor.Forms.Containers.MioGroupBox();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.btAddSala = new QuabeLor.Forms.Common.MioBotao();
			this.btAddProfessor = new QuabeLor.Forms.Common.MioBotao();
			this.trvPerfis = new QuabeLor.Forms.Common.MioTreeView();
			this.imagens_arvore = new System.Windows.Forms.ImageList(this.components);
			this.miodpFim = new QuabeLor.Forms.Common.MioTextBox();
			this.miodpInicio = new QuabeLor.Forms.Common.MioTextBox();
			this.mioLbHoraInicio = new QuabeLor.Forms.Common.MioLabel();
			this.miolbHoraFim = new QuabeLor.Forms.Common.MioLabel();
			this.miolbDiaSemana = new QuabeLor.Forms.Common.MioLabel();
			this.mioCBDiaSemana = new QuabeLor.Forms.Common.MioComboBox();
			this.miolbDisciplina = new QuabeLor.Forms.Common.MioLabel();
			this.mioCbDisciplinas = new QuabeLor.Forms.Common.MioComboBox();
			this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
			this.botCancel = new QuabeLor.Forms.Common.MioBotao();
			this.botOk = new QuabeLor.Forms.Common.MioBotao();
			this.mioGpInfo.SuspendLayout();
			this.mioGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioGpInfo
			// 
			this.mioGpInfo.Controls.Add(this.mioLabel1);
			this.mioGpInfo.Controls.Add(this.btAddSala);
			this.mioGpInfo.Controls.Add(this.btAddProfessor);
			this.mioGpInfo.Controls.Add(this.trvPerfis);
			this.mioGpInfo.Controls.Add(this.miodpFim);
			this.mioGpInfo.Controls.Add(this.miodpInicio);
			this.mioGpInfo.Controls.Add(this.mioLbHoraInicio);
			this.mioGpInfo.Controls.Add(this.miolbHoraFim);
			this.mioGpInfo.Controls.Add(this.miolbDiaSemana);
			this.mioGpInfo.Controls.Add(this.mioCBDiaSemana);
			this.mioGpInfo.Controls.Add(this.miolbDisciplina);
			this.mioGpInfo.Controls.Add(this.mioCbDisciplinas);
			this.mioGpInfo.DoNotTranslate = false;
			this.mioGpInfo.Location = new System.Drawing.Point(12, 12);
			this.mioGpInfo.Name = "mioGpInfo";
			this.mioGpInfo.Size = new System.Drawing.Size(352, 363);
			this.mioGpInfo.TabIndex = 2;
			this.mioGpInfo.TabStop = false;
			this.mioGpInfo.Text = "Alterar Horário";
			// 
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(24, 115);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(93, 13);
			this.mioLabel1.TabIndex = 44;
			this.mioLabel1.Text = "Salas/Professores";
			this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btAddSala
			// 
			this.btAddSala.CheckPermission = true;
			this.btAddSala.CommandID = 0L;
			this.btAddSala.CommandKey = "";
			this.btAddSala.DefaultButton = false;
			this.btAddSala.Enabled2 = true;
			this.btAddSala.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.btAddSala.Icone = ((System.Drawing.Icon)(resources.GetObject("btAddSala.Icone")));
			this.btAddSala.IconKey = null;
			this.btAddSala.Image = ((System.Drawing.Image)(resources.GetObject("btAddSala.Image")));
			this.btAddSala.IsTranslated = false;
			this.btAddSala.Location = new System.Drawing.Point(160, 326);
			this.btAddSala.Name = "btAddSala";
			this.btAddSala.ShortcutText = "";
			this.btAddSala.ShowShortcut = false;
			this.btAddSala.Size = new System.Drawing.Size(75, 28);
			this.btAddSala.TabIndex = 43;
			this.btAddSala.Text = "Salas";
			this.btAddSala.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btAddSala.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
			this.btAddSala.UseVisualStyleBackColor = true;
			this.btAddSala.Click += new System.EventHandler(this.btAddSala_Click);
			// 
			// btAddProfessor
			// 
			this.btAddProfessor.CheckPermission = true;
			this.btAddProfessor.CommandID = 0L;
			this.btAddProfessor.CommandKey = "";
			this.btAddProfessor.DefaultButton = false;
			this.btAddProfessor.Enabled2 = true;
			this.btAddProfessor.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.btAddProfessor.Icone = ((System.Drawing.Icon)(resources.GetObject("btAddProfessor.Icone")));
			this.btAddProfessor.IconKey = null;
			this.btAddProfessor.Image = ((System.Drawing.Image)(resources.GetObject("btAddProfessor.Image")));
			this.btAddProfessor.IsTranslated = false;
			this.btAddProfessor.Location = new System.Drawing.Point(241, 326);
			this.btAddProfessor.Name = "btAddProfessor";
			this.btAddProfessor.ShortcutText = "";
			this.btAddProfessor.ShowShortcut = false;
			this.btAddProfessor.Size = new System.Drawing.Size(93, 28);
			this.btAddProfessor.TabIndex = 41;
			this.btAddProfessor.Text = "Professores";
			this.btAddProfessor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btAddProfessor.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Normal;
			this.btAddProfessor.UseVisualStyleBackColor = true;
			this.btAddProfessor.Click += new System.EventHandler(this.btAddProfessor_Click);
			// 
			// trvPerfis
			// 
			this.trvPerfis.ImageIndex = 0;
			this.trvPerfis.ImageList = this.imagens_arvore;
			this.trvPerfis.Location = new System.Drawing.Point(25, 132);
			this.trvPerfis.Name = "trvPerfis";
			this.trvPerfis.RightToLeftLayout = true;
			this.trvPerfis.SelectedImageIndex = 0;
			this.trvPerfis.ShowNodeToolTips = true;
			this.trvPerfis.Size = new System.Drawing.Size(310, 188);
			this.trvPerfis.TabIndex = 39;
			this.trvPerfis.UseDefaultTreeSorter = false;
			// 
			// imagens_arvore
			// 
			this.imagens_arvore.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imagens_arvore.ImageSize = new System.Drawing.Size(16, 16);
			this.imagens_arvore.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// miodpFim
			// 
			this.miodpFim.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Hora;
			this.miodpFim.DecimalPlaces = 2;
			this.miodpFim.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.miodpFim.HasSearchDelay = false;
			this.miodpFim.HourFormat = "HH:MM";
			this.miodpFim.Location = new System.Drawing.Point(25, 88);
			this.miodpFim.Name = "miodpFim";
			this.miodpFim.Size = new System.Drawing.Size(62, 23);
			this.miodpFim.TabIndex = 19;
			this.miodpFim.Text = "18:05";
			// 
			// miodpInicio
			// 
			this.miodpInicio.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.Hora;
			this.miodpInicio.DecimalPlaces = 2;
			this.miodpInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.miodpInicio.HasSearchDelay = false;
			this.miodpInicio.HourFormat = "HH:MM";
			this.miodpInicio.Location = new System.Drawing.Point(25, 40);
			this.miodpInicio.Name = "miodpInicio";
			this.miodpInicio.Size = new System.Drawing.Size(62, 23);
			this.miodpInicio.TabIndex = 18;
			this.miodpInicio.Text = "18:05";
			// 
			// mioLbHoraInicio
			// 
			this.mioLbHoraInicio.AutoEllipsis = true;
			this.mioLbHoraInicio.AutoSize = true;
			this.mioLbHoraInicio.DoNotTranslate = false;
			this.mioLbHoraInicio.IsTranslated = false;
			this.mioLbHoraInicio.Location = new System.Drawing.Point(22, 23);
			this.mioLbHoraInicio.Name = "mioLbHoraInicio";
			this.mioLbHoraInicio.Size = new System.Drawing.Size(63, 13);
			this.mioLbHoraInicio.TabIndex = 13;
			this.mioLbHoraInicio.Text = "Hora Início:";
			// 
			// miolbHoraFim
			// 
			this.miolbHoraFim.AutoEllipsis = true;
			this.miolbHoraFim.AutoSize = true;
			this.miolbHoraFim.DoNotTranslate = false;
			this.miolbHoraFim.IsTranslated = false;
			this.miolbHoraFim.Location = new System.Drawing.Point(22, 72);
			this.miolbHoraFim.Name = "miolbHoraFim";
			this.miolbHoraFim.Size = new System.Drawing.Size(52, 13);
			this.miolbHoraFim.TabIndex = 12;
			this.miolbHoraFim.Text = "Hora Fim:";
			// 
			// miolbDiaSemana
			// 
			this.miolbDiaSemana.AutoEllipsis = true;
			this.miolbDiaSemana.AutoSize = true;
			this.miolbDiaSemana.DoNotTranslate = false;
			this.miolbDiaSemana.IsTranslated = false;
			this.miolbDiaSemana.Location = new System.Drawing.Point(107, 72);
			this.miolbDiaSemana.Name = "miolbDiaSemana";
			this.miolbDiaSemana.Size = new System.Drawing.Size(83, 13);
			this.miolbDiaSemana.TabIndex = 11;
			this.miolbDiaSemana.Text = "Dia da Semana:";
			// 
			// mioCBDiaSemana
			// 
			this.mioCBDiaSemana.AutoSort = false;
			this.mioCBDiaSemana.DoNotTranslate = true;
			this.mioCBDiaSemana.DoNotTranslateEnums = false;
			this.mioCBDiaSemana.FormattingEnabled = true;
			this.mioCBDiaSemana.IsTranslated = false;
			this.mioCBDiaSemana.Location = new System.Drawing.Point(110, 89);
			this.mioCBDiaSemana.Name = "mioCBDiaSemana";
			this.mioCBDiaSemana.SearchCriteriaSTR = "Critério Pesquisa:";
			this.mioCBDiaSemana.ShowSearchToolTip = true;
			this.mioCBDiaSemana.Size = new System.Drawing.Size(168, 21);
			this.mioCBDiaSemana.Sorter = null;
			this.mioCBDiaSemana.TabIndex = 10;
			// 
			// miolbDisciplina
			// 
			this.miolbDisciplina.AutoEllipsis = true;
			this.miolbDisciplina.AutoSize = true;
			this.miolbDisciplina.DoNotTranslate = false;
			this.miolbDisciplina.IsTranslated = false;
			this.miolbDisciplina.Location = new System.Drawing.Point(107, 23);
			this.miolbDisciplina.Name = "miolbDisciplina";
			this.miolbDisciplina.Size = new System.Drawing.Size(55, 13);
			this.miolbDisciplina.TabIndex = 7;
			this.miolbDisciplina.Text = "Disciplina:";
			// 
			// mioCbDisciplinas
			// 
			this.mioCbDisciplinas.AutoSort = true;
			this.mioCbDisciplinas.DoNotTranslate = true;
			this.mioCbDisciplinas.DoNotTranslateEnums = false;
			this.mioCbDisciplinas.FormattingEnabled = true;
			this.mioCbDisciplinas.IsTranslated = false;
			this.mioCbDisciplinas.Location = new System.Drawing.Point(110, 40);
			this.mioCbDisciplinas.Name = "mioCbDisciplinas";
			this.mioCbDisciplinas.SearchCriteriaSTR = "Critério Pesquisa:";
			this.mioCbDisciplinas.ShowSearchToolTip = true;
			this.mioCbDisciplinas.Size = new System.Drawing.Size(168, 21);
			this.mioCbDisciplinas.Sorter = null;
			this.mioCbDisciplinas.TabIndex = 2;
			// 
			// mioGroupBox1
			// 
			this.mioGroupBox1.Controls.Add(this.botCancel);
			this.mioGroupBox1.Controls.Add(this.botOk);
			this.mioGroupBox1.DoNotTranslate = false;
			this.mioGroupBox1.Location = new System.Drawing.Point(12, 382);
			this.mioGroupBox1.Name = "mioGroupBox1";
			this.mioGroupBox1.Size = new System.Drawing.Size(352, 46);
			this.mioGroupBox1.TabIndex = 13;
			this.mioGroupBox1.TabStop = false;
			// 
			// botCancel
			// 
			this.botCancel.CheckPermission = false;
			this.botCancel.CommandID = 0L;
			this.botCancel.CommandKey = "";
			this.botCancel.DefaultButton = false;
			this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.botCancel.Enabled2 = true;
			this.botCancel.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
			this.botCancel.IconKey = null;
			this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
			this.botCancel.IsTranslated = false;
			this.botCancel.Location = new System.Drawing.Point(241, 12);
			this.botCancel.Name = "botCancel";
			this.botCancel.ShortcutText = "";
			this.botCancel.ShowShortcut = false;
			this.botCancel.Size = new System.Drawing.Size(93, 28);
			this.botCancel.TabIndex = 9;
			this.botCancel.Text = "Cancelar";
			this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botCancel.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Cancel;
			this.botCancel.UseVisualStyleBackColor = true;
			// 
			// botOk
			// 
			this.botOk.CheckPermission = true;
			this.botOk.CommandID = 0L;
			this.botOk.CommandKey = "";
			this.botOk.DefaultButton = true;
			this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.botOk.Enabled2 = true;
			this.botOk.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.Normal;
			this.botOk.Icone = ((System.Drawing.Icon)(resources.GetObject("botOk.Icone")));
			this.botOk.IconKey = null;
			this.botOk.Image = ((System.Drawing.Image)(resources.GetObject("botOk.Image")));
			this.botOk.IsTranslated = false;
			this.botOk.Location = new System.Drawing.Point(160, 12);
			this.botOk.Name = "botOk";
			this.botOk.ShortcutText = "";
			this.botOk.ShowShortcut = false;
			this.botOk.Size = new System.Drawing.Size(75, 28);
			this.botOk.TabIndex = 7;
			this.botOk.Text = "Ok";
			this.botOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.botOk.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.Ok;
			this.botOk.UseVisualStyleBackColor = true;
			// 
			// frmHorarioAlterar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 438);
			this.Controls.Add(this.mioGroupBox1);
			this.Controls.Add(this.mioGpInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmHorarioAlterar";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Horário";
			this.mioGpInfo.ResumeLayout(false);
			this.mioGpInfo.PerformLayout();
			this.mioGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private QuabeLor.Forms.Containers.MioGroupBox mioGpInfo;
		private QuabeLor.Forms.Common.MioTextBox miodpFim;
		private QuabeLor.Forms.Common.MioTextBox miodpInicio;
		private QuabeLor.Forms.Common.MioLabel mioLbHoraInicio;
		private QuabeLor.Forms.Common.MioLabel miolbHoraFim;
		private QuabeLor.Forms.Common.MioLabel miolbDiaSemana;
		private QuabeLor.Forms.Common.MioComboBox mioCBDiaSemana;
		private QuabeLor.Forms.Common.MioLabel miolbDisciplina;
		private QuabeLor.Forms.Common.MioComboBox mioCbDisciplinas;
		private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
		private QuabeLor.Forms.Common.MioBotao botOk;
		protected QuabeLor.Forms.Common.MioBotao botCancel;
		private QuabeLor.Forms.Common.MioTreeView trvPerfis;
		protected QuabeLor.Forms.Common.MioBotao btAddSala;
		protected QuabeLor.Forms.Common.MioBotao btAddProfessor;
		private System.Windows.Forms.ImageList imagens_arvore;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
	}
}
