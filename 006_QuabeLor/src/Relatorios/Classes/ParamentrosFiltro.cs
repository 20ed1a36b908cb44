/*
 * Prints the selected filter values as one 9-point text block; nothing is drawn when there are no
 * parameters or no selected text.
 */
using QuabeLor.Print;
using QuabeLor.Relatorios.FilterForm;

namespace QuabeLor.Relatorios.Classes
{
    public class ParamentrosFiltro
    {
        internal static void Paint(IDraw draw, int marginX, int y0, int pageWidth, FiltrosParametrosList parametros)
        {
            if (parametros == null) return;
            string valor = parametros.GetSelectedValues();
            if (string.IsNullOrEmpty(valor)) return;
            draw.FontSet(9, System.Drawing.FontStyle.Regular);
            draw.TextVC(marginX, y0, pageWidth, GetHeight(draw,pageWidth,valor), valor);
         }

        /// <summary>
        /// Height starts at 5 and grows by 5 for each page width tested true: with pageWidth 180,
        /// true at 180 and false at 360 gives 10. A null draw gives 5.
        /// </summary>
        internal static int GetHeight(IDraw draw,int pageWidth,string mensagem)
        {
            int tamanho = 5;
            int auxiliar = pageWidth;
            if (draw == null) return tamanho;
            while (draw.TestMeasure(auxiliar, mensagem))
                { auxiliar = auxiliar + pageWidth; tamanho = tamanho + 5; }
            return tamanho;
        }
    }

}
