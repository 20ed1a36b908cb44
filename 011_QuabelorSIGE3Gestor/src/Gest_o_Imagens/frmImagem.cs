using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// Escolha de uma imagem: ChooseImage lê-a de um ficheiro escolhido pelo operador.
    /// </summary>
    public static class frmImagem
    {
        /// <summary>
        /// A imagem do ficheiro que o operador escolhe (título dado); null quando cancela.
        /// </summary>
        public static Image ChooseImage(string titulo)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = titulo;
                dlg.Filter = MioResources.Imagens + "|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
                if (dlg.ShowDialog() != DialogResult.OK) return null;
                using (Bitmap bmp = new Bitmap(dlg.FileName))
                    return new Bitmap(bmp);
            }
        }
    }
}
