/*
 * Lays out signature blocks in a grid of three columns, with each row 30 units tall. A block's
 * cell comes from its 1-based Posicao, read left to right and then down. GetHeight sizes the area
 * from the highest position, and Print draws each block as a title, a signature line and an
 * optional name in parentheses.
 */
using System;
using System.Drawing;
using QuabeLor.Print;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.Relatorios.Classes 
{
    public class AssinaturaRodape
    {
        static int hmax = 30;

        private static int GetPosX(int p,int py)
        {
            // Gives the 1-based column within the row. For example, Posicao 5 is in row 2, so the
            // column is 5 - 3 = 2.
            return  p - ((py-1) * 3);
        }

        private static int GetPosY(int p)
        {
            return (int)Math.Ceiling((double)p / 3);
        }


        #region Static

        internal static int GetHeight(IRelatorio r, int pagina)
        {
            if (r == null || r.AssinaturaList.Count == 0) return 0;
            int ht = 0;
            
            for (int i = 0; i < r.AssinaturaList.Count; i++)
			{
                IAssinaturaRelatorio a = r.AssinaturaList[i] as IAssinaturaRelatorio;
                if (ht < a.Posicao) ht = a.Posicao;
			}
            if (ht == 0) return 0;
           
            // Turns the highest position into a row count. For example, a highest Posicao of 4
            // gives ceil(4/3) = 2 rows, which is 60 units.
            ht = (int)Math.Ceiling((double)ht / 3);
            return ht * hmax; 
        }


        
        internal static int Print(IRelatorio r , IDraw draw, int x0, int y0, int pageWidth)
        {
            int y = y0;
            int wd = pageWidth / 3;
            int px = 0;
            int py = 0;
            draw.FontSet(8, FontStyle.Regular);
            for (int i = 0; i < r.AssinaturaList.Count; i++)
            {
                IAssinaturaRelatorio a = r.AssinaturaList[i] as IAssinaturaRelatorio;
                py = GetPosY(a.Posicao);
                px = GetPosX(a.Posicao, py);
                
                IAssinaturaDescricao s = a.AssinaturaDescricao; 
                // The title sits 10 units below the top of the row, and the signature line sits at
                // 22 units, inset 5 units on each side of the column.
                draw.TextCVC(x0 + (px - 1) * wd , y + ((py - 1) * hmax) + 10, wd, 5, s.Titulo); //title
                draw.Line(x0 + (px - 1) * wd + 5, y + ((py - 1) * hmax) + 22, wd - 10, 0);
                if (!string.IsNullOrEmpty(s.Nome))
                    draw.TextCVC(x0 + (px - 1) * wd , y + ((py - 1) * hmax) + 22, wd, 5, "(" + s.Nome + ")");
            }
            // The returned height is based on the highest Posicao, so an empty first row still
            // takes up space.
            return GetHeight(r, 0);
        }

        #endregion
    }
}
