/*
 * Header strip showing a bold title, a description and an image. The properties pass straight
 * through to the child controls, and a wizard can push each page title into Title or Description.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Wizard
{
    /// <summary>
    /// Cabeçalho de um assistente: título, descrição e imagem.
    /// </summary>
    public class MioWizardHeader : UserControl
    {
        private readonly Label lblTitle = new Label();
        private readonly Label lblDescription = new Label();
        private readonly PictureBox pbImage = new PictureBox();

        public MioWizardHeader()
        {
            pbImage.Dock = DockStyle.Right;
            pbImage.SizeMode = PictureBoxSizeMode.CenterImage;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Font = new Font(Font, FontStyle.Bold);
            lblDescription.Dock = DockStyle.Fill;
            // Added front to back. Docking works from the back, so the image takes the right edge,
            // the title the top of what is left, and the description fills the rest.
            Controls.Add(lblDescription);
            Controls.Add(lblTitle);
            Controls.Add(pbImage);
            Height = 64;
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        public Image Image
        {
            get { return pbImage.Image; }
            set { pbImage.Image = value; }
        }
    }
}
