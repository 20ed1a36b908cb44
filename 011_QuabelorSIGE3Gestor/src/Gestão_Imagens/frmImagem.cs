using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Images;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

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

        /// <summary>
        /// A imagem que o operador escolhe das imagens do tipo dado guardadas na base de dados (lista de imagens); a
        /// actual quando cancela.
        /// </summary>
        public static Imagem getImagesFromDB(Imagem actual, ImageTipos tipo)
        {
            Imagem escolhida = ListViewer.ShowSelect<frmImagems, Imagem>(ImagemList.GetByTipo(tipo), false, MioResources.Imagens);
            return escolhida ?? actual;
        }
    }
}
