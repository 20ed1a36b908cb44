/*
 * Lets the user edit one NotasUtilizador record: period, discipline, grade, unjustified and
 * justified absences, and observations. The constructor builds the controls first. It then
 * replaces the fixed designer label texts with resource strings and sets the security action and
 * title. DataBind overrides the base hook and ties each control to an Item property named by a
 * string. Item is a typed view of the base item, so every binding assumes the base holds a
 * NotasUtilizador.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Disciplinas;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
	/// <summary>
	/// <para>ItemViewer para dar entrada de Notas.</para>
	/// </summary>
	public class ivNotas : Forms.NewForms.ItemViewer
	{
		/// <summary>
		/// Labels for the inputs, top to bottom: Periodo, Disciplina, Nota, FaltasInjustificadas,
		/// FaltasJustificadas, Observacoes. The constructor overwrites the designer texts.
		/// </summary>
		Forms.NewForms.CommonControls.CLabel cLabel1;
		Forms.NewForms.CommonControls.CLabel cLabel4;
		Forms.NewForms.CommonControls.CLabel cLabel3;
		Forms.NewForms.CommonControls.CLabel cLabel2;
		Forms.NewForms.CommonControls.CLabel cLabel6;
		Forms.NewForms.CommonControls.CLabel cLabel5;
		Forms.NewForms.CommonControls.CComboBox cmbDisciplina;
		Forms.NewForms.CommonControls.CComboBox cmbPeriodo;
		Forms.NewForms.CommonControls.CTextBox txtNota;
		Forms.NewForms.CommonControls.CNumericUpAndDownInt nudFaltasJus;
		Forms.NewForms.CommonControls.CNumericUpAndDownInt nudFaltasInj;
		Forms.NewForms.CommonControls.CTextBox txtObs;
		private IContainer components = null;

		public ivNotas()
			: base()
		{
			// Must come before the text assignments below, because the label fields stay null
			// until this call creates them.
			this.InitializeComponent();

			this.cLabel1.Text = Strings.MioResources.Periodo;
			this.cLabel2.Text = Strings.MioResources.Disciplina;
			this.cLabel3.Text = Strings.MioResources.Nota;
			this.cLabel4.Text = Strings.MioResources.FaltasInjustificadas;
			this.cLabel5.Text = Strings.MioResources.FaltasJustificadas;
			this.cLabel6.Text = Strings.MioResources.Observacoes;

			this.btnCancel.Text = Strings.MioResources.Cancel;
			this.btnOk.Text = Strings.MioResources.Ok;

			this.Action = SecurityNS.Securities.NotasFaltasHorarios.Notas;
			this.Title = Strings.MioResources.Nota;
		}

		#region Properties

		/// <summary>
		/// <para>NotasUtilizador actual.</para>
		/// </summary>
		public NotasUtilizador Item
		{
			get
			{
				// Uses as rather than a cast, so a base item of another type gives null instead of
				// throwing.
				return base.Item as NotasUtilizador;
			}
			set
			{
				base.Item = value;
			}
		}

		#endregion

		#region IDataRenderer Members

		/// <summary>
		/// <para>Preenche os controlos com os dados do actual Item.</para>
		/// </summary>
		protected override void DataBind()
		{
			// Runs the base binding first. The property names passed to Bind are plain strings the
			// compiler cannot check, so renaming a NotasUtilizador property must be matched here.
			base.DataBind();

			// For the combo boxes, the generic argument names the list type and the string names
			// the Item property the selection is tied to.
			this.cmbPeriodo.Bind<NotasPeriodoList>(this.Item, "refNotasPeriodo");
			this.cmbDisciplina.Bind<DisciplinaList>(this.Item, "refDisciplina");
			this.txtNota.Bind(this.Item, "Nota");
			this.txtObs.Bind(this.Item, "Observacao");
			this.nudFaltasInj.Bind(this.Item, "FaltasInjustificadas");
			this.nudFaltasJus.Bind(this.Item, "FaltasJustificadas");
		}

		#endregion

		#region desnhecessário

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check lets Dispose run even if InitializeComponent never created the
			// container. When disposing is false, only the base is disposed.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cmbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.cmbDisciplina = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.txtNota = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.nudFaltasInj = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
			this.nudFaltasJus = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
			this.txtObs = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFaltasInj)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFaltasJus)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.txtObs);
			this.panel1.Controls.Add(this.nudFaltasJus);
			this.panel1.Controls.Add(this.nudFaltasInj);
			this.panel1.Controls.Add(this.txtNota);
			this.panel1.Controls.Add(this.cmbDisciplina);
			this.panel1.Controls.Add(this.cmbPeriodo);
			this.panel1.Controls.Add(this.cLabel6);
			this.panel1.Controls.Add(this.cLabel5);
			this.panel1.Controls.Add(this.cLabel4);
			this.panel1.Controls.Add(this.cLabel3);
			this.panel1.Controls.Add(this.cLabel2);
			this.panel1.Controls.Add(this.cLabel1);
			this.panel1.Size = new System.Drawing.Size(294, 264);
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(9, 12);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(45, 13);
			this.cLabel1.TabIndex = 0;
			this.cLabel1.Text = "Período";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(9, 41);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(52, 13);
			this.cLabel2.TabIndex = 1;
			this.cLabel2.Text = "Disciplina";
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(9, 68);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(30, 13);
			this.cLabel3.TabIndex = 2;
			this.cLabel3.Text = "Nota";
			// 
			// cLabel4
			// 
			this.cLabel4.AutoSize = true;
			this.cLabel4.Location = new System.Drawing.Point(9, 94);
			this.cLabel4.Name = "cLabel4";
			this.cLabel4.Size = new System.Drawing.Size(99, 13);
			this.cLabel4.TabIndex = 3;
			this.cLabel4.Text = "Faltas Injustificadas";
			// 
			// cLabel5
			// 
			this.cLabel5.AutoSize = true;
			this.cLabel5.Location = new System.Drawing.Point(9, 121);
			this.cLabel5.Name = "cLabel5";
			this.cLabel5.Size = new System.Drawing.Size(93, 13);
			this.cLabel5.TabIndex = 4;
			this.cLabel5.Text = "Faltas Justificadas";
			// 
			// cLabel6
			// 
			this.cLabel6.AutoSize = true;
			this.cLabel6.Location = new System.Drawing.Point(9, 138);
			this.cLabel6.Name = "cLabel6";
			this.cLabel6.Size = new System.Drawing.Size(70, 13);
			this.cLabel6.TabIndex = 5;
			this.cLabel6.Text = "Observações";
			// 
			// cmbPeriodo
			// 
			this.cmbPeriodo.CanHaveNull = false;
			this.cmbPeriodo.ConstrutorVazio = false;
			this.cmbPeriodo.DisableSearch = false;
			this.cmbPeriodo.FormattingEnabled = true;
			this.cmbPeriodo.Location = new System.Drawing.Point(79, 9);
			this.cmbPeriodo.Name = "cmbPeriodo";
			this.cmbPeriodo.NullName = null;
			this.cmbPeriodo.Size = new System.Drawing.Size(204, 21);
			this.cmbPeriodo.TabIndex = 6;
			// 
			// cmbDisciplina
			// 
			this.cmbDisciplina.CanHaveNull = false;
			this.cmbDisciplina.ConstrutorVazio = false;
			this.cmbDisciplina.DisableSearch = false;
			this.cmbDisciplina.FormattingEnabled = true;
			this.cmbDisciplina.Location = new System.Drawing.Point(79, 38);
			this.cmbDisciplina.Name = "cmbDisciplina";
			this.cmbDisciplina.NullName = null;
			this.cmbDisciplina.Size = new System.Drawing.Size(204, 21);
			this.cmbDisciplina.TabIndex = 7;
			// 
			// txtNota
			// 
			this.txtNota.Location = new System.Drawing.Point(79, 65);
			this.txtNota.Name = "txtNota";
			this.txtNota.OnlyNumbers = false;
			this.txtNota.Size = new System.Drawing.Size(204, 20);
			this.txtNota.TabIndex = 8;
			// 
			// nudFaltasInj
			// 
			this.nudFaltasInj.Location = new System.Drawing.Point(114, 92);
			this.nudFaltasInj.Name = "nudFaltasInj";
			this.nudFaltasInj.ShowMoney = false;
			this.nudFaltasInj.Size = new System.Drawing.Size(169, 20);
			this.nudFaltasInj.TabIndex = 9;
			// 
			// nudFaltasJus
			// 
			this.nudFaltasJus.Location = new System.Drawing.Point(114, 119);
			this.nudFaltasJus.Name = "nudFaltasJus";
			this.nudFaltasJus.ShowMoney = false;
			this.nudFaltasJus.Size = new System.Drawing.Size(169, 20);
			this.nudFaltasJus.TabIndex = 10;
			// 
			// txtObs
			// 
			this.txtObs.Location = new System.Drawing.Point(12, 154);
			this.txtObs.Multiline = true;
			this.txtObs.Name = "txtObs";
			this.txtObs.OnlyNumbers = false;
			this.txtObs.Size = new System.Drawing.Size(271, 103);
			this.txtObs.TabIndex = 11;
			// 
			// ivNotas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivNotas";
			this.Size = new System.Drawing.Size(304, 354);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudFaltasInj)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudFaltasJus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		#endregion
	}
}
