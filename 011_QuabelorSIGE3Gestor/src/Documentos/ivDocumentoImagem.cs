/*
 * Item viewer that shows the picture of a DocumentoImagem record and offers a command to delete
 * it. Run loads the existing record, or builds a new one on the application database, and opens
 * this viewer on it. DataBind binds the picture box to the record's Imagem property.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.DocumentoImagems;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Resources.Properties;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Documentos {
	public class ivDocumentoImagem : ItemViewer {

		#region Construtor
		public ivDocumentoImagem () {

			this.InitializeComponent();
			Title = MioResources.ImagemFooterDocumento;
			Icon = QuabeLor.Resources.Properties.Resources.documento;
			// This runs after InitializeComponent, so it replaces the designer's Crop = true.
			this.pbImage.Crop = false;

			AddCommand<DocumentoImagem>(MioResources.Apagar, QuabeLor.Resources.Properties.Resources.eliminar, delegate (DocumentoImagem p) {
				p.Delete();
				// After the delete, the form hosting this viewer is closed.
				this.ParentForm.Close();
				return true;
			});
		}
		#endregion

		#region IObject
		public DocumentoImagem Item {
			get {
				// Returns null when the base item is not a DocumentoImagem.
				return base.Item as DocumentoImagem;
			}
			set {
				base.Item = value;
			}
		}
		#endregion

		#region Data Binds
		protected override void DataBind () {
			base.DataBind();
			pbImage.Bind(Item, "Imagem");
		}
		#endregion

		#region Métodos estáticos: Run.......
		/// <summary>
		/// Inicia o Documeneto Imagem, ou cria um novo caso não exista.
		/// </summary>
		public static System.Windows.Forms.DialogResult Run () {

			DocumentoImagem di = DocumentoImagem.Get();

			// When Get returns null, a new DocumentoImagem on Sige3AppBase.Database is shown
			// instead, so ShowForm always receives an item.
			if (di == null) {
				di = new DocumentoImagem(Sige3AppBase.Database);
			}
			return ShowForm<ivDocumentoImagem>(di);
		}
		#endregion

		#region Disposed, InitializeComponent
		private void cPictureBox1_Load (object sender, EventArgs e) {

		}

		private QuabeLor.Forms.NewForms.CommonControls.CLabel lblImagem;
		private QuabeLor.Forms.NewForms.CommonControls.CPictureBox pbImage;

		System.ComponentModel.IContainer components = null;
		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.pbImage = new QuabeLor.Forms.NewForms.CommonControls.CPictureBox();
			this.lblImagem = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblImagem);
			this.panel1.Controls.Add(this.pbImage);
			this.panel1.Size = new System.Drawing.Size(456, 180);
			// 
			// pbImage
			// 
			this.pbImage.Crop = true;
			this.pbImage.HaveChanges = false;
			this.pbImage.Image = null;
			this.pbImage.ImageHeight = 0;
			this.pbImage.ImageWidth = 0;
			this.pbImage.Location = new System.Drawing.Point(76, 25);
			this.pbImage.Name = "pbImage";
			this.pbImage.PictureChange = null;
			this.pbImage.Size = new System.Drawing.Size(369, 147);
			this.pbImage.TabIndex = 0;
			this.pbImage.Load += new System.EventHandler(this.cPictureBox1_Load);
			// 
			// lblImagem
			// 
			this.lblImagem.AutoSize = true;
			this.lblImagem.Location = new System.Drawing.Point(26, 25);
			this.lblImagem.Name = "lblImagem";
			this.lblImagem.Size = new System.Drawing.Size(44, 13);
			this.lblImagem.TabIndex = 1;
			this.lblImagem.Text = "Imagem";
			// 
			// ivDocumentoImagem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "ivDocumentoImagem";
			this.Size = new System.Drawing.Size(466, 270);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
