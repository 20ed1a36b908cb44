using System.Drawing;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.Forms.Resources
{
    /// <summary>
    /// Os ícones e imagens dos ecrãs (os de QuabeLor.Resources) e a imagem de cada tipo de MioBotao.
    /// </summary>
    public class Resources : QuabeLor.Resources.Resources
    {
        /// <summary>A imagem do tipo de botão, no tamanho dado; sem tipo não há imagem.</summary>
        public static Bitmap GetByTipo(MioBotao.Tipos tipo, int size)
        {
            string nome;
            switch (tipo)
            {
                case MioBotao.Tipos.Ok: nome = "icon_ok"; break;
                case MioBotao.Tipos.Confirmar: nome = "icon_ok"; break;
                case MioBotao.Tipos.Cancel: nome = "icon_abort"; break;
                case MioBotao.Tipos.Yes: nome = "icon_yes"; break;
                case MioBotao.Tipos.No: nome = "icon_no"; break;
                case MioBotao.Tipos.Insert: nome = "icon_insert"; break;
                case MioBotao.Tipos.Delete: nome = "icon_delete"; break;
                case MioBotao.Tipos.Edit: nome = "icon_edit"; break;
                case MioBotao.Tipos.Save: nome = "icon_save"; break;
                case MioBotao.Tipos.Abort: nome = "icon_abort"; break;
                case MioBotao.Tipos.Retry: nome = "icon_retry"; break;
                case MioBotao.Tipos.Ignore: nome = "icon_ignore"; break;
                case MioBotao.Tipos.Help: nome = "icon_help"; break;
                default: return null;
            }
            return BitmapCache.GetBitmap(GetIcon(nome), size);
        }
    }
}
