/*
 * Prints a generic non-invoice document ticket with space for a signature. Print skips documents
 * that should not print, stores the document in a static field, builds a report named after the
 * system and the document, and prints the document lines. PrintPageHeader prints the school name
 * and then calls PrintParam, so the number, date, post and operator appear inside the page header.
 * PrintTableLine lays out each line according to its type, and PrintTableFooter closes the table
 * with a signature block. Every override reads the static document, so it must be set before
 * report.Print runs.
 */
using System;
using QuabeLor.Print;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using System.Drawing;
using QuabeLor.Business.Documentos;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Config;
using QuabeLor.Data;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Senhas;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintOperacoesDiversas : SIGETicketList
    {
        /// <summary>
        /// Shared by all overrides and replaced on each Print call.
        /// </summary>
        static Documento _doc;
        public PrintOperacoesDiversas(ReportSettings settings,String nome, bool UsaDriverPos, bool isformacao)
            :
            base(settings, nome, UsaDriverPos, isformacao, 1)
        {
            
        }

        public static void Print(Documento doc,  ReportSettings settings)
        {
            // A Hash of "0" stops printing before any other check.
            if ((doc.Hash == "0"))
                return;

            // If printing is disabled for this document type, printing still goes ahead when
            // settings is null or in preview. It stops only for a non-preview print with settings
            // supplied.
            if ((!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo)) && settings!=null && (!settings.Preview))
                return;
            _doc = doc;
            
            bool _isformacao = false;
            // Training mode follows the series Demo flag. It stays false when the document has no
            // series.
            if (_doc.Serie != null)
                _isformacao = _doc.Serie.Demo;
            PrintOperacoesDiversas report = new PrintOperacoesDiversas(settings,  Sige3AppBase.Instance.SistemaNome + "-" + doc.Descricao, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, 
                _isformacao);
            report.Print(_doc.Linhas.AsGeneric);
        }
     

        protected override void PrintParam(Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, _doc.NomeDocumento);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            draw.TextL(0, xx, 3, "Nº: " + _doc.InvoiceNoToPrint);
            draw.Text(0, xx/2, 3, MioResources.Data + ": " + MioConv.DateToStr(_doc.Data, ""));
            draw.TextRL(xx / 2, xx / 2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(_doc.Data));
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, MioResources.Posto + ": " + _doc.PostoNome);
            // The employee process number is printed only when both the operator and its user are
            // present.
            if (_doc.Operador!=null)
                if (_doc.Operador.Utilizador!=null)
                    draw.TextL(0, xx, 3, MioResources.Funcionario_a + ": " + _doc.Operador.Utilizador.Processo.ToString()); 
        }

        protected override void PrintTableHeader(Ticket draw)
        {
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.Text(0, 40, 3, MioResources.Descricao);
            draw.TextRL(40, xx - 40, 3, MioResources.Total);
            draw.Line();
        }

        protected override void PrintPageHeader(Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            // Escola.Get receives the document's Entidade here, so the school name follows the
            // document.
            draw.TextCL (0, xx, 4, Escola.Get(_doc.Entidade).Nome); 
            draw.Line();
            // Drawing the parameter block here puts it inside the page header.
            PrintParam(draw);
         }

        protected override void PrintPageFooter(Ticket draw)
        {
            draw.TextCL(0, xx, 4, MioResources.Estedocumentonãoservedefactura);
            draw.FontSet(6);
            if (ConfigDocs.IsCertificado)
                draw.TextCL(0, xx, 6, MioApplication.Certificacao);
        }

        protected override void PrintTableFooter(Ticket draw)
        {
         draw.Line();
         // The signature block is a caption, a gap of 7 via MoveR, and then a line to sign on.
         Assinatura(draw);
        }

        private void Assinatura (Ticket draw)
        {
            draw.TextC(0, xx, 3, MioResources.Assinatura);
            draw.MoveR(0, 7);
            draw.Line();
        }

        protected override void PrintTableLine(Object line, Ticket draw)
        {

            DocumentoLinha linha = (DocumentoLinha)line;

            // A line type with no case below prints nothing.
            switch (linha.Tipo)
            {
                case DocumentoLinhaTipos.Nula:
                case DocumentoLinhaTipos.Principal:
                   
                    // Lines tied to a marking that has a period print the marking start date after
                    // the description. They use narrower columns: quantity from 0 to 8,
                    // description from 8 with width 35, and total from 43.
                    if (linha.Marcacao != null && linha.Marcacao.Periodo != null )
                    {
                        draw.FontSet(8, FontStyle.Regular);
                        draw.TextC(0, 8, 3, linha.Quant.ToString());
                        draw.Text(8, 35, 3, linha.Descricao + " " + MioConv.DateToStr(linha.Marcacao.Inicio,""));
                        draw.TextRL(43, xx - 43, 3, MioConv.ToStr (linha.TotalComIvaGuardado));
                    }
                    else
                    {
                        // The description spans columns 8 to 53 (8 + 45), so the amount starts at
                        // column 53.
                        int cutimg = 45;
                        draw.FontSet(8, FontStyle.Regular);
                        draw.TextC(0, 8, 3, linha.Quant.ToString());
                        draw.Text(8, cutimg, 3, linha.Descricao);

                        if (linha.Documento.ImprimeColunaIvas())
                        {
                            // With the VAT column, the total is right-aligned from 53 to xx - 5,
                            // and the last 5 columns hold the rate.
                            draw.TextR(cutimg + 8, xx -cutimg - 8 - 5, 3, MioConv.ToStr(linha.TotalComIvaGuardado),false);
                            // The rate is multiplied by 100 and cast to int, which truncates any
                            // fraction; for example, 0.5 prints as 50.
                            draw.TextRL(xx - 5, 5, 3, MioConv.ToStr((int)(linha.IvaTaxa * 100.0)));
                            
                        }
                        else
                            draw.TextRL(cutimg + 8, xx - cutimg - 8, 3, MioConv.ToStr(linha.TotalComIvaGuardado));
                    } 
                       
                    break;
                case DocumentoLinhaTipos.Imposto:
                    draw.FontSet(8, FontStyle.Regular);
                    draw.TextC(0, 8, 3, linha.Quant.ToString());
                    draw.Text(8, 35, 3, linha.Descricao);
                    draw.TextRL(43, xx - 43, 3, MioConv.ToStr(linha.TotalComIvaGuardado));
                    break;
                 // Observation lines carry only bold text, with no quantity or amount.
                 case DocumentoLinhaTipos.Observacao:
                    
                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextL(0, xx, 3, linha.Descricao);
                    break;
                // These lines print a description and an amount without a quantity, split at
                // column 40 like the table header.
                case DocumentoLinhaTipos.Result:
                case DocumentoLinhaTipos.ResultImp:
                    draw.FontSet(8, FontStyle.Regular);
                    draw.Text(0, 40, 3, linha.Descricao);
                    draw.TextRL(40, xx - 40, 3, MioConv.ToStr(linha.TotalComIvaGuardado));
                    break;
            }
        }
    }
}
