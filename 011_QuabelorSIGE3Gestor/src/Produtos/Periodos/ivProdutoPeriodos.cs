/*
 * Edits a single Periodo record with a name, a start hour, an end hour and a type taken from
 * PeriodoTipos. The constructor sets the title, security action and icon, and swaps the designer's
 * literal captions for MioResources strings. The pickers' handlers write each change into
 * HoraInicio or HoraFim and drag the other value along so the end stays at or after the start.
 * Save first asks ExisteSubreposicao whether the period overlaps others. On an overlap it asks the
 * user, and answering No stops the save.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.Periodos
{
	public class ivProdutoPeriodos : ItemViewer
	{
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpFim;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTipo;
		private QuabeLor.Forms.Common.MioLabel lbTipo;
		private System.ComponentModel.IContainer components = null;

		public ivProdutoPeriodos()
		{
			InitializeComponent();
			this.Title = MioResources.Periodo;
			this.Action = Securities.ComprasVendasCarregamentos.Refeicoes.RefeicaoPeriodo;
			this.Icon = QuabeLor.Resources.Properties.Resources.Horario;
			this.dtpInicio.ValueChanged += dtpInicio_ValueChanged;
			this.dtpFim.ValueChanged += dtpFim_ValueChanged;
			// These assignments run after InitializeComponent, so they replace the captions set
			// there.
			this.cLabel1.Text = MioResources.Nome;
			this.cLabel2.Text = MioResources.HoraInicio;
			this.cLabel3.Text = MioResources.HoraFim;
            lbTipo.Text = MioResources.Tipo;
		}

		void dtpFim_ValueChanged(object sender, EventArgs e)
		{
			this.Item.HoraFim = dtpFim.Value;
			// For example, with a start of 08:00 and the end set to 07:45, HoraFim < HoraInicio
			// holds, so the start drops to 07:45 too.
			if (this.Item.HoraFim < this.Item.HoraInicio)
			{
				this.Item.HoraInicio = dtpFim.Value;
				this.dtpInicio.Value = dtpFim.Value;
			}
		}

		void dtpInicio_ValueChanged(object sender, EventArgs e)
		{
			this.Item.HoraInicio = dtpInicio.Value;
			if (this.Item.HoraFim < this.Item.HoraInicio)
			{
				this.Item.HoraFim = dtpInicio.Value;
				// Moving the end picker can re-enter dtpFim_ValueChanged. That handler finds the
				// two values equal, so it changes nothing further.
				this.dtpFim.Value = dtpInicio.Value;
			}
		}

		new public Periodo Item
		{
			get
			{
				return base.Item as Periodo;
			}

			set
			{
				base.Item = value;
			}
		}

		protected override void DataBind()
		{
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");
			this.dtpInicio.Bind(this.Item, "HoraInicio");
			this.dtpFim.Bind(this.Item, "HoraFim");
            // Binds the combo to TipoAsInt using the PeriodoTipos enum, with EnumT.ToString for
            // the display text.
            this.cbTipo.Bind<PeriodoTipos>(this.Item, "TipoAsInt", EnumT.ToString);
		}

		/// <summary>
		/// The overlap check comes before base.Save. Answering No returns Result.NewOkCancel
		/// without saving, and answering Yes goes on to base.Save even though periods overlap.
		/// </summary>
		public override Result Save()
		{
            if (this.Item.ExisteSubreposicao())
            {
                if (MessageBox.Show(MioResources.Existe_sobreposicao_horaios_periodos + " " + MioResources.DesejaContinuar,
                                    MioResources.Confirmacao, MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return Result.NewOkCancel();
                }
            }

		    return base.Save();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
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
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lbTipo = new QuabeLor.Forms.Common.MioLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Controls.Add(this.lbTipo);
            this.panel1.Controls.Add(this.dtpFim);
            this.panel1.Controls.Add(this.dtpInicio);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(296, 119);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(14, 28);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(14, 61);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(60, 13);
            this.cLabel2.TabIndex = 1;
            this.cLabel2.Text = "Hora Início";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(161, 61);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(49, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Hora Fim";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(75, 24);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(205, 20);
            this.txtNome.TabIndex = 3;
            // 
            // dtpInicio
            // 
            this.dtpInicio.CustomFormat = "HH:mm";
            this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInicio.Location = new System.Drawing.Point(80, 57);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.NullToToday = true;
            this.dtpInicio.ShowUpDown = true;
            this.dtpInicio.Size = new System.Drawing.Size(75, 20);
            this.dtpInicio.TabIndex = 7;
            // 
            // dtpFim
            // 
            this.dtpFim.CustomFormat = "HH:mm";
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFim.Location = new System.Drawing.Point(219, 57);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.NullToToday = true;
            this.dtpFim.ShowUpDown = true;
            this.dtpFim.Size = new System.Drawing.Size(61, 20);
            this.dtpFim.TabIndex = 8;
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(75, 86);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = null;
            this.cbTipo.Size = new System.Drawing.Size(200, 21);
            this.cbTipo.TabIndex = 26;
            // 
            // lbTipo
            // 
            this.lbTipo.AutoEllipsis = true;
            this.lbTipo.DoNotTranslate = false;
            this.lbTipo.IsTranslated = false;
            this.lbTipo.Location = new System.Drawing.Point(14, 84);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(55, 22);
            this.lbTipo.TabIndex = 25;
            this.lbTipo.Text = "Tipo:";
            this.lbTipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ivProdutoPeriodos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivProdutoPeriodos";
            this.Size = new System.Drawing.Size(306, 209);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
