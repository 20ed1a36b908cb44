using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.Forms.NewForms
{
    /// <summary>
    /// Uma imagem e o nome do seu ficheiro: mostra Imagem e, com duplo clique, o operador escolhe outro ficheiro
    /// (com OutImageWidth e OutImageHeight a imagem escolhida fica nesse tamanho).
    /// </summary>
    public class ucFileFoto : UserControl
    {
        private readonly CPictureBox pbImagem;
        private readonly Label lblNome;

        public ucFileFoto()
        {
            pbImagem = new CPictureBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            lblNome = new Label { Dock = DockStyle.Bottom, Height = 18 };
            pbImagem.PictureChange = () => Nome = System.IO.Path.GetFileName(pbImagem.FileName);
            Controls.Add(pbImagem);
            Controls.Add(lblNome);
        }

        /// <summary>A imagem mostrada (a escolhida pelo operador, depois de escolher).</summary>
        public Image Imagem
        {
            get { return pbImagem.Image; }
            set { pbImagem.Image = value; }
        }

        /// <summary>O nome mostrado por baixo da imagem.</summary>
        public string Nome
        {
            get { return lblNome.Text; }
            set { lblNome.Text = value; }
        }

        public int OutImageWidth
        {
            get { return pbImagem.ImageWidth; }
            set { pbImagem.ImageWidth = value; }
        }

        public int OutImageHeight
        {
            get { return pbImagem.ImageHeight; }
            set { pbImagem.ImageHeight = value; }
        }
    }
}
