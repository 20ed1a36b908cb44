/*
 * Lists IVA rates in a single-selection grid with code, name and rate columns, and registers ivIva
 * as the viewer for one entry. ShowAll opens the list over the IvaList collection.
 */
using System.Windows.Forms;
using QuabeLor.Business.Taxes.IVA;

using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Iva
{
	public class lvIva : ListViewer
	{
        private System.ComponentModel.IContainer components = null;

		public lvIva()
		{
			InitializeComponent();
			Grid.MultiSelect = false;
			
			btnSelect.Text = CalteviaResources.Seleccionar;
			btnFechar.Text = CalteviaResources.Fechar;
			btnAlterar.Text = CalteviaResources.Alterar;
			btnAcrescentar.Text = CalteviaResources.Novo;
			btnApagar.Text = CalteviaResources.Apagar;

			SetViewerType<ivIva>();
			Title = CalteviaResources.TaxasIva;
		}

		protected override void DataBind()
		{
			base.DataBind();

			// The three widths, 15, 60 and 25, add up to 100.
			AddColumn("Codigo", CalteviaResources.Codigo, 15);
			AddColumn("Nome", CalteviaResources.Nome, 60);
			AddColumn("Taxa100", CalteviaResources.Taxa_Percentagem, 25);
		}

		public static DialogResult ShowAll()
		{
			return ShowAll<lvIva, IvaList>();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(5, 407);
			this.groupBox1.Size = new System.Drawing.Size(462, 54);
			// 
			// Filter
			// 
			this.Filter.Size = new System.Drawing.Size(462, 28);
			// 
			// lvIva
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "lvIva";
			this.Size = new System.Drawing.Size(472, 466);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
