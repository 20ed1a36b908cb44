/*
 * Lets the user edit one NotasPublicacao: a period from a NotasPeriodoList, a date, and an active
 * flag. Period and date are bound by property name. The active flag is instead copied into the
 * check box by DataBind and written back by the CheckedChanged handler, and together these two
 * keep Item.Activo and the box in step. The constructor builds the controls, then sets the
 * security action, title and resource texts.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Business.NotasFaltas;

namespace QuabeLor.SIGE3.Gestor.Notas_e_Faltas
{
	/// <summary>
	/// <para>ItemViewer para NotasPublicacao.</para>
	/// </summary>
	public class ivNotasPublicacoes : Forms.NewForms.ItemViewer
	{
		Forms.NewForms.CommonControls.CLabel cLabel2;
		Forms.NewForms.CommonControls.CLabel cLabel1;
		Forms.NewForms.CommonControls.CDateTime cdtData;
		Forms.NewForms.CommonControls.CComboBox cmbPeriodo;
		Forms.NewForms.CommonControls.CCheckBox chkActivo;
		private IContainer components = null;

		public ivNotasPublicacoes()
			: base()
		{
			// Creates the labels and check box that the following lines relabel; until then those
			// fields are null.
			this.InitializeComponent();

			this.Action = SecurityNS.Securities.NotasFaltasHorarios.PublicacaoNotas;
			this.Title = Strings.MioResources.PublicacaoNotas;
			this.btnCancel.Text = Strings.MioResources.Cancel;
			this.btnOk.Text = Strings.MioResources.Ok;
			this.cLabel1.Text = Strings.MioResources.Periodo;
			this.cLabel2.Text = Strings.MioResources.Data;
			this.chkActivo.Text = Strings.MioResources.Activo;
		}

		#region Propriedades

		/// <summary>
		/// <para>NotasPublicacao actual.</para>
		/// </summary>
		public NotasPublicacao Item
		{
			get
			{
				// Returns null when the base item is not a NotasPublicacao.
				return base.Item as NotasPublicacao;
			}
			set
			{
				base.Item = value;
			}
		}

		#endregion

		#region IDataRenderer Members

		/// <summary>
		/// <para>Vincula os dados do Item com os controlos.</para>
		/// </summary>
		protected override void DataBind()
		{
			base.DataBind();

			// Both bindings name Item properties as strings the compiler cannot check.
			this.cmbPeriodo.Bind<NotasPeriodoList>(this.Item, "reflNotasPeriodo");
			this.cdtData.Bind(this.Item, "Data");

			// Activo is copied by hand, not bound. Setting Checked raises CheckedChanged when the
			// value differs, and that handler writes the same value straight back to Item. This
			// line needs a non-null Item.
			this.chkActivo.Checked = this.Item.Activo;
		}

		#endregion

		#region eventos

		private void chkActivo_CheckedChanged(object sender, EventArgs e)
		{
			// Wired up in InitializeComponent. Each user toggle updates Item at once, so an Item
			// must already be set.
			this.Item.Activo = this.chkActivo.Checked;
		}

		#endregion

		#region dispose/initializacomponents/outros

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the container only if it was created, then always disposes the base.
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
			this.chkActivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
			this.cmbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
			this.cdtData = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.cdtData);
			this.panel1.Controls.Add(this.cmbPeriodo);
			this.panel1.Controls.Add(this.chkActivo);
			this.panel1.Controls.Add(this.cLabel2);
			this.panel1.Controls.Add(this.cLabel1);
			this.panel1.Size = new System.Drawing.Size(267, 79);
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(13, 19);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(45, 13);
			this.cLabel1.TabIndex = 1;
			this.cLabel1.Text = "Período";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(13, 45);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(30, 13);
			this.cLabel2.TabIndex = 2;
			this.cLabel2.Text = "Data";
			// 
			// chkActivo
			// 
			this.chkActivo.AutoSize = true;
			this.chkActivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chkActivo.Location = new System.Drawing.Point(16, 71);
			this.chkActivo.Name = "chkActivo";
			this.chkActivo.Size = new System.Drawing.Size(50, 17);
			this.chkActivo.TabIndex = 3;
			this.chkActivo.Text = "Ativo";
			this.chkActivo.UseVisualStyleBackColor = true;
			this.chkActivo.CheckedChanged += new System.EventHandler(this.chkActivo_CheckedChanged);
			// 
			// cmbPeriodo
			// 
			this.cmbPeriodo.CanHaveNull = false;
			this.cmbPeriodo.ConstrutorVazio = false;
			this.cmbPeriodo.DisableSearch = false;
			this.cmbPeriodo.FormattingEnabled = true;
			this.cmbPeriodo.InListRefresh = false;
			this.cmbPeriodo.Location = new System.Drawing.Point(78, 15);
			this.cmbPeriodo.Name = "cmbPeriodo";
			this.cmbPeriodo.NullName = null;
			this.cmbPeriodo.Size = new System.Drawing.Size(180, 21);
			this.cmbPeriodo.TabIndex = 4;
			// 
			// cdtData
			// 
			this.cdtData.CustomFormat = "dd-MM-yyyy";
			this.cdtData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.cdtData.Location = new System.Drawing.Point(78, 41);
			this.cdtData.Name = "cdtData";
			this.cdtData.NullToToday = true;
			this.cdtData.Size = new System.Drawing.Size(110, 20);
			this.cdtData.TabIndex = 5;
			// 
			// ivNotasPublicacoes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivNotasPublicacoes";
			this.Size = new System.Drawing.Size(277, 169);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		#endregion
	}
}
