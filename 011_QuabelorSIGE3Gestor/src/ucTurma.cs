/*
 * A WinForms user control for editing a Turma record: it holds its own copy of the record, binds
 * the record's fields to a text box and combo boxes, and lists the record's disciplines on a
 * second tab. Reading the Turma property creates a new record against the shared application
 * database when none is held, then blanks its name through CleanRecord. Assigning the property
 * stores the result of Clone() rather than the object passed in. In design mode the getter returns
 * null and the setter does nothing. DefineDataBind fills each combo from a list lookup, sorts the
 * year combo by numeric Nome, and shows or hides the establishment selector according to the
 * system's operating mode.
 */
using System;
using System.Reflection;

using QuabeLor.Business.Turmas;
using QuabeLor.Business.Turmas.Ciclos;

using QuabeLor.SIGE3.Gestor.Turmas;

using QuabeLor.Business;

namespace QuabeLor.SIGE3.Gestor
{
	public class ucTurma : QuabeLor.Forms.RecordBase
	{
		private QuabeLor.Forms.Common.MioLabel mioLabel2;
		private QuabeLor.Forms.Common.MioTextBox tbTurma;
		private QuabeLor.Forms.Common.MioLabel mioLabel1;
		private QuabeLor.Forms.Common.MioRadioGroup rbSexo;
		private QuabeLor.Forms.Common.MioLabel mioLabel3;
		private QuabeLor.Forms.Common.MioComboBox cmbRegime;

		/// <summary>
		/// The record being edited; null until the Turma getter creates one or the setter assigns
		/// one.
		/// </summary>
		private Business.Turmas.Turma _turma;
		private QuabeLor.Forms.Common.MioComboBox cbDirector;
		private QuabeLor.Forms.Common.MioLabel mioLabel4;
		private QuabeLor.Forms.Common.MioComboBox cbPerfilPublicacao;
		private QuabeLor.Forms.Common.MioLabel mioLabel5;
		private QuabeLor.Forms.Common.MioLabel mioLabel6;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private QuabeLor.Forms.Common.MioComboBox cbPerfilAvaliacao;
		private QuabeLor.Forms.Common.MioListBox lbDisciplinas;
		private QuabeLor.Forms.Common.MioBotao mioBotao1;
		private QuabeLor.Forms.Common.MioComboBox cmbCiclo;
		private QuabeLor.Forms.Common.MioLabel mioLabel7;
        private QuabeLor.Forms.Common.MioLabel lbEntidade;
        private QuabeLor.Forms.Common.MioComboBox cbEntidade;
        private QuabeLor.Forms.Common.MioComboBox cbAno;
		private System.ComponentModel.IContainer components = null;

		public ucTurma()
		{
			// InitializeComponent must run first, because the lines below set text on controls it
			// creates and replace the designer's fixed labels with resource strings.
			InitializeComponent();
			
			mioLabel2.Text = QuabeLor.Strings.MioResources.Ano + ":";
			mioLabel1.Text = QuabeLor.Strings.MioResources.Turma + ":";
			rbSexo.Text = QuabeLor.Strings.MioResources.Turma;

            lbEntidade.Text = QuabeLor.Strings.MioResources.Entidade + ":";
            cbEntidade.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;

			cmbCiclo.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
			mioLabel7.Text = QuabeLor.Strings.MioResources.Ciclo + ":";

			cbAno.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;

			cbPerfilAvaliacao.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
			mioLabel6.Text = QuabeLor.Strings.MioResources.PerfilAvaliacao + ":";

			cbPerfilPublicacao.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
			mioLabel5.Text = QuabeLor.Strings.MioResources.PerfilPublicacao + ":";

			cbDirector.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
			mioLabel4.Text = QuabeLor.Strings.MioResources.DirectorTurma + ":";

			cmbRegime.SearchCriteriaSTR = QuabeLor.Strings.MioResources.CriterioPesquisa_;
			mioLabel3.Text = QuabeLor.Strings.MioResources.RegimeEnsino + ":";

			tabPage1.Text = QuabeLor.Strings.MioResources.Geral;
			tabPage2.Text = QuabeLor.Strings.MioResources.Disciplinas;
			mioBotao1.Text = QuabeLor.Strings.MioResources.AlterarDisciplinas;
		}

