using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms
{
    /// <summary>
    /// Imagem animada (GIF) que só anima entre Run e Stop.
    /// </summary>
    public class GifBox : PictureBox
    {
        public GifBox()
        {
        }

        public GifBox(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Image Gif { get; set; }

        public void Run()
        {
            Image = Gif;
            Visible = true;
        }

        public void Stop()
        {
            Image = null;
        }
    }
}
