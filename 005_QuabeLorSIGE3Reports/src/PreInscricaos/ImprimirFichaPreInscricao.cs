/*
 * Prints a pre-enrolment form for one PIUtilizador on the given printer, in portrait. The static
 * Print builds an instance and starts the job. Each PrintPage event resets the vertical cursor y,
 * creates a Draw over that page's Graphics, paints the school letterhead and calls PrintDocumento,
 * whose return value decides whether another page follows. The first page holds the student,
 * parents, other contacts, siblings and the observations block if it fits. Otherwise printobs is
 * set and a second page carries the header plus observations, date, declaration and signature
 * line, so one job yields one or two pages.
 */
using System;
using System.Drawing;
using QuabeLor.Data;

using QuabeLor.Business.Entidades;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Business.Config;
using QuabeLor.Business;
using QuabeLor.Utils;
using QuabeLor.Print;
using QuabeLor.Forms;
using System.Drawing.Printing;

namespace QuabeLor.SIGE3.Reports.PreInscricaos
{
    /// <summary>
    /// Holds layout state shared between the PrintPage callbacks: the Draw for the current page,
    /// the running y cursor and the printobs flag.
    /// </summary>
    public class ImprimirFichaPreInscricao
    {
        /// <summary>
        /// Printer and paper choice, assigned unchanged to the PrintDocument in PrintDoc.
        /// </summary>
        private PrinterSettings _ps;
        /// <summary>
        /// Record whose fields fill the form; also the source of both sibling lists and of the
        /// observations text.
        /// </summary>
        private PIUtilizador _ut;

        PrintDocument pd;
        /// <summary>
        /// Replaced on every page because each PrintPage event supplies its own Graphics; every
        /// drawing call below goes through it.
        /// </summary>
        Draw draw;

        /// <summary>
        /// Left margin; every row is placed relative to it except the signature label and line at
        /// the end, which use absolute x values.
        /// </summary>
        int x0 = 20;//Inicio do X-X - Horizontal
        /// <summary>
        /// Usable width, so the right edge is x0 + xx = 200; the logo is placed at 200 - 55 = 145
        /// so it ends on that edge, and half and third columns use xx / 2 = 90 and xx / 3 = 60.
        /// </summary>
        int xx = 180;//X Fim - Inicio - 20
        /// <summary>
        /// Vertical cursor: each drawn row advances it by the row height, and the observations
        /// check compares it with the 240 limit.
        /// </summary>
        int y = 0;


        /// <summary>
        /// False while the first page is built; once set, PrintDocumento skips the body and prints
        /// the observations block on the next page whatever its height.
        /// </summary>
        private bool printobs = false;

        public ImprimirFichaPreInscricao(PrinterSettings ps, PIUtilizador ut)
        {
            this._ps = ps;
            this._ut = ut;
        }

        public static void Print(PrinterSettings ps, PIUtilizador ut)
        {
            ImprimirFichaPreInscricao impr = new ImprimirFichaPreInscricao(ps, ut);
            impr.PrintDoc();
        }

        /// <summary>
        /// Configures a fresh PrintDocument and starts printing; all page content comes from
        /// pd_PrintPage.
        /// </summary>
        private void PrintDoc()
        {
            pd = new PrintDocument();
            // Reset so a second call on the same instance starts again with the full body rather
            // than the observations-only page.
            printobs = false;
            //Definir que folha vai imprimir (A4, oficio, A3, recibo, etc..)
            pd.PrinterSettings = this._ps;
            //Orientação da página
            pd.DefaultPageSettings.Landscape = false;
            //Nome do documento a imprimir.
            pd.DocumentName = DateTime.Now.Millisecond.ToString() + DateTime.Now.Second.ToString();
            //Criar um evento
            pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
            //Enviar para o spoller/impressora
            pd.Print();
        }

        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page starts from the top; without the reset the second page would continue from
            // where the first ended.
            y = 0;//Reset y initial
            draw = new Draw(e.Graphics, false);
            // Top margin of 10 before the letterhead.
            y += 10;
            PageHeaderDefaultPaint();
            // PrintDocumento returns true only when the observations did not fit, which requests
            // one more page.
            e.HasMorePages = PrintDocumento();
        }