		#region Public 

		/// <summary>
		/// Hidden from the designer's property grid.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Business.Turmas.Turma Turma
		{
			get
			{
				return GetTurma();
			}

			set
			{
				SetTurma(value);
			}
		}

		#endregion

		#region Private

		private Business.Turmas.Turma GetTurma()
		{
			// In design mode no record is created, so the designer never reaches the database.
			if (QuabeLor.MioEnv.InDesignMode)
				return null;

			if (_turma != null)
				return _turma;

			// CleanRecord reads Turma again, but _turma is already set by then, so the getter
			// returns it and does not recurse.
			_turma = new Business.Turmas.Turma(Sige3.Business.Sige3AppBase.Database);

			CleanRecord();

			return _turma;
		}

		private void SetTurma(Business.Turmas.Turma value)
		{
			if (QuabeLor.MioEnv.InDesignMode)
				return;

			_turma = value;

			// A null value leaves _turma null, so the next read creates a fresh record.
			if (_turma != null)
				_turma = _turma.Clone();
		}


		#endregion

		#region Base

		protected override void CleanRecord()
		{
			// Goes through the property rather than _turma, so a record is created first if none
			// exists.
			this.Turma.Nome = "";
		}

        /// <summary>
        /// Sort comparer for the year combo. Nulls come first, and items of different types return
        /// -1. Otherwise it reads each item's public Nome property by reflection and compares the
        /// values as integers, so "9" sorts before "10", unlike string order.
        /// </summary>
        private int ItemValueComparer(object i1, object i2)
        {
            if (i1 == null && i2 != null)
                return -1;

            if (i1 != null && i2 == null)
                return 1;

            if (i1 == null && i2 == null)
                return 0;


            Type t1 = i1.GetType();
            if (i2.GetType() != t1)
                return -1;

            // The item type must have a public Nome property, since both values are read through
            // it.
            PropertyInfo aInfo = t1.GetProperty("Nome");
            object v1 = aInfo.GetValue(i1, null);
            object v2 = aInfo.GetValue(i2, null);

            if (v1 == null && v2 != null)
                return -1;

            if (v1 != null && v2 == null)
                return 1;

            if (v1 == null && v2 == null)
                return 0;

            int n1;
            // A Nome that does not parse as an integer counts as greater. If both fail to parse,
            // the result is 1 in either order.
            if (!int.TryParse(v1.ToString(), out n1))
                return 1;

            int n2;
            if (!int.TryParse(v2.ToString(), out n2))
                return -1;

            if ((n1 - n2) == 0)
                return 0;

            if (n1 > n2)
                return 1;

            return -1;
        }

		protected override void DefineDataBind()
		{
			// The base setup runs before this control's bindings.
			base.DefineDataBind();

			// Each DataBind takes the record, the record property to bind, the item list, the
			// display member and the value member.
			cmbCiclo.DataBind(Turma, "refCiclo", TurmaCicloList.SelectAll(Sige3.Business.Sige3AppBase.Database).AsGeneric, "Nome", "ID");

			tbTurma.DataBind(Turma, "Nome");
            cbAno.Sorter = ItemValueComparer;
            cbAno.DataBind(Turma, "refAno", Business.NotasFaltas.AnoList.SelectAll(Sige3.Business.Sige3AppBase.Database).AsGeneric, "Nome", "ID");
			cmbRegime.DataBind(Turma, "refRegime", Business.RegimeEnsinos.RegimeEnsinoList.GetAll().AsGeneric, "Nome", "ID");

			// Only users of type Professor are offered, and their value member is UtilizadorID
			// instead of ID.
			cbDirector.DataBind(Turma, "refDirectorTurma", Business.Utilizadores.UtilizadorList.GetByTipo(Business.Utilizadores.UtilizadorTipos.Professor).AsGeneric, "Nome", "UtilizadorID");
			cbPerfilAvaliacao.DataBind(Turma, "refNotasPerfilPeriodo", Business.NotasFaltas.NotasPerfilPeriodoList.AllAsGeneric, "Nome", "ID");
			cbPerfilPublicacao.DataBind(Turma, "refNotasPerfilPublicacao", Business.NotasFaltas.NotasPerfilPublicacaoList.AllAsGeneric, "Nome", "ID");

            // In per-establishment mode the establishment selector is bound and shown.
            if (Business.MioApplication.Params.ModoFuncionamentoSistema == Types.Enums.FuncionamentoSistemaTipos.PorEstabelecimento)
            {
                cbEntidade.DataBind(Turma, "refEstablecimento", Business.Entidades.EstablecimentoList.GetAll().AsGeneric, "Nome", "ID");
                lbEntidade.Visible = true;
                cbEntidade.Visible = true;
            }
            else
            {
                // In other modes the selector stays hidden, and a record with no establishment (0)
                // gets the default one.
                lbEntidade.Visible = false;
                cbEntidade.Visible = false;
                // Se não existir nenhuma entidade passa a ser a entidade default.
                if (this.Turma.refEstablecimento == 0)
                {
                    this.Turma.refEstablecimento = Business.Entidades.Establecimento.GetDefaultEntidade();
                }
            }

            // The discipline list is loaded after the bindings, from the same record.
            RefreshDisciplinas();
		}

