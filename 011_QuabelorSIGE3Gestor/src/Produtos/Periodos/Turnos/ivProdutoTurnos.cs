/*
 * Edits a single ProdTurno record through a name box and two hour pickers, which DataBind ties to
 * the item's Nome, Inicio and Fim properties. The constructor sets the security action and title
 * and hooks both pickers' ValueChanged handlers. Each handler writes the picked time straight into
 * the item, then moves the other value and picker when needed so that Fim does not end up before
 * Inicio.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Produtos.Periodos.Turnos
{
    public class ivProdutoTurnos : ItemViewer
	{
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpFim;
		private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
		private System.ComponentModel.IContainer components = null;

        public ivProdutoTurnos()
		{
			InitializeComponent();

            this.Action = Securities.ComprasVendasCarregamentos.Refeicoes.RefeicaoTurno;
            
            this.Title = MioResources.Turno;

			this.dtpInicio.ValueChanged += dtpInicio_ValueChanged;
			
			this.dtpFim.ValueChanged += dtpFim_ValueChanged;
		}

		void dtpFim_ValueChanged(object sender, EventArgs e)
		{
			// The new end is stored before the comparison. For example, with a start of 14:00 and
			// the end changed to 13:30, Fim < Inicio holds, so both become 13:30.
			Item.Fim = dtpFim.Value;
			if (Item.Fim < Item.Inicio)
			{
				Item.Inicio = dtpFim.Value;
				// Moving the start picker can re-enter dtpInicio_ValueChanged. That handler
				// reassigns the same value and finds Fim equal to Inicio, so it changes nothing
				// further.
				dtpInicio.Value = dtpFim.Value;
			}
		}

		void dtpInicio_ValueChanged(object sender, EventArgs e)
		{
			Item.Inicio = dtpInicio.Value;
            if (Item.Fim < Item.Inicio)
            {
                Item.Fim = dtpInicio.Value;
                dtpFim.Value = dtpInicio.Value;
            }
		}

		/// <summary>
		/// The as cast yields null when the base item is not a ProdTurno.
		/// </summary>
		new public ProdTurno Item
		{
			get
			{
				return base.Item as ProdTurno;
			}

			set
			{
				base.Item = value;
			}
		}

		/// <summary>
		/// The base binding runs first. The string arguments must match ProdTurno property names
		/// exactly.
		/// </summary>
		protected override void DataBind()
		{
            base.DataBind();
            this.txtNome.Bind(this.Item, "Nome");
			this.dtpInicio.Bind(this.Item, "Inicio");
			this.dtpFim.Bind(this.Item, "Fim");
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
			this.dtpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.dtpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
			this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
			this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.dtpFim);
			this.panel1.Controls.Add(this.dtpInicio);
			this.panel1.Controls.Add(this.txtNome);
			this.panel1.Controls.Add(this.cLabel3);
			this.panel1.Controls.Add(this.cLabel2);
			this.panel1.Controls.Add(this.cLabel1);
			this.panel1.Size = new System.Drawing.Size(290, 71);
			// 
			// dtpFim
			// 
			this.dtpFim.CustomFormat = "HH:mm";
			this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpFim.Location = new System.Drawing.Point(213, 49);
			this.dtpFim.Name = "dtpFim";
			this.dtpFim.NullToToday = true;
			this.dtpFim.ShowUpDown = true;
			this.dtpFim.Size = new System.Drawing.Size(61, 20);
			this.dtpFim.TabIndex = 14;
			// 
			// dtpInicio
			// 
			this.dtpInicio.CustomFormat = "HH:mm";
			this.dtpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpInicio.Location = new System.Drawing.Point(74, 49);
			this.dtpInicio.Name = "dtpInicio";
			this.dtpInicio.NullToToday = true;
			this.dtpInicio.ShowUpDown = true;
			this.dtpInicio.Size = new System.Drawing.Size(75, 20);
			this.dtpInicio.TabIndex = 13;
			// 
			// txtNome
			// 
			this.txtNome.Location = new System.Drawing.Point(69, 16);
			this.txtNome.Name = "txtNome";
			this.txtNome.OnlyNumbers = false;
			this.txtNome.Size = new System.Drawing.Size(205, 20);
			this.txtNome.TabIndex = 12;
			// 
			// cLabel3
			// 
			this.cLabel3.AutoSize = true;
			this.cLabel3.Location = new System.Drawing.Point(155, 53);
			this.cLabel3.Name = "cLabel3";
			this.cLabel3.Size = new System.Drawing.Size(49, 13);
			this.cLabel3.TabIndex = 11;
			this.cLabel3.Text = "Hora Fim";
			// 
			// cLabel2
			// 
			this.cLabel2.AutoSize = true;
			this.cLabel2.Location = new System.Drawing.Point(8, 53);
			this.cLabel2.Name = "cLabel2";
			this.cLabel2.Size = new System.Drawing.Size(60, 13);
			this.cLabel2.TabIndex = 10;
			this.cLabel2.Text = "Hora Início";
			// 
			// cLabel1
			// 
			this.cLabel1.AutoSize = true;
			this.cLabel1.Location = new System.Drawing.Point(8, 20);
			this.cLabel1.Name = "cLabel1";
			this.cLabel1.Size = new System.Drawing.Size(35, 13);
			this.cLabel1.TabIndex = 9;
			this.cLabel1.Text = "Nome";
			// 
			// ivProdutoTurnos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivProdutoTurnos";
			this.Size = new System.Drawing.Size(300, 161);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