        /// <summary>
        /// Paints the school letterhead from Escola.Get(): logo at the right; name, address, phone
        /// and fax, tax number, and web and e-mail at the left, each 3 high under the 5-high name.
        /// Starting at y = 10 it leaves y at 10 + 5 + 3 + 3 + 3 + 3 + 5 = 32 and sets a 7-point
        /// font for whatever follows.
        /// </summary>
        public void PageHeaderDefaultPaint()
        {
            draw.Bitmap(x0 + xx - 55, y, 55, 20, Escola.Get().Image);

            draw.FontSet(10, FontStyle.Bold);
            draw.TextVC(x0, y, 100, 5, Escola.Get().Nome);
            y += 5;
            //Morada
            draw.FontSet(8, FontStyle.Regular);
            draw.TextVC(x0, y, 100, 3, Escola.Get().Morada);
            y += 3;
            //Telefone e fax
            draw.TextVC(x0, y, 100, 3, "Tel.: " + Escola.Get().Telefone + "     Fax: " + Escola.Get().Fax);
            y += 3;
            //NIF
            draw.TextVC(x0, y, 100, 3, "N.º Cont.: " + Escola.Get().NIF);
            y += 3;
            //Web e e-mail
            draw.TextVC(x0, y, 100, 3, Escola.Get().Web + "     " + Escola.Get().Email);

            y += 3;
            y += 5;

            draw.FontSet(7, FontStyle.Regular);
        }

        /// <summary>
        /// Draws the form body on the first pass, then tries to place the observations block,
        /// returning true when that block must move to a new page. On the second pass (printobs
        /// true) the body is skipped and the block is drawn regardless, clamped to the space above
        /// y = 240, so a third page is never requested.
        /// </summary>
        private bool PrintDocumento()
        {
            // Label width for the current row: each row sets it, draws the label in that width,
            // then draws the value from x0 + xxx across the rest of the row or column.
            int xxx = 30;
            // Height the observations text needs, as measured further down.
            float xvxv;

            if (!printobs)
            {
                //Produto
                draw.FontSet(14);
                draw.FontBold();
                // Title centred over the full width, then the order number and enrolment year,
                // joined by a dot, right-aligned on the next line.
                draw.TextCVC(x0, y, xx, 5, "Pré - Inscrição");
                y += 5;
                draw.TextRVC(x0, y, xx, 5, "Nº " + _ut.NumeroOrdem + "." + _ut.AnoInscricaoStr);
                y += 5;       
                
                draw.FontSet(9);
                draw.TextVC(x0, y, xx, 5, "Identificação:");
                y += 5;

                xxx = 35;


                // Labels use the normal font and values the underlined font, so each row switches
                // font between its two calls.
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Nome do (a) aluno (a): ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.Nome);
                y += 5;

                xxx = 35;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Data de Nascimento: ");
                draw.FontUnderline();
                // Day-month-year with no zero padding, so single-digit days and months print as
                // one digit.
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.DataNascimento.Day + "-" + _ut.DataNascimento.Month + "-" + _ut.DataNascimento.Year);

                xxx = 13;
                draw.FontNormal();
                // Age sits in the right half from x0 + 90, with 13 for the label and 90 - 13 = 77
                // for the value.
                draw.TextVC(x0 + xx / 2, y, xxx, 5, "Idade: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xx / 2 + xxx, y, xx / 2 - xxx, 5, _ut.Idade);

                y += 5;


                xxx = 15;
                draw.FontNormal();
                // This row is 6 high instead of 5.
                draw.TextVC(x0, y, xxx, 6, "Morada: ");
                draw.FontUnderline();
                // A null street becomes empty and line breaks become commas, so a multi-line
                // address prints on one row.
                draw.TextVC(x0 + xxx, y, xx - xxx, 6, (_ut.Rua ?? "").Replace('\n', ','));

                y += 6;    


                xxx = 22;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Naturalidade: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.Naturalidade);

                y += 5;        


