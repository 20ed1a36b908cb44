/*
 * Draws a report's page footer in the style chosen by TipoRodape. Print sends the call to
 * ImprimirNormal or ImprimirMorada, and GetHeight gives the space the layout must reserve for that
 * style. Both styles begin with a rule across the page width, followed by rows 3 units high.
 */
using System;
using QuabeLor.Print;
using QuabeLor;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Strings;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business;
using System.Drawing;


namespace QuabeLor.Relatorios.Classes
{
    public class Rodape
    {
        private static int _tamanhonormal = 9;

        /// <summary>
        /// Draws the company name, then the address with line breaks replaced by " | " so it fits
        /// on one row, then a row of phone, fax, email and web, all in 8-point text.
        /// </summary>
        public static void ImprimirMorada(IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, int pagina, int total, IInfoEmpresa info)
        {
            int paginaimprimir = pagina + 1;
            draw.Line(x0, y0, xx, 0);
            y0 = y0 + 1;
            //Linha 1
            draw.FontSet(8, FontStyle.Regular);
            draw.TextVC(x0, y0, 15, 3, info.Nome);
            y0 = y0 + 3;
            draw.TextVC(x0, y0, 15, 3, info.Morada.Replace("\n"," | "));
            y0 = y0 + 3;
            draw.TextVC(x0, y0, 15, 3, MioResources.Tel_ + " " + info.Telefone + " | " + MioResources.Fax_ + info.Fax + " | " + MioResources.Email + info.Email + " | " + MioResources.Web + " " + info.Web);
        }

        /// <summary>
        /// Draws three rows in 6-point text, with bold labels and regular values. The rows are:
        /// licensee with the page counter on the right, print time with the report number, and
        /// operator with the application version. pagina is zero-based, so pagina 0 of 4 prints as
        /// "1 de 4".
        /// </summary>
        public static void ImprimirNormal(IRelatorio r, QuabeLor.Print.IDraw draw, int x0, int y0, int xx, int pagina, int total, IInfoSistema infosys)
        {
            int paginaimprimir = pagina + 1;
            draw.Line(x0, y0, xx, 0);
            y0 = y0 + 1;
            //Linha 1
            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(x0, y0, 15, 3, MioResources.LicenciadoA);
            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(x0 + 16, y0, 100, 3, infosys.LicencaNome);
            draw.TextRVC(x0 + xx - 50, y0, 50, 3, MioResources.Pagina + " " + paginaimprimir.ToString() + " de " + total.ToString());

            y0 = y0 + 3;
            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(x0, y0, 16, 3, MioResources.ImpressoEm);
            draw.FontSet(6, FontStyle.Regular);
            // Uses the local time at the moment of drawing, so each page shows when it was drawn.
            draw.TextVC(x0 + 17, y0, 100, 3, DateTime.Now.ToString());
            draw.FontSet(6, FontStyle.Bold);
            draw.TextRVC(x0 + xx - 30, y0, 20, 3, MioResources.Numero);
            draw.FontSet(6, FontStyle.Regular);
            draw.TextRVC(x0 + xx - 20, y0, 20, 3, r.NumeroRelatorio.ToString());

            y0 = y0 + 3;
            draw.FontSet(6, FontStyle.Bold);
            draw.TextVC(x0, y0, 12, 3, MioResources.Operador + ": ");
            draw.FontSet(6, FontStyle.Regular);
            draw.TextVC(x0 + 13, y0, 100, 3, infosys.OperadorNome);
            draw.FontSet(6, FontStyle.Bold);
            draw.TextRVC(x0 + xx - 62, y0, 50, 3, MioResources.Versao + " " + infosys.AplicacaoTipo + ": ");
            draw.FontSet(6, FontStyle.Regular);
            draw.TextRVC(x0 + xx - 50, y0, 50, 3, infosys.ApplicationVersion);

        }

        public static int TamanhoNormal
        {
            get 
            {
                return _tamanhonormal; 
            }
        }

        /// <summary>
        /// pagina is the current page index and page the page count; RodapeTipos.Nenhum draws
        /// nothing.
        /// </summary>
        internal static void Print(IRelatorio _r, IDraw draw, int marginX, int y0, int pageWidth, int pagina, int page, IInfoSistema infosys, IInfoEmpresa info)
        {
            switch (_r.TipoRodape)
            {
                case RodapeTipos.Nenhum:
                    break;
                case RodapeTipos.Normal:
                    ImprimirNormal(_r, draw, marginX, y0, pageWidth, pagina, page, infosys);
                    break;
                case RodapeTipos.Morada:
                    ImprimirMorada(_r, draw, marginX, y0, pageWidth, pagina, page, info);
                    break;
            }
        }

        /// <summary>
        /// Normal and Morada reserve the same height; no footer, or any unlisted style, reserves 0.
        /// </summary>
        public static int GetHeight(IRelatorio _r, int pagina)
        {
            switch (_r.TipoRodape)
            {
                case RodapeTipos.Nenhum:
                    return 0;
                case RodapeTipos.Normal:
                    return TamanhoNormal;
                case RodapeTipos.Morada:
                    return TamanhoNormal;
            }
            return 0;
        }
    }

   
}
