/*
 * Edits one image record in a form. Setting Item loads the record's picture into the embedded
 * ucFileFoto1 control. Save copies the control's picture and name back into the record, then lets
 * the base ItemViewer save it. The base class supplies panel1 and the OK/Cancel buttons: the
 * constructor relabels the buttons, and InitializeComponent fills panel1 with the picture control.
 */
using QuabeLor.Types.Enums2;
using QuabeLor.Security;
using QuabeLor.Business.Images;
using ImagemFoto = QuabeLor.Business.Images.Imagem;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Gestão_Imagens
{
    public class ivImagens : QuabeLor.Forms.NewForms.ItemViewer
    {
        private QuabeLor.Forms.NewForms.ucFileFoto ucFileFoto1;
        private System.ComponentModel.IContainer components = null;

        public ivImagens()
        {
            InitializeComponent();
            btnOk.Text = MioResources.Ok;
            btnCancel.Text = MioResources.Cancel;
        }
        /// <summary>
        /// Hides the base Item so that setting it also loads the picture into the viewer. Setting
        /// null clears the picture, and a base item that is not an ImagemFoto reads back as null.
        /// </summary>
        public new ImagemFoto Item
        {
            get { return base.Item as ImagemFoto; }
            set 
            { 
                base.Item = value;
                if (value == null)
                    ucFileFoto1.Imagem = null;
                else
                    ucFileFoto1.Imagem = value.GetImagem();
            }
        }

        /// <summary>
        /// The record is saved with the picture and the name that ucFileFoto1 shows (the chosen file's).
        /// </summary>
        public override Result Save()
        {
            // The as cast hands SetImagem null when the control holds an image that is not a
            // Bitmap.
            Item.SetImagem(ucFileFoto1.Imagem as Bitmap);
            Item.Nome = ucFileFoto1.Nome;
            // The record's picture and name are set before base.Save, so the save stores the
            // values from the control.
            return base.Save();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The picture control is docked to fill panel1, and both are sized 717 by 299.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFileFoto1 = new QuabeLor.Forms.NewForms.ucFileFoto();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucFileFoto1);
            this.panel1.Size = new System.Drawing.Size(717, 299);
            // 
            // ucFileFoto1
            // 
            this.ucFileFoto1.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ucFileFoto1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFileFoto1.Imagem = null;
            this.ucFileFoto1.Location = new System.Drawing.Point(0, 0);
            this.ucFileFoto1.Name = "ucFileFoto1";
            this.ucFileFoto1.Nome = null;
            this.ucFileFoto1.OutImageHeight = 0;
            this.ucFileFoto1.OutImageWidth = 0;
            this.ucFileFoto1.Size = new System.Drawing.Size(717, 299);
            this.ucFileFoto1.TabIndex = 0;
            // 
            // ivImagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivImagens";
            this.Size = new System.Drawing.Size(727, 389);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