		private void RefreshDisciplinas()
		{
			// The list is cleared first, so repeated calls do not duplicate items.
			lbDisciplinas.Items.Clear();
			foreach (Business.Disciplinas.Disciplina aDisciplina in Turma.GetDisciplinas())
			{
				lbDisciplinas.Items.Add(aDisciplina);
			}
		}

		#endregion

		#region Events

		private void mioBotao1_Click(object sender, EventArgs e)
		{
			// The discipline editor works on this control's record, and the list is reloaded
			// afterwards to show its changes.
			frmTurmaDisciplina.Run(Turma);
			RefreshDisciplinas();
		}

		#endregion Events
		
		#region  Component Designer generated code 

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer's component container is disposed here; the base class handles the
			// rest.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
			this.tbTurma = new QuabeLor.Forms.Common.MioTextBox();
			this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
			this.rbSexo = new QuabeLor.Forms.Common.MioRadioGroup();
			this.lbEntidade = new QuabeLor.Forms.Common.MioLabel();
			this.cbEntidade = new QuabeLor.Forms.Common.MioComboBox();
			this.cmbCiclo = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
			this.cbAno = new QuabeLor.Forms.Common.MioComboBox();
			this.cbPerfilAvaliacao = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
			this.cbPerfilPublicacao = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
			this.cbDirector = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
			this.cmbRegime = new QuabeLor.Forms.Common.MioComboBox();
			this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.mioBotao1 = new QuabeLor.Forms.Common.MioBotao();
			this.lbDisciplinas = new QuabeLor.Forms.Common.MioListBox();
			this.rbSexo.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mioLabel2
			// 
			this.mioLabel2.AutoEllipsis = true;
			this.mioLabel2.AutoSize = true;
			this.mioLabel2.DoNotTranslate = false;
			this.mioLabel2.IsTranslated = false;
			this.mioLabel2.Location = new System.Drawing.Point(18, 91);
			this.mioLabel2.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.mioLabel2.Name = "mioLabel2";
			this.mioLabel2.Size = new System.Drawing.Size(29, 13);
			this.mioLabel2.TabIndex = 2;
			this.mioLabel2.Text = "Ano:";
			// 
			// tbTurma
			// 
			this.tbTurma.DataType = QuabeLor.Forms.Common.MioTextBox.DataTypes.STRING;
			this.tbTurma.DecimalPlaces = 2;
			this.tbTurma.HasSearchDelay = false;
			this.tbTurma.HourFormat = "HH:MM";
			this.tbTurma.Location = new System.Drawing.Point(128, 122);
			this.tbTurma.Name = "tbTurma";
			this.tbTurma.Size = new System.Drawing.Size(180, 20);
			this.tbTurma.TabIndex = 2;
			// 
			// mioLabel1
			// 
			this.mioLabel1.AutoEllipsis = true;
			this.mioLabel1.AutoSize = true;
			this.mioLabel1.DoNotTranslate = false;
			this.mioLabel1.IsTranslated = false;
			this.mioLabel1.Location = new System.Drawing.Point(18, 125);
			this.mioLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			this.mioLabel1.Name = "mioLabel1";
			this.mioLabel1.Size = new System.Drawing.Size(40, 13);
			this.mioLabel1.TabIndex = 0;
			this.mioLabel1.Text = "Turma:";
			// 
			// rbSexo
			// 
			this.rbSexo.Controls.Add(this.lbEntidade);
			this.rbSexo.Controls.Add(this.cbEntidade);
			this.rbSexo.Controls.Add(this.cmbCiclo);
			this.rbSexo.Controls.Add(this.mioLabel7);
			this.rbSexo.Controls.Add(this.cbAno);
			this.rbSexo.Controls.Add(this.cbPerfilAvaliacao);
			this.rbSexo.Controls.Add(this.mioLabel6);
			this.rbSexo.Controls.Add(this.cbPerfilPublicacao);
			this.rbSexo.Controls.Add(this.mioLabel5);
			this.rbSexo.Controls.Add(this.cbDirector);
			this.rbSexo.Controls.Add(this.mioLabel4);
			this.rbSexo.Controls.Add(this.cmbRegime);
			this.rbSexo.Controls.Add(this.mioLabel3);
			this.rbSexo.Controls.Add(this.mioLabel2);
			this.rbSexo.Controls.Add(this.mioLabel1);
			this.rbSexo.Controls.Add(this.tbTurma);
			this.rbSexo.Location = new System.Drawing.Point(3, 6);
			this.rbSexo.Name = "rbSexo";
			this.rbSexo.Size = new System.Drawing.Size(324, 298);
			this.rbSexo.TabIndex = 0;
			this.rbSexo.TabStop = false;
			this.rbSexo.Text = "Turma";
			// 
			// lbEntidade
			// 
			this.lbEntidade.AutoEllipsis = true;
			this.lbEntidade.DoNotTranslate = false;
			this.lbEntidade.IsTranslated = false;
			this.lbEntidade.Location = new System.Drawing.Point(18, 264);
			this.lbEntidade.Name = "lbEntidade";
			this.lbEntidade.Size = new System.Drawing.Size(57, 21);
			this.lbEntidade.TabIndex = 38;
			this.lbEntidade.Text = "Entidade:";
			this.lbEntidade.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbEntidade.Visible = false;
			// 
			// cbEntidade
			// 
			this.cbEntidade.AutoSort = true;
			this.cbEntidade.DoNotTranslate = false;
			this.cbEntidade.DoNotTranslateEnums = false;
			this.cbEntidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbEntidade.FormattingEnabled = true;
			this.cbEntidade.IsTranslated = false;
			this.cbEntidade.Location = new System.Drawing.Point(128, 265);
			this.cbEntidade.Name = "cbEntidade";
			this.cbEntidade.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbEntidade.ShowSearchToolTip = true;
			this.cbEntidade.Size = new System.Drawing.Size(180, 21);
			this.cbEntidade.Sorter = null;
			this.cbEntidade.TabIndex = 37;
			this.cbEntidade.Visible = false;
			// 
			// cmbCiclo
			// 
			this.cmbCiclo.AutoSort = true;
			this.cmbCiclo.DoNotTranslate = true;
			this.cmbCiclo.DoNotTranslateEnums = false;
			this.cmbCiclo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbCiclo.FormattingEnabled = true;
			this.cmbCiclo.IsTranslated = false;
			this.cmbCiclo.Location = new System.Drawing.Point(128, 19);
			this.cmbCiclo.Name = "cmbCiclo";
			this.cmbCiclo.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cmbCiclo.ShowSearchToolTip = true;
			this.cmbCiclo.Size = new System.Drawing.Size(180, 21);
			this.cmbCiclo.Sorter = null;
			this.cmbCiclo.TabIndex = 36;
			// 
			// mioLabel7
			// 
			this.mioLabel7.AutoEllipsis = true;
			this.mioLabel7.AutoSize = true;
			this.mioLabel7.DoNotTranslate = false;
			this.mioLabel7.IsTranslated = false;
			this.mioLabel7.Location = new System.Drawing.Point(18, 27);
			this.mioLabel7.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.mioLabel7.Name = "mioLabel7";
			this.mioLabel7.Size = new System.Drawing.Size(33, 13);
			this.mioLabel7.TabIndex = 35;
			this.mioLabel7.Text = "Ciclo:";
			// 
			// cbAno
			// 
			this.cbAno.AutoSort = true;
			this.cbAno.DoNotTranslate = true;
			this.cbAno.DoNotTranslateEnums = false;
			this.cbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAno.FormattingEnabled = true;
			this.cbAno.IsTranslated = false;
			this.cbAno.Location = new System.Drawing.Point(128, 88);
			this.cbAno.Name = "cbAno";
			this.cbAno.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbAno.ShowSearchToolTip = true;
			this.cbAno.Size = new System.Drawing.Size(180, 21);
			this.cbAno.Sorter = null;
			this.cbAno.TabIndex = 34;
			// 
			// cbPerfilAvaliacao
			// 
			this.cbPerfilAvaliacao.AutoSort = true;
			this.cbPerfilAvaliacao.DoNotTranslate = true;
			this.cbPerfilAvaliacao.DoNotTranslateEnums = false;
			this.cbPerfilAvaliacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPerfilAvaliacao.FormattingEnabled = true;
			this.cbPerfilAvaliacao.IsTranslated = false;
			this.cbPerfilAvaliacao.Location = new System.Drawing.Point(128, 193);
			this.cbPerfilAvaliacao.Name = "cbPerfilAvaliacao";
			this.cbPerfilAvaliacao.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbPerfilAvaliacao.ShowSearchToolTip = true;
			this.cbPerfilAvaliacao.Size = new System.Drawing.Size(180, 21);
			this.cbPerfilAvaliacao.Sorter = null;
			this.cbPerfilAvaliacao.TabIndex = 33;
			// 
			// mioLabel6
			// 
			this.mioLabel6.AutoEllipsis = true;
			this.mioLabel6.AutoSize = true;
			this.mioLabel6.DoNotTranslate = false;
			this.mioLabel6.IsTranslated = false;
			this.mioLabel6.Location = new System.Drawing.Point(18, 196);
			this.mioLabel6.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.mioLabel6.Name = "mioLabel6";
			this.mioLabel6.Size = new System.Drawing.Size(98, 13);
			this.mioLabel6.TabIndex = 32;
			this.mioLabel6.Text = "Perfil de Avaliação:";
			// 
			// cbPerfilPublicacao
			// 
			this.cbPerfilPublicacao.AutoSort = true;
			this.cbPerfilPublicacao.DoNotTranslate = true;
			this.cbPerfilPublicacao.DoNotTranslateEnums = false;
			this.cbPerfilPublicacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPerfilPublicacao.FormattingEnabled = true;
			this.cbPerfilPublicacao.IsTranslated = false;
			this.cbPerfilPublicacao.Location = new System.Drawing.Point(128, 229);
			this.cbPerfilPublicacao.Name = "cbPerfilPublicacao";
			this.cbPerfilPublicacao.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbPerfilPublicacao.ShowSearchToolTip = true;
			this.cbPerfilPublicacao.Size = new System.Drawing.Size(180, 21);
			this.cbPerfilPublicacao.Sorter = null;
			this.cbPerfilPublicacao.TabIndex = 31;
			// 
			// mioLabel5
			// 
			this.mioLabel5.AutoEllipsis = true;
			this.mioLabel5.AutoSize = true;
			this.mioLabel5.DoNotTranslate = false;
			this.mioLabel5.IsTranslated = false;
			this.mioLabel5.Location = new System.Drawing.Point(18, 232);
			this.mioLabel5.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.mioLabel5.Name = "mioLabel5";
			this.mioLabel5.Size = new System.Drawing.Size(104, 13);
			this.mioLabel5.TabIndex = 30;
			this.mioLabel5.Text = "Perfil de Publicação:";
			// 
			// cbDirector
			// 
			this.cbDirector.AutoSort = true;
			this.cbDirector.DoNotTranslate = true;
			this.cbDirector.DoNotTranslateEnums = false;
			this.cbDirector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbDirector.FormattingEnabled = true;
			this.cbDirector.IsTranslated = false;
			this.cbDirector.Location = new System.Drawing.Point(128, 156);
			this.cbDirector.Name = "cbDirector";
			this.cbDirector.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cbDirector.ShowSearchToolTip = true;
			this.cbDirector.Size = new System.Drawing.Size(180, 21);
			this.cbDirector.Sorter = null;
			this.cbDirector.TabIndex = 29;
			// 
			// mioLabel4
			// 
			this.mioLabel4.AutoEllipsis = true;
			this.mioLabel4.AutoSize = true;
			this.mioLabel4.DoNotTranslate = false;
			this.mioLabel4.IsTranslated = false;
			this.mioLabel4.Location = new System.Drawing.Point(18, 159);
			this.mioLabel4.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.mioLabel4.Name = "mioLabel4";
			this.mioLabel4.Size = new System.Drawing.Size(89, 13);
			this.mioLabel4.TabIndex = 28;
			this.mioLabel4.Text = "Diretor de Turma:";
			// 
			// cmbRegime
			// 
			this.cmbRegime.AutoSort = true;
			this.cmbRegime.DoNotTranslate = true;
			this.cmbRegime.DoNotTranslateEnums = false;
			this.cmbRegime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbRegime.FormattingEnabled = true;
			this.cmbRegime.IsTranslated = false;
			this.cmbRegime.Location = new System.Drawing.Point(128, 54);
			this.cmbRegime.Name = "cmbRegime";
			this.cmbRegime.SearchCriteriaSTR = "Critério Pesquisa:";
			this.cmbRegime.ShowSearchToolTip = true;
			this.cmbRegime.Size = new System.Drawing.Size(180, 21);
			this.cmbRegime.Sorter = null;
			this.cmbRegime.TabIndex = 27;
			// 
			// mioLabel3
			// 
			this.mioLabel3.AutoEllipsis = true;
			this.mioLabel3.AutoSize = true;
			this.mioLabel3.DoNotTranslate = false;
			this.mioLabel3.IsTranslated = false;
			this.mioLabel3.Location = new System.Drawing.Point(18, 57);
			this.mioLabel3.Margin = new System.Windows.Forms.Padding(8, 0, 3, 3);
			this.mioLabel3.Name = "mioLabel3";
			this.mioLabel3.Size = new System.Drawing.Size(96, 13);
			this.mioLabel3.TabIndex = 3;
			this.mioLabel3.Text = "Regime de Ensino:";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(341, 348);
			this.tabControl1.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.rbSexo);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(333, 322);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Geral";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.mioBotao1);
			this.tabPage2.Controls.Add(this.lbDisciplinas);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(333, 322);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Disciplinas";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// mioBotao1
			// 
			this.mioBotao1.ActionType = QuabeLor.Types.Enums.ActionType.HELP;
			this.mioBotao1.CheckPermission = true;
			this.mioBotao1.CommandKey = "";
			this.mioBotao1.DefaultButton = false;
			this.mioBotao1.Enabled2 = true;
			this.mioBotao1.Formato = QuabeLor.Forms.Common.MioBotao.Formatos.TEXTO;
			this.mioBotao1.Icone = null;
			this.mioBotao1.IconKey = null;
			this.mioBotao1.Image = null;
			this.mioBotao1.IsTranslated = false;
			this.mioBotao1.Location = new System.Drawing.Point(179, 220);
			this.mioBotao1.Name = "mioBotao1";
			this.mioBotao1.ShortcutText = "";
			this.mioBotao1.ShowShortcut = false;
			this.mioBotao1.Size = new System.Drawing.Size(139, 27);
			this.mioBotao1.TabIndex = 1;
			this.mioBotao1.Text = "Alterar Disciplinas";
			this.mioBotao1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.mioBotao1.Tipo = QuabeLor.Forms.Common.MioBotao.Tipos.NORMAL;
			this.mioBotao1.UseVisualStyleBackColor = false;
			this.mioBotao1.Click += new System.EventHandler(this.mioBotao1_Click);
			// 
			// lbDisciplinas
			// 
			this.lbDisciplinas.FormattingEnabled = true;
			this.lbDisciplinas.Location = new System.Drawing.Point(17, 15);
			this.lbDisciplinas.Name = "lbDisciplinas";
			this.lbDisciplinas.PreviousSearchItemIndex = 0;
			this.lbDisciplinas.PreviousSearchItemSelected = false;
			this.lbDisciplinas.Size = new System.Drawing.Size(301, 199);
			this.lbDisciplinas.TabIndex = 0;
			// 
			// ucTurma
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl1);
			this.Name = "ucTurma";
			this.Size = new System.Drawing.Size(341, 348);
			this.rbSexo.ResumeLayout(false);
			this.rbSexo.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
        #endregion
    }
}
