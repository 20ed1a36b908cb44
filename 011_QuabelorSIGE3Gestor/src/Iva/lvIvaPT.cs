/*
 * Shows IVA exemption reasons read-only, with new, edit and delete turned off, as the picker that
 * ivIva's reason button opens through ListViewer.ShowSelect.
 */
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Iva
{
	public class lvIvaPT : QuabeLor.Forms.NewForms.ListViewer
	{

        private System.ComponentModel.IContainer components = null;

		public lvIvaPT()
		{
			InitializeComponent();
			Title = CalteviaResources.IVA;
			HideButtons();
		}

		void HideButtons()
		{
			CanDelete = false;
			CanNew = false;
			CanEdit = false;
		}

		protected override void DataBind()
		{
			base.DataBind();

			// ivIva copies the chosen row's Codigo and Descricao into its reason code and reason
			// fields.
			AddColumn("Codigo", CalteviaResources.Codigo, 10);
			AddColumn("Descricao", CalteviaResources.Motivo, 90);
		}

		protected override void Dispose(bool disposing)
		{
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // lvIvaPT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvIvaPT";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