                xxx = 15;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Distrito: ");
                draw.FontUnderline();
                // Three columns of 60: Distrito at x0, Freguesia at x0 + 60, Concelho at x0 + 120;
                // each value gets 60 minus its label width, e.g. 60 - 15 = 45 here.
                draw.TextVC(x0 + xxx, y, xx / 3 - xxx, 5, _ut.Distrito);

                draw.FontNormal();
                xxx = 18;
                draw.TextVC(x0 + xx / 3, y, xxx, 5, "Freguesia: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xx / 3 + xxx, y, xx / 3 - xxx, 5, _ut.Freguesia);

                draw.FontNormal();
                draw.TextVC(x0 + 2 * xx / 3, y, xxx, 5, "Concelho: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 2 * xx / 3 + xxx, y, xx / 3 - xxx, 5, _ut.Concelho);

                y += 5;     


                xxx = 58;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "BI / cartão do cidadão / n.º cédula: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.BI);

                y += 5;              


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "E-mail: ");

                y += 5;            


                xxx = 64;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Estabelecimento de ensino que frequenta: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.EstabelecimentoEnsino);

                y += 5;               


                xxx = 50;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Ano lectivo em que se inscreve: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.AnoLectivoAsStr);

                y += 5;       


                xxx = 35;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Ano de escolaridade: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.AnoEscolaridadeAsStr);

                y += 5;
                // The extra 2 before each section heading separates the groups visually.
                y += 2;
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, "Pai:");

                y += 5;    
                

                draw.FontUnderline();
                xxx = 15;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Nome: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.Pai);

                y += 5;  


                xxx = 15;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Morada: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.MoradaPai);

                y += 5;      

                xxx = 25;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Código postal: ");
                draw.FontUnderline();
                // Postal code and locality share the row as two halves of 90.
                draw.TextVC(x0 + xxx, y, xx / 2 - xxx, 5, _ut.CodigoPostalPai);

                xxx = 22;
                draw.FontNormal();
                draw.TextVC(x0 + xx / 2, y, xxx, 5, "Localidade: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xx / 2 + xxx, y, xx / 2 - xxx, 5, _ut.LocalidadePai);

                y += 5;    


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Telefone: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx / 2 - xxx, 5, _ut.TelefonePai);

                draw.FontNormal();
                draw.TextVC(x0 + xx / 2, y, xxx, 5, "Telemóvel: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xx / 2 + xxx, y, xx / 2 - xxx, 5, _ut.TelemovelPai);

                y += 5;           


                xxx = 40;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Contacto local trabalho: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.TelTrabalhoPai);                

                y += 5;               


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "E-mail: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.EmailPai);
 
                y += 5;
                y += 2;
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, "Mãe:");


                y += 5;


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Nome: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.Mae);
                
                y += 5;         


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Morada: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.MoradaMae);

                y += 5;          
                

                xxx = 25;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Código postal: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx / 2 - xxx, 5, _ut.CodigoPostalMae);

                draw.FontNormal();
                xxx = 22;
                draw.TextVC(x0 + xx / 2, y, xxx, 5, "Localidade: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xx / 2 + xxx, y, xx / 2 - xxx, 5, _ut.LocalidadeMae);


                y += 5;        


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Telefone: ");
                draw.TextVC(x0 + xxx, y, xx / 2 - xxx, 5, _ut.TelefoneMae);
                draw.FontUnderline();

                draw.FontNormal();
                draw.TextVC(x0 + xx / 2, y, xx / 2 - xxx, 5, "Telemóvel: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xx / 2 + xxx, y, xx / 2 - xxx, 5, _ut.TelemovelMae);

                y += 5;             


                xxx = 40;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Contacto local trabalho: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.TelTrabalhoMae);
 
                y += 5;        


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "E-mail: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.EmailMae);

                y += 5;
                y += 2;
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, "Outros Contactos:");

                y += 5; 

                draw.FontNormal();
                //-
                xxx = 15;
                draw.FontNormal();
                // Each contact row uses fixed columns: name value from x0 + 15 to x0 + 60,
                // Parentesco label at x0 + 100 with its value at x0 + 120, Contacto label at x0 +
                // 140 with its value ending at x0 + 180; rows 1 to 4 repeat this layout.
                draw.TextVC(x0, y, xxx, 5, "Nome: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx / 3 - xxx, 5, _ut.NomeOutros1);

                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0 + 100, y, xxx, 5, "Parentesco: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 100 + xxx, y, 40 - xxx, 5, _ut.ParentescoAsStr1);

                draw.FontNormal();
                draw.TextVC(x0 + 140, y, xxx, 5, "Contacto: ");
                draw.FontNormal();
                draw.FontUnderline();
                draw.TextVC(x0 + 140 + xxx, y, 40 - xxx, 5, _ut.ContactoOutros1);

                
  
                y += 5;
                //-
                xxx = 15;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Nome: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx / 3 - xxx, 5, _ut.NomeOutros2);


                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0 + 100, y, xxx, 5, "Parentesco: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 100 + xxx, y, 40 - xxx, 5, _ut.ParentescoAsStr2);

                draw.FontNormal();
                draw.TextVC(x0 + 140, y, xxx, 5, "Contacto: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 140 + xxx, y, 40 - xxx, 5, _ut.ContactoOutros2);

                y += 5;
                //-
                xxx = 15;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Nome: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx / 3 - xxx, 5, _ut.NomeOutros3);

                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0 + 100, y, xxx, 5, "Parentesco: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 100 + xxx, y, 40 - xxx, 5, _ut.ParentescoAsStr3);

                draw.FontNormal();
                draw.TextVC(x0 + 140, y, xxx, 5, "Contacto: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 140 + xxx, y, 40 - xxx, 5, _ut.ContactoOutros3);

                y += 5;
                //-
                xxx = 15;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Nome: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx / 3 - xxx, 5, _ut.NomeOutros4);

                xxx = 20;
                draw.FontNormal();
                draw.TextVC(x0 + 100, y, xxx, 5, "Parentesco: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 100 + xxx, y, 40 - xxx, 5, _ut.ParentescoAsStr4);

                draw.FontNormal();
                draw.TextVC(x0 + 140, y, xxx, 5, "Contacto: ");
                draw.FontUnderline();
                draw.TextVC(x0 + 140 + xxx, y, 40 - xxx, 5, _ut.ContactoOutros4);

                y += 5;
                y += 2;
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, "Outras Informações:");

                y += 5;

                // The yes/no rows keep xxx = 50, so values line up at x0 + 50 whatever the label
                // length.
                xxx = 50;
                draw.FontNormal();
                draw.TextVC(x0, y, xx, 5, "Filho de funcionário: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.FilhoFuncionarioAsStr);

                y += 5;


                draw.FontNormal();
                draw.TextVC(x0, y, xx, 5, "Filho de ex-aluno: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.FilhoExAlunoAsStr);

                y += 5;


                draw.FontNormal();
                draw.TextVC(x0, y, xx, 5, "Irmão a frequentar o colégio: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.IrmaoNoColegioAsStr);

                y += 5;
                draw.FontNormal();
                draw.TextVC(x0, y, xxx, 5, "Irmão pré-inscrito: ");
                draw.FontUnderline();
                draw.TextVC(x0 + xxx, y, xx - xxx, 5, _ut.IrmaoPreInscritoAsStr);
                y += 5;

                // Only the flag decides: when it is set the heading prints even if Irmaos is
                // empty.
                if (_ut.IrmaoNoColegio)
                {
                    y += 2;
                    draw.FontBold();
                    draw.TextVC(x0, y, xx, 5, "Irmãos a frequentar o colégio:");
                    y += 5;
                    draw.FontUnderline();
                    foreach (PIUtilizadorIrmaos l in _ut.Irmaos)
                    {
                        // Each sibling row: number in the first 40 (label 30, value 10), then the
                        // name label at x0 + 40 and the name filling xx - 80 = 100.
                        xxx = 30;
                        draw.FontNormal();
                        draw.TextVC(x0, y, xxx, 5, "n.º do aluno(a): ");
                        draw.FontUnderline();
                        draw.TextVC(x0 + xxx, y, 40 - xxx, 5, l.ProcessoIrmao);

                        xxx = 40;
                        draw.FontNormal();
                        draw.TextVC(x0 + 40, y, xxx, 5, "Nome do (a) aluno (a): ");
                        draw.FontUnderline();
                        draw.TextVC(x0 + 40 + xxx, y, xx - (40 + xxx), 5, l.NomeIrmao);
                        y += 5;
                    }
                }

                // Pre-enrolled siblings print as a table with a header row; columns start at
                // offsets 0, 30, 130 and 150 with widths 30, 100, 20 and 20, ending at x0 + 170.
                if (_ut.IrmaoPreInscrito)
                {
                    y += 2;
                    draw.FontBold();
                    draw.TextVC(x0, y, xx, 5, "Irmãos pré-inscrito:");
                    y += 5;
                    draw.FontNormal();
                    draw.TextVC(x0, y, 30, 5, "n.º do aluno(a)");

                    draw.TextVC(x0 + 30, y, 100, 5, "Nome do (a) aluno (a)");

                    draw.TextVC(x0 + 130, y, 20, 5, "Ano Escolar");

                    draw.TextVC(x0 + 150, y, 20, 5, "Ano Lectivo");
                    y += 5;

                    foreach (PIUtilizadorIrmaos l in _ut.IrmaosPreIncritos)
                    {
                        PIUtilizador ut = l.PIUtilizador;
                        // Entries with no linked PIUtilizador are skipped and take no row.
                        if (ut == null) continue;

                        draw.FontUnderline();
                        draw.TextVC(x0, y, 30, 5, ut.NumeroOrdem.ToString());

                        draw.TextVC(x0 + 30, y, 100, 5, ut.Nome);

                        draw.TextVC(x0 + 130, y, 20, 5, ut.AnoEscolaridadeAsStr);

                        draw.TextVC(x0 + 150, y, 20, 5, ut.AnoLectivoAsStr);
                        y += 5;
                    }
                }
                y += 1;
            }

            // Reached on both passes; on the second the body was skipped, so y is just below the
            // letterhead, at 32.
            draw.FontSet(9);
            draw.FontNormal();
            // Height the text needs when wrapped to width xx in the 9-point normal font set just
            // above.
            xvxv = draw.Measure("Observações: " + _ut.Obs, xx);

            // Example: if the body ends at y = 200 and the text needs 50, then 50 > 40 and the
            // else branch asks for another page; there y = 32 and 50 <= 208, so it prints in full.
            if (xvxv <= 240 - y || printobs)
            {
                // Only matters on the second pass: text taller than the space left is cut to it,
                // e.g. a 300-high text with y = 32 is drawn in 208.
                if (xvxv > 240 - y) xvxv = 240 - y;
                draw.FontSet(9);
                draw.FontBold();
                draw.TextVC(x0, y, xx, 5, "Observações: ");
                y += 5;
                draw.FontNormal();
                // The box height is the measured or clamped height truncated to int, and y moves
                // by that same amount.
                draw.TextVC(x0, y, xx, (int)xvxv, _ut.Obs);
                y += (int)xvxv;

                y += 2;
                // Printing date, in the same unpadded day-month-year form as the birth date.
                draw.TextVC(x0, y, xx, 5, "DATA: " + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year);

                y += 6;
                draw.Text(x0, y, xx, 10, "Declaro que tomei conhecimento e fui informado das Normas Administrativas, das quais me foi facultado um exemplar; e que todas as informações anteriormente cedidas estão correctas.");
                y += 10;
                y += 2;
                // Signature label and line use absolute x positions instead of x0.
                draw.TextVC(100, y, 20, 5, "Assinatura:");
                y += 5;
                y += 12;
                // The signature line sits 17 below the label row's top (5 + 12).
                draw.Line(70, y, 75, 0);

                return false;
            }
            else
            {
                //Set obs
                printobs = true;

                // Makes pd_PrintPage set HasMorePages; the next page gets the letterhead and,
                // because printobs is now set, only the observations block.
                return true;
            }
        }
    }
}
