/*
 * Prints one overdue-payment letter per third party, each followed by a table of that party's open
 * documents. InitRPTFilters must run first to capture the days-overdue, signature and client
 * filters. Print then builds a DocAbertoList from those values and, for each group, stores it in
 * _TUtilizadores and calls PrintReport. PrintReport works out how many pages the group needs and
 * hands paint callbacks to a SIGEReportPage; the callbacks draw the letterhead, the letter text,
 * the signatures and successive slices of the document table. The callbacks share _TUtilizadores,
 * _lasPrintedIndex, _numOFPages and the rows-per-page counts that PrintReport sets.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using QuabeLor;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Print;
using QuabeLor.Regional;
using Translator = QuabeLor.Regional.Translator;
using QuabeLor.SIGE3.Reports.FormFilter;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Config;
using QuabeLor.Data;
using QuabeLor.Business.Documentos;


using QuabeLor.Business.Licences;

using QuabeLor.Business.Terceiros;

namespace QuabeLor.SIGE3.Reports.Financeiros.CartaPendentes
{
    public class rptcartapendentes : RPTBase
    {
        /// <summary>
        /// Init rebuilds this on each Print call, and it is null until then, so ReportIsNull only
        /// works after Init has run.
        /// </summary>
        private DocAbertoList lista;
        
        private RPTFilterDiasAtraso.RPTDiasEmAtraso _diasatraso;
        private RPTFilterSignature.RPTSignature _rptSignature;
        private TUtilizadores _TUtilizadores;

        /// <summary>
        /// Index of the next document row to draw. Each content paint continues from it, so the
        /// pages of one letter must be painted in order. PrintReport resets it to 0 for each
        /// letter.
        /// </summary>
        private int _lasPrintedIndex = 0;
        /// <summary>
        /// Page count of the current letter, recomputed in PrintReport. The paint callbacks compare
        /// the page number against it to decide where the totals row and the bank list go.
        /// </summary>
        private int _numOFPages = 1;
        /// <summary>
        /// Numbers of 5-unit rows that fit on the first page and on each later page. PrintReport
        /// sets them and rpt_OnPageContentPaint reads them to size each slice.
        /// </summary>
        int numdocs1pag = 0, numdocsseguintespag = 0;
        private TerceiroList _tl;

        int xx1, xx2;

        public rptcartapendentes()
        {
            Opcoes = 1;
            DataBase = Sige3AppBase.Database;
            RPTGroup = RPTGroups.Financeiro;
            RPTName = MioResources.CartaparaDocumentosemAberto;
            // Filter and FilterNecessary are separate flag sets. The days-overdue value behind
            // FilterNecessary is what Init later passes to DocAbertoList.
            Filter = RPTFilterTypes.DataInicioFim |
                     RPTFilterTypes.DocTerceiro;
            
            FilterNecessary = QuabeLor.SIGE3.Reports.RPTFilterTypes.DiasEmAtraso;
            RPTNumero = "1102";

        }
        public override bool HasAccess
        {
            get
            {
                // Always true, because the report does no access check of its own.
                return true;
            }
        }
        protected override bool ReportIsNull()
        {
            // Counts groups, one per third party, not documents, and does so after ClearEmpty has
            // run in Init.
            return lista.Count == 0;
        }
        private void PrintReport(ReportSettings settings, List<int> listapages)
        {
            settings.RPTNumber = RPTNumero;
            // A new SIGEReportPage is created for every letter, so the callbacks see each letter's
            // pages starting from its own first page.
            SIGEReportPage report = new SIGEReportPage(settings,"");


            report.PageHeaderDefault = false;
            report.OnPageContentPaint += new SIGEReportPage.EventPaintPage(rpt_OnPageContentPaint);                        
            report.OnPageHeaderGetHeight += new SIGEReportPage.EventGetHeight(rpt_OnPageHeaderGetHeight);
            report.OnPageHeaderPaint += new SIGEReportPage.EventPaintPage(rpt_OnPageHeaderPaint);

            // Per-letter state must be reset before report.Print starts painting, because the
            // callbacks both read and advance it.
            _numOFPages = 0;
            _lasPrintedIndex = 0;

            int yy = 0;

            // For this Licenca.SYSID value the first page holds only the letter and its table is
            // skipped, so every row goes on later pages. Example: PageFooterTop 280 gives
            // (280-50-30)/5 = 40 rows per page. With 50 documents, cnt goes 50→10→-30, so
            // _numOFPages = 3. With no documents it stays 1.
            if (Licenca.SYSID == "IXTEVIA")
            {
                yy = 30;
                int cnt = _TUtilizadores.Count;


                _numOFPages = 1;
                if (cnt > 0)
                {                    
                    numdocsseguintespag = (report.PageFooterTop - 50 - yy) / 5;                    

                    do
                    {
                        _numOFPages++;
                        cnt -= numdocsseguintespag;
                    } while (cnt > 0);
                }
            }
            else
            {
                // Here the first page holds the rows that fit below the letter text, with 206
                // units reserved above them, and later pages hold the rows below a 50-unit margin.
                // Example: PageFooterTop 281 gives (281-206)/5 = 15 first-page rows and (281-50)/5
                // = 46 after. With 40 documents cnt is 25, and one loop pass gives 2 pages.
                // Integer division drops partial rows, and a first page that is exactly full stays
                // a single page because the loop runs only when cnt > 0.
                numdocs1pag = (report.PageFooterTop - 206) / 5;
                int cnt = _TUtilizadores.Count - numdocs1pag;

                _numOFPages = 1;
                if (cnt > 0)
                {
                    numdocsseguintespag = (report.PageFooterTop - 50) / 5;

                    do
                    {
                        _numOFPages++;
                        cnt -= numdocsseguintespag;
                    } while (cnt > 0);
                }
            }

            

            // Painting happens inside this call through the three handlers wired above, while
            // _TUtilizadores still refers to the current letter.
            report.Print(_numOFPages, listapages);
            
        }
        /// <summary>
        /// Draws the logo on every page. Only page 1 gets the Escola record's name, Morada,
        /// CodigoPostal, phone and fax, NIF, web address and email; later pages return right after
        /// moving past the 20-unit logo.
        /// </summary>
        private void rpt_OnPageHeaderPaint(Draw draw, int x0, int y0, int xx, int pagina)
        {

            draw.Bitmap(x0, y0, 55, 20, Escola.Get(null).Image);
            y0 += 21;
            if (pagina > 1) return;
            
            draw.FontSet(10, FontStyle.Bold);

            draw.TextVC(x0, y0, 100, 5, Escola.Get(null).Nome);
            y0 += 5;

            draw.FontSet(8, FontStyle.Regular);
            draw.TextVC(x0, y0, 100, 3, Escola.Get(null).Morada);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, Escola.Get(null).CodigoPostal);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, "Tel.: " + Escola.Get(null).Telefone + "     Fax: " + Escola.Get(null).Fax);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, "N.º Cont.: " + Escola.Get(null).NIF);
            y0 += 3;
            draw.TextVC(x0, y0, 100, 3, Escola.Get(null).Web + "     " + Escola.Get(null).Email);
            y0 += 3; 

            y0 += 5;

            draw.FontSet(7, System.Drawing.FontStyle.Regular);
        }

        public override void Print(ReportSettings settings, List<int> listapages)
        {
            // Init reads the filter values captured by InitRPTFilters, so those must be set before
            // Print is called. An empty result only shows a warning and prints nothing.
            Init(settings);

            if (ReportIsNull())
            {
                MsgBox.Go(MsgTipo.Aviso, MioResources.Relatorio_sem_dados, MsgBots.Ok);
            }
            else
            {
                foreach (TUtilizadores T in lista)
                {
                    _TUtilizadores = T;
                    PrintReport(settings, listapages);
                }

            }
        }
        private int rpt_OnPageHeaderGetHeight()
        {
            return 30;
        }
        /// <summary>
        /// Page 1 draws the recipient block, the letter text, the signatures and, except for one
        /// SYSID value, the first slice of the table. Later pages draw the table header and the
        /// next slice. The rows a page shows depend on the _lasPrintedIndex left by the previous
        /// call.
        /// </summary>
        private void rpt_OnPageContentPaint(Draw draw, int x0, int y0, int xx, int pagina)
        {            
            if (pagina <= 1)
            {
                // The recipient block is indented 90 units and runs to the right edge xx. The name
                // box has a fixed height of 8, while the address box uses the measured wrap height
                // h, so a long Morada pushes the following lines down.
                int w = xx - (x0 + 90);
                int h = (int)draw.Measure(_TUtilizadores.Nome, w);
                draw.FontSet(9, FontStyle.Bold);
                draw.Text(x0 + 90, y0, 65, 8, _TUtilizadores.Nome);
                y0 += 8;
                draw.FontSet(8, FontStyle.Regular);            
                h = (int)draw.Measure(_TUtilizadores.Morada, w);
                draw.Text(x0 + 90, y0, w, h, _TUtilizadores.Morada);
                y0 += h;

                draw.TextVC(x0 + 90, y0, 65, 3, _TUtilizadores.CodigoPostal);
                y0 += 3;
                y0 += 5;

                draw.FontSet(10, FontStyle.Bold);
                // Shows Localidade and today's long date with the weekday removed, right-aligned
                // within the 155-unit width used by the letter body.
                draw.TextRVC(x0, y0, 155, 5, Escola.Get(null).Localidade + "," + MioConv.RemoveWeekDay(Sige3AppBase.Now.ToLongDateString()));
                y0 += 5;
                y0 += 5;
                draw.Text(x0, y0, 155, 5, Translator.Translate("Assunto: Aviso de cobrança de documentos vencidos."));
                y0 += 10;
                draw.FontSet(10, FontStyle.Regular);
                draw.Text(x0, y0, 155, 5, Translator.Translate("Exmo.os Senhor(a)"));
                y0 += 5;
                draw.Text(x0, y0, 155, 5, Translator.Translate("Verificamos  que,  no nosso sistema contabilístico,  se encontra  a esta data vencido um saldo"));
                y0 += 5;
                // This is the sum of outstanding amounts for the letter, the same figure printed
                // in the table's totals row.
                draw.Text(x0, y0, 155, 5, Translator.Translate("de ") + _TUtilizadores.TotalValorEmFaltaAsStr + Translator.Translate(" conforme o extrato que enviamos."));
                y0 += 5;
                // The letter body differs for one Licenca.SYSID value. Both variants end with
                // contact details from the Escola record and a closing line.
                if (Licenca.SYSID == "IXTEVIA")
                {
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("De acordo com o Art.º 153º do Regulamento Interno do Colégio as mensalidades devem ser"));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("pagas até ao dia 10 de cada mês, sendo que em caso de incumprimento serão aplicadas as"));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("multas, conforme constam do regulamento de pagamentos e reembolso e possíveis restrições"));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("no aceeso ao colégio."));
                    y0 += 5;
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Em  caso  de dúvida,  não  hesite  em contactar  os nossos  serviços,  através do  número  de"));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("telefone ou por email:"));
                    y0 += 10;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Telefone: ") + Escola.Get(null).Telefone);
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Email: ") + Escola.Get(null).Email);
                    y0 += 10;

                    draw.Text(x0, y0, 155, 5, Translator.Translate("Com os nossos melhores cumprimentos,"));
                    y0 += 5;            
                }
                else
                {
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Certos que tal  se deverá  a factores alheios  à vossa vontade,  vimos pela presente solicitar a "));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("respectiva  regularização.  Caso já tenha  regularizado o respectivo pagamento,  pedimos que"));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("considere esta carta sem efeito."));
                    y0 += 10;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Em  caso  de dúvida,  não  hesite  em contactar  os nossos  serviços,  através do  número  de"));
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("telefone ou por email:"));
                    y0 += 10;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Telefone: ") + Escola.Get(null).Telefone);
                    y0 += 5;
                    draw.Text(x0, y0, 155, 5, Translator.Translate("Email: ") + Escola.Get(null).Email);
                    y0 += 10;

                    draw.Text(x0, y0, 155, 5, Translator.Translate("Com os nossos melhores cumprimentos,"));
                    y0 += 5; 
                }

                // drawFuncionarioSignatures draws relative to y0 without moving it. The caller
                // reserves 25 units when any signature is set, which covers the lowest mark at
                // y+21 plus its 4-unit text, and 10 units otherwise.
                int cs = drawFuncionarioSignatures(draw, x0, y0);

                if (cs > 0)
                    y0 += 25;
                else
                    y0 += 10;

                // The table is skipped on page 1 for one SYSID value. This matches PrintReport,
                // which gives page 1 no rows for that value.
                if (Licenca.SYSID != "IXTEVIA")
                {
                    draw.Fill(new SolidBrush(Color.Black), x0 + 5, y0, 145, 1);
                    y0 += 2;

                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextVC(x0 + 5, y0, 50, 5, Translator.Translate("Documento"));
                    draw.TextVC(x0 + 55, y0, 25, 5, Translator.Translate("Data Emissão"));
                    draw.TextVC(x0 + 80, y0, 25, 5, Translator.Translate("Data Vencimento"));
                    draw.TextRVC(x0 + 105, y0, 20, 5, Translator.Translate("Total"));
                    draw.TextRVC(x0 + 125, y0, 25, 5, Translator.Translate("Valor Pendente"));
                    y0 += 5;

                    draw.FontSet(8, FontStyle.Regular);
                    int start = _lasPrintedIndex;


                    // The slice end is clamped to the group's row count. Example: with 15 rows per
                    // first page and 40 documents, page 1 draws rows 0 to 14 and leaves
                    // _lasPrintedIndex at 15.
                    int end = numdocs1pag + start;


                    if (end > _TUtilizadores.Count)
                        end = _TUtilizadores.Count;



                    for (int i = start; i < end; i++)
                    {
                        draw.TextVC(x0 + 5, y0, 50, 5, _TUtilizadores[i].NomeDocumento);
                        draw.TextVC(x0 + 55, y0, 25, 5, _TUtilizadores[i].Data);
                        draw.TextVC(x0 + 80, y0, 25, 5, _TUtilizadores[i].DataVencimento);
                        draw.TextRVC(x0 + 105, y0, 20, 5, _TUtilizadores[i].TotalDocumento);
                        draw.TextRVC(x0 + 125, y0, 25, 5, _TUtilizadores[i].ValorEmFaltastr);
                        y0 += 5;
                        _lasPrintedIndex = i + 1;
                    }
                    // The totals row appears on page 1 only when the whole table fits there;
                    // otherwise it is left to the later pages.
                    if (_numOFPages == 1)
                    {
                        draw.Line(x0 + 15, y0, 125, 0);
                        draw.FontSet(8, FontStyle.Bold);
                        draw.TextVC(x0 + 60, y0, 25, 5, Translator.Translate("Total"));
                        draw.TextRVC(x0 + 90, y0, 25, 5, _TUtilizadores.TotalAsStr);
                        draw.TextRVC(x0 + 115, y0, 25, 5, _TUtilizadores.TotalValorEmFaltaAsStr);
                        draw.FontSet(8, FontStyle.Regular);
                    }

                }
                // On a letter with more than one page, page 1 ends here, so the bank list below is
                // never drawn on it.
                if (_numOFPages > 1)
                    return;
            }
            else
            {
                draw.Fill(new SolidBrush(Color.Black), x0 + 5, y0, 145, 1);
                y0 += 2;

                draw.FontSet(8, FontStyle.Bold);
                draw.TextVC(x0 + 5, y0, 50, 5, Translator.Translate("Documento"));
                draw.TextVC(x0 + 55, y0, 25, 5, Translator.Translate("Data Emissão"));
                draw.TextVC(x0 + 80, y0, 25, 5, Translator.Translate("Data Vencimento"));
                draw.TextRVC(x0 + 105, y0, 20, 5, Translator.Translate("Total"));
                draw.TextRVC(x0 + 125, y0, 25, 5, Translator.Translate("Valor Pendente"));
                y0 += 5;

                draw.FontSet(8, FontStyle.Regular);
                // Continues from where the previous page stopped. In the example above, page 2
                // starts at row 15 and draws up to numdocsseguintespag rows.
                int start = _lasPrintedIndex;


                int end = numdocsseguintespag + start;


                if (end > _TUtilizadores.Count)
                    end = _TUtilizadores.Count;



                for (int i = start; i < end; i++)
                {
                    draw.TextVC(x0 + 5, y0, 50, 5, _TUtilizadores[i].NomeDocumento);
                    draw.TextVC(x0 + 55, y0, 25, 5, _TUtilizadores[i].Data);
                    draw.TextVC(x0 + 80, y0, 25, 5, _TUtilizadores[i].DataVencimento);
                    draw.TextRVC(x0 + 105, y0, 20, 5, _TUtilizadores[i].TotalDocumento);
                    draw.TextRVC(x0 + 125, y0, 25, 5, _TUtilizadores[i].ValorEmFaltastr);
                    y0 += 5;
                    _lasPrintedIndex = i + 1;
                }

                // Every page after the first draws this totals row, whichever slice it holds.
                draw.Line(x0 + 5, y0, 145, 0);
                draw.FontSet(8, FontStyle.Bold);
                draw.TextVC(x0 + 60, y0, 25, 5, Translator.Translate("Total"));
                draw.TextRVC(x0 + 90, y0, 25, 5, _TUtilizadores.TotalAsStr);
                draw.TextRVC(x0 + 115, y0, 25, 5, _TUtilizadores.TotalValorEmFaltaAsStr);
                draw.FontSet(8, FontStyle.Regular);
            }

            // For one SYSID value, a fixed list of four bank account lines is printed under the
            // content, on the last page only (when pagina equals _numOFPages).
            if (Licenca.SYSID == "IXTEVIA")
            {

                if (_numOFPages == pagina)
                {
                    y0 += 10;

                    draw.TextVC(x0, y0, 45, 5, "1. BANCO ECONÓMICO");
                    draw.TextVC(x0 + 45, y0, 60, 5, "CONTA: 00012345601");
                    draw.TextVC(x0 + 105, y0, 55, 5, "IBAN: AO06000000000001234560101");
                    y0 += 5;
                    draw.TextVC(x0, y0, 45, 5, "2. BANCO BAI");
                    draw.TextVC(x0 + 45, y0, 60, 5, "CONTA: 70000001");
                    draw.TextVC(x0 + 105, y0, 55, 5, "IBAN: AO06000000000700000010102");
                    y0 += 5;

                    draw.TextVC(x0, y0, 45, 5, "3. BANCO MILLENNIUM");
                    draw.TextVC(x0 + 45, y0, 60, 5, "CONTA: 500000000001");
                    draw.TextVC(x0 + 105, y0, 55, 5, "IBAN: AO06000000000500000000103");
                    y0 += 5;

                    draw.TextVC(x0, y0, 45, 5, "4. BANCO BIC");
                    draw.TextVC(x0 + 45, y0, 60, 5, "CONTA:10000000.15.001");
                    draw.TextVC(x0 + 105, y0, 55, 5, "IBAN: AO06000000000100000001104");

                }
            }
        }
        /// <summary>
        /// Counts the non-empty signatures and lays them out in up to three columns across the
        /// 155-unit width. The count picks the layout: 1 centres a 50-wide line at x0+50; 2 uses
        /// two 77-wide halves at x0 and x0+78 with lines set 13 units in; 3 uses columns at x0,
        /// x0+50 and x0+103. The count is returned so the caller can reserve space. An Opcao
        /// outside the three cases draws nothing, but the count is still returned.
        /// </summary>
        private int drawFuncionarioSignatures(Draw draw, int x0, int y)
        {
            int cnt = 0;
            
            if (_rptSignature.Signature1.Length > 0) cnt++;
            if (_rptSignature.Signature2.Length > 0) cnt++;
            if (_rptSignature.Signature3.Length > 0) cnt++;


            switch (_rptSignature.Opcao)
            {
                // Titles sit above the line, with the text at y+10 and the line at y+20.
                case RPTFilterSignature.Options.Titulos:

                    if (_rptSignature.Signature1.Length > 0)
                    {
                        if (cnt == 1)
                        {
                            draw.TextCVC(x0, y + 10, 155, 4, _rptSignature.Signature1);
                            draw.Line(x0 + 50, y + 20, 50, 0);
                        }
                        else if (cnt == 2)
                        {
                            draw.TextCVC(x0, y + 10, 77, 4, _rptSignature.Signature1);
                            draw.Line(x0 + 13, y + 20, 50, 0);
                            
                        }
                        else
                        {
                            draw.TextCVC(x0, y + 10, 50, 4, _rptSignature.Signature1);
                            draw.Line(x0, y + 20, 50, 0);
                        }

                    }
                        // Signature2's column is chosen by cnt alone: the right half when there
                        // are two signatures, and the middle 50-unit column otherwise.
                        if (_rptSignature.Signature2.Length > 0)
                        {
                            if (cnt == 2)
                            {
                                draw.TextCVC(x0 + 78, y + 10, 77, 4, _rptSignature.Signature2);
                                draw.Line(x0 + 78 + 13, y + 20, 50, 0);
                            }
                            else
                            {
                                draw.TextCVC(x0 + 50, y + 10, 50, 4, _rptSignature.Signature2);
                                draw.Line(x0 + 50 + 13, y + 20, 50, 0);
                            }
                        }
                        // Signature3 always takes the right-hand column starting at x0+103.
                        if (_rptSignature.Signature3.Length > 0)
                        {
                            draw.TextCVC(x0 + 103, y + 10, 50, 4, _rptSignature.Signature3);
                            draw.Line(x0 + 103 + 13, y + 20, 50, 0);
                        }

                    break;

                // The line comes first at y+10, with the name in parentheses just below it at
                // y+11.
                case RPTFilterSignature.Options.Assinaturas:
                    if (_rptSignature.Signature1.Length > 0)
                    {
                        if (cnt == 1)
                        {
                            draw.Line(x0 + 50, y + 10, 50, 0);
                            draw.TextCVC(x0, y + 11, 155, 4, "(" + _rptSignature.Signature1 + ")");
                        }
                        else if (cnt == 2)
                        {
                            draw.Line(x0 + 13, y + 10, 50, 0);
                            draw.TextCVC(x0, y + 11, 77, 4, "(" + _rptSignature.Signature1 + ")");
                        }
                        else
                        {
                            draw.Line(x0, y + 10, 50, 0);
                            draw.TextCVC(x0, y + 11, 50, 4, "(" + _rptSignature.Signature1 + ")");
                        }

                    }
                        if (_rptSignature.Signature2.Length > 0)
                        {
                            if (cnt == 2)
                            {
                                draw.Line(x0 + 78 + 13, y + 10, 50, 0);
                                draw.TextCVC(x0 + 78, y + 11, 77, 4, "(" + _rptSignature.Signature2 + ")");
                            }
                            else
                            {
                                // For one SYSID value, the middle signature is drawn as plain
                                // text, with no line and no parentheses.
                                if (Licenca.SYSID == "BELDATO")
                                {
                                    draw.TextCVC(x0 + 50, y + 11, 50, 4, _rptSignature.Signature2);
                                }
                                else
                                {
                                    draw.Line(x0 + 50 + 13, y + 10, 50, 0);
                                    draw.TextCVC(x0 + 50, y + 11, 50, 4, "(" + _rptSignature.Signature2 + ")");
                                }
                            }
                        }
                        if (_rptSignature.Signature3.Length > 0)
                        {
                            draw.Line(x0 + 103 + 13, y + 10, 50, 0);
                            draw.TextCVC(x0 + 103, y + 11, 50, 4, "(" + _rptSignature.Signature3 + ")");
                        }

                    break;

                // Draws Signature1 as a centred title and Signature2 in parentheses under a
                // centred line. Signature3 still counts towards cnt but is not drawn in this
                // option.
                case RPTFilterSignature.Options.Titulo_Assinatura:

                    if (_rptSignature.Signature1.Length > 0)
                    {
                        draw.TextCVC(x0, y + 10, 155, 4, _rptSignature.Signature1);
                    }
                        if (_rptSignature.Signature2.Length > 0)
                        {                            
                            draw.Line(x0 + 50, y + 20, 50, 0);
                            draw.TextCVC(x0, y + 21, 155, 4, "(" + _rptSignature.Signature2 + ")");
                        }

                    break;
            }

            return cnt;

        }
        
        public override void InitRPTFilters()
        {
            // Captures state from the filter singletons. Init reads _diasatraso and _tl, so this
            // must run before Print.
            _diasatraso = RPTFilterDiasAtraso.Instance.DiasEmAtraso;
            _rptSignature = RPTFilterSignature.Instance.Signature;
            _tl = RPTFilterClientes.Instance.ClienteList;
        }
        private void Init(ReportSettings settings)
        {            
            lista = new DocAbertoList(DataBase, _diasatraso.DiasEmAtraso, _tl);            
            // ClearEmpty runs before GetListItemCountCascade, so LineCount reflects the list after
            // that clean-up.
            lista.ClearEmpty();
            LineCount = lista.GetListItemCountCascade();
        }


    }









}
