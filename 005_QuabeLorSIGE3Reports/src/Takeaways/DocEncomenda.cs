/*
 * Renders one takeaway order to a single-page PDF file. The page has a header with the school's
 * logo, name and contact details plus the order number and pickup time, then a table of quantities
 * and product descriptions, then a footer with the order's date and time. Run creates an instance
 * and calls PrintPDF, which stores the order, draws the page and saves it to the given path.
 * Header, Body and Footer share the drawing surface p and the vertical cursor _valorInicio, and
 * each starts where the previous one stopped, so they must run in that order.
 */
using System;
using System.Drawing;

using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;

using QuabeLor.Business.Documentos;
using QuabeLor.Print;
using QuabeLor.Data;
using CalteviaConv = QuabeLor.CalteviaConv;
using Translator = QuabeLor.Regional.Translator;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Config;

namespace QuabeLor.SIGE3.Reports.Takeaways
{
	public class DocEncomenda
    {
        IDraw p;
        TakeawayEncomendas _enc;

        /// <summary>
        /// These bound the table. The left border is at MinX-2 = 15 and the right border at
        /// MaxX+MinX-2 = 185, which matches the silver header band drawn from 15 with width 170.
        /// </summary>
        int MaxX = 170;
        int MinX = 17;
        int _linhainicio = 0;
        int _valorInicio = 0;

        public DocEncomenda()		
		{
		}

        public static void Run(string caminho, TakeawayEncomendas enc)
        {
            DocEncomenda rel = new DocEncomenda();
            rel.PrintPDF(caminho, enc);
        }

        public void PrintPDF(string caminho, TakeawayEncomendas enc)
        {
            _enc = enc;

            PdfDocument doc = new PdfDocument();

            PrintPages(ref doc);

            doc.Save(caminho);
        }

        private void PrintPages(ref PdfDocument document)
        {
            PdfPage pdfPage = document.AddPage();
            pdfPage.Orientation = PageOrientation.Portrait;
            XGraphics xgraphics = XGraphics.FromPdfPage(pdfPage);

            p = new PDFDraw(xgraphics, true);
            Header();
            Body();
            Footer();
        }

        void Footer()
        {
            // (MaxX + MinX) / 2 is 187 / 2 = 93 in integer division. The date goes in the left
            // half, and the time is right-aligned in a box starting at x 93 with width 93.
            p.Text(MinX, _valorInicio, ((MaxX + MinX) / 2), 4, Translator.Translate("Data") + ": " + CalteviaConv.DateToStr(_enc.Data));
            p.TextR((MaxX + MinX) / 2, _valorInicio, ((MaxX + MinX - 1) / 2), 4, Translator.Translate("Hora") + ": " + CalteviaConv.TimeToStr(_enc.Data));
        }

        void Body ()
        {
            _valorInicio += 5;
            int Ha = 7;
            int linhaInicio = _valorInicio;

            // Cabeçalho
            p.Fill(new SolidBrush(Color.Silver), 15, _valorInicio, MaxX, Ha);
            _valorInicio += 2;

            p.FontSet(7, FontStyle.Bold);
            p.TextCVC(MinX, _valorInicio, 40, 4, Translator.Translate("Quantidade"));
            p.TextCVC(MinX + 40, _valorInicio, MaxX - (MinX + 40), 4, Translator.Translate("Descrição"));
            _valorInicio += 6;
            // -------------

            int calcH;
            // drawY starts past the 9-unit header, and a row is drawn only while calcH exceeds
            // drawY. With 3 lines, calcH is 20 and drawY runs 9, 14, 19, so all three rows print.
            // With 40 lines, calcH stays at 190 and drawY reaches 189 on the 37th row, so no row
            // after the 37th is drawn.
            int drawY = Ha + 2;
            calcH = 190; // Altura Máx com base 3 linhas rodapé
            if (_enc.Documento.Linhas.Count * 5 < calcH) calcH = _enc.Documento.Linhas.Count * 5 + 5;
            for (int i = _linhainicio; i < _enc.Documento.Linhas.Count; i++)
            {
                if (calcH > drawY)
                {
                    TabelaLinha(_enc.Documento.Linhas[i], _valorInicio);
                    _valorInicio += 5;
                    drawY += 5;
                }
            }
            // calcH is reused as the table's drawn height: 8 for the header plus 5 per row, for
            // example 23 for three rows. The borders below use this height.
            calcH = _valorInicio - linhaInicio;

            // Linhas verticais
            p.Line(MinX + 40, linhaInicio, 0, calcH);		// Linha vertical Quant/Descrição
            p.Line(MinX - 2, linhaInicio, 0, calcH);	// Linha vertical à esquerda
            p.Line(MaxX + (MinX - 2), linhaInicio, 0, calcH);	// Linha vertical à direita
            p.Line(15, linhaInicio, MaxX, 0);				// Linha fecho
            p.Line(15, linhaInicio + 7, MaxX, 0);				// Linha de baixo do cabeçalho
            p.Line(15, linhaInicio + calcH, MaxX, 0);				// Linha Final

            // Leaves a 5-unit gap below the table for the footer.
            _valorInicio = linhaInicio + calcH + 5;
        }

