using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Business.Config;
using QuabeLor.Business.Ocorrencias;
using QuabeLor.Print;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Ocorrencias
{
    /// <summary>
    /// Prints one incident sheet: school letterhead, then the incident fields, and the
    /// observations, which may go to a second page. Coordinates are page units as used by Draw; the
    /// content is laid out in a column xx wide starting at x0.
    /// </summary>
    public class PrintOcorrencia
    {
        private PrinterSettings _ps;
        private Ocorrencia _oc;
        private PrintDocument pd;
        private Draw draw;

        private int x0 = 20;
        private int xx = 180;
        private int y = 0;
        /// <summary>
        /// Set once the first page has drawn everything except the observations, so the next page
        /// prints only the observations (and the description, when it was held back).
        /// </summary>
        private bool printobs = false;
        /// <summary>
        /// Set when the description did not fit on the first page, so it is printed on the next page.
        /// </summary>
        private bool printdesc = false;



        public PrintOcorrencia(PrinterSettings ps, Ocorrencia oc)
        {
            _ps = ps;
            _oc = oc;
        }

        public static void Print(System.Drawing.Printing.PrinterSettings ps, Ocorrencia oc)
        {
            PrintOcorrencia printtemp = new PrintOcorrencia(ps, oc);
            printtemp.PrintDoc();
        }

        private void PrintDoc()
        {
            pd = new PrintDocument();
            // Cleared before each print so a reused instance starts again from the full sheet and
            // not from the observations-only page.
            printobs = false;
            printdesc = false;
            pd.PrinterSettings = this._ps;
            pd.DefaultPageSettings.Landscape = false;
            pd.DocumentName = MioResources.Ocorrencia + " " + _oc.Numero.ToString() + System.DateTime.Now.Year.ToString();
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            pd.Print();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page lays out from the top again, since y keeps its value from the previous
            // page.
            y = 0;
            draw = new Draw(e.Graphics, false);
            y += 10;
            //Cabeçalho
            PageHeaderDefaultPaint();
            //Conteudo
            e.HasMorePages = PrintDocumento();
        }

        /// <summary>
        /// Each block advances y by its own height, so every later block depends on this order. It
        /// ends with y five units below the last letterhead line and the font at 7 regular.
        /// </summary>
        public void PageHeaderDefaultPaint()
        {
            //Logotipo
            draw.Bitmap(x0 + xx-55, y, 55, 20, Escola.Get(null).Image);
            //Nome da Escola
            draw.FontSet(10, FontStyle.Bold);
            draw.TextVC(x0, y, 100, 5, Escola.Get(null).Nome);
            y += 5;
            draw.FontSet(8, FontStyle.Regular);
            draw.TextVC(x0, y, 100, 3, Escola.Get(null).Morada);
            y += 3;
            draw.TextVC(x0, y, 100, 3, MioResources.Tel_ + " " + Escola.Get(null).Telefone + "     " + MioResources.Fax_ + " " + Escola.Get(null).Fax);
            y += 3;
            draw.TextVC(x0, y, 100, 3, MioResources.NCont_ + " " + Escola.Get(null).NIF);
            y += 3;
            draw.TextVC(x0, y, 100, 3, Escola.Get(null).Web + "     " + Escola.Get(null).Email);
            y += 3;
            y += 5;
            draw.FontSet(7, FontStyle.Regular);
        }

        /// <summary>
        /// Returns true when another page is needed. That happens when the description or the
        /// observations do not fit above y = 240 on this page; they are then printed on the next
        /// page, under the letterhead.
        /// </summary>
        private bool PrintDocumento()
        {
            int labelWidth = 30;
            if (!printobs)
            {
                draw.FontSet(12);
                draw.FontBold();
                draw.TextCVC(x0, y, xx, 5, MioResources.Ocorrencia);
                y += 15;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, MioResources.Numero + ": ");
                draw.FontNormal();
                draw.TextVC(x0 + 25, y, xx, 5, _oc.Numero.ToString());
                y += 5;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, MioResources.AnoLectivo + ": ");
                draw.FontNormal();
                draw.TextVC(x0 + 25, y, xx, 5, _oc.AnoLetivoAsString);
                y += 5;
                // From here on the labels use a 35-wide box, but the values stay at x0 + 25, which
                // is inside that box.
                labelWidth = 35;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, labelWidth, 5, MioResources.Local + ": ");
                draw.FontNormal();
                draw.TextVC(x0 + 25, y, labelWidth, 5, _oc.Local);
                y += 5;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, labelWidth, 5, MioResources.Data + ": ");
                draw.FontNormal();
                draw.TextVC(x0 + 25, y, labelWidth + 50, 5, MioConv.DateToStr(_oc.DiaRegisto, ""));
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0 + 100, y, labelWidth + 50, 5, MioResources.Estado + ": ");
                draw.FontNormal();
                draw.TextVC(x0 + 120, y, labelWidth + 50, 5, _oc.EstadoAsString);
                y += 10;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, labelWidth, 5, MioResources.Participante);
                draw.FontNormal();
                draw.TextVC(x0 + labelWidth, y, xx - labelWidth, 5, _oc.ParticipanteNome);
                y += 10;
                draw.FontBold();
                draw.TextVC(x0, y, labelWidth, 5, MioResources.Participado);
                draw.TextVC(x0 + 120, y, labelWidth, 5, MioResources.Processo);
                y += 5;
                draw.Line(x0, y, 170, 0);
                draw.FontNormal();
                y += 2;
                for (int i = 0; i < _oc.Arguidos.Count; i++)
                {
                    draw.TextVC(x0, y, labelWidth + 100, 5, _oc.Arguidos[i].UtilizadorNome);
                    draw.TextVC(x0 + 120, y, labelWidth, 5, _oc.Arguidos[i].Utilizador.Processo.ToString());
                    y += 5;
                }
                draw.Line(x0, y, 170, 0);
                y += 5;
                // The description is printed here only when its measured height fits between y and
                // the limit of 240. Otherwise it is printed on the next page.
                float s = draw.Measure(MioResources.Descricao + ": " + _oc.Descricao, xx);
                if (s <= 240 - y)
                {
                    draw.FontSet(9);
                    draw.FontBold();
                    draw.TextVC(x0, y, xx, 5, MioResources.Descricao + ": ");
                    y += 5;
                    draw.FontNormal();
                    draw.TextVC(x0, y, xx, (int)s, _oc.Descricao);
                    // Moves down by the measured height, cast to int, so any fraction is dropped.
                    // The extra 10 leaves a gap before the next section.
                    y += (int)s;
                    y += 10;
                }
                else
                    printdesc = true;
                draw.FontBold();
                draw.TextVC(x0, y, labelWidth + 50, 5, MioResources.Pre_decisao_diretor + ": ");
                draw.FontNormal();
                draw.TextVC(x0 + 80, y, labelWidth, 5, _oc.PreDecisaoAsString);
                y += 10;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, labelWidth, 5, MioResources.Decisoes);
                y += 5;
                draw.TextVC(x0, y, labelWidth, 5, MioResources.Participado);
                draw.TextVC(x0 + 120, y, labelWidth, 5, MioResources.Decisao);
                y += 5;
                draw.FontNormal();
                draw.Line(x0, y, 170, 0);
                y += 2;
                for (int i = 0; i < _oc.Arguidos.Count; i++)
                {
                    draw.TextVC(x0, y, labelWidth + 100, 5, _oc.Arguidos[i].UtilizadorNome);
                    draw.TextVC(x0 + 120, y, labelWidth, 5, _oc.Arguidos[i].DecisaoToStr);
                    y += 5;
                }
                draw.Line(x0, y, 170, 0);
                y += 10;
            }
            bool descnestapagina = false;
            if (printobs && printdesc)
            {
                draw.FontSet(9);
                draw.FontNormal();
                float sd = draw.Measure(MioResources.Descricao + ": " + _oc.Descricao, xx);
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, MioResources.Descricao + ": ");
                y += 5;
                draw.FontNormal();
                draw.TextVC(x0, y, xx, (int)sd, _oc.Descricao);
                y += (int)sd;
                y += 10;
                printdesc = false;
                descnestapagina = true;
            }
            // The height is measured with the label included, so the check allows a little more
            // than the body text needs. It is measured at the size and style it is drawn in (the
            // letterhead leaves the font at 7 on a page holding only the observations).
            draw.FontSet(9);
            draw.FontNormal();
            float M = draw.Measure(MioResources.Observacoes + ": " + _oc.Obs, xx);
            // On a page holding only the observations they are printed even if still too tall, so
            // printing always ends.
            if (!printdesc && (M <= 240 - y || (printobs && !descnestapagina)))
            {
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, MioResources.Observacoes + ": ");
                y += 5;
                draw.FontNormal();
                draw.TextVC(x0, y, xx, (int)M, _oc.Obs);
                y += (int)M;
                y += 20;
                draw.TextVC(x0, y, xx, 5, MioResources.UltimaEntrada + ": " + MioConv.DateToStr(_oc.UltimaAtualizacao, ""));
                y += 40;
                return false;
            }
            else
            {
                printobs = true;
                return true;
            }
        }
    }

}