        /// <summary>
        /// The parameter hides the field of the same name. The row is drawn at the Y that Body
        /// passes in, and the field is not changed here.
        /// </summary>
        void TabelaLinha(DocumentoLinha linha, int _valorInicio)
        {
            p.Text(MinX, _valorInicio, 40, 4, linha.QuantAsStr);			// Quantidade
            p.TextL(MinX + 40 + 2, _valorInicio, MaxX - (MinX + 40), 4, linha.ProdutoDescricao);      // Designação
        }

        void Header()
        {
            Escola escola = Escola.Get();

            _valorInicio += 7;

            p.Bitmap(10, _valorInicio, 25, 26, escola.GetImagem());

            p.FontSet(9, FontStyle.Bold);
            p.TextRVC(115, _valorInicio, 70, 5, Translator.Translate("Encomenda Takeaway") + ": " + _enc.ID); // tblTakeawayEncomendas
            p.TextRVC(115, _valorInicio + 6, 70, 5, Translator.Translate("Hora Levantamento") + ": " + _enc.HoraRecolhaAsStr); // tblTakeawayEncomendas
            p.FontSet(8, FontStyle.Bold);
            int menH = 90;
            int incH = 5;
            // Each true result from TestMeasure adds 90 to the measured width and 5 to the height
            // of the name box. The lines below the name move down by the same amount.
            while (p.TestMeasure(menH, escola.Nome))
            {
                menH += 90;
                incH += 5;
            }
            p.Text(40, _valorInicio, 90, incH, escola.Nome);
            _valorInicio += incH;
            p.FontSet(9);
            string aux = "";
            if (!String.IsNullOrEmpty(escola.CapitalSocial))
                aux = Translator.Translate("Capital Social") + ": " + escola.CapitalSocial;
            p.Text(40, _valorInicio, 77, 25, escola.MoradaFacturacao + "\r\n" +
                                                Translator.Translate("NIF") + ": " + escola.NIF + "\r\n" +
                                                    aux + "\r\n" +
                                                    Translator.Translate("Tel") + ": " + escola.Telefone + "   Fax: " + escola.Fax + "\r\n" +
                                                    Translator.Translate("Web") + ": " + escola.Web + "\r\n" +
                                                    Translator.Translate("E-Mail") + ": " + escola.Email
                                                    );

            _valorInicio += 28;

            //----------------------------
            _valorInicio += 2;
            p.FontSet(8, FontStyle.Bold);

            // The process and name rows appear only when the order has a user reference. The final
            // 4-unit step applies in either case, so the header ends 8 units lower with a user and
            // 4 units lower without one.
            if (_enc.refUtilizador != 0)
            {
                p.TextVC(17, _valorInicio, 50, 4, Translator.Translate("Processo") + ": ");
                p.FontSet(8);
                p.TextVC(35, _valorInicio, 100, 4, _enc.Documento.Utilizador.Processo.ToString());
                _valorInicio += 4;

                p.FontSet(8, FontStyle.Bold);
                p.TextVC(17, _valorInicio, 50, 4, Translator.Translate("Nome") + ": ");
                p.FontSet(8);
                p.TextVC(35, _valorInicio, 100, 4, _enc.Documento.Utilizador.Nome);
            }
            _valorInicio += 4;
            //------------------------

            p.FontSet(8, FontStyle.Regular);
        }
    }
}
