/*
 * Prints a preparation ticket listing only products that require preparation, sent to the extra
 * printer named in the document parameters. One Print overload takes a Documento and filters its
 * lines before printing. The other takes suspended-sale lines unfiltered and keeps the suspended
 * sale of the first line. Each overload sets only one of _doc and _vs, and PrintPageHeader chooses
 * its header block by which one is non-null. PrintTableLine checks each line's runtime type and
 * skips lines without a product reference or not needing preparation.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using System.Drawing;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Config;
using QuabeLor.Print;
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintProdutosPreparacao : SIGETicketList
    {
        Documento _doc;
        VendaSuspensa _vs;
        /// <summary>
        /// When false, PrintPageHeader may print the second-copy mark for documents flagged
        /// SegundaVia.
        /// </summary>
        bool _isFisrtTime;
        public PrintProdutosPreparacao(ReportSettings settings,bool UsaDriverPos, bool isformacao, bool isFisrtTime)
            :
            base(settings,MioResources.Preparacao ,UsaDriverPos,MioApplication.SIGE.Params.Documento.PrinterExtraName, isformacao, 1)
        {
            _isFisrtTime = isFisrtTime;
        }

        public static void Print(Documento doc,  ReportSettings settings, bool isFisrtTime)
        {
            bool _isformacao = false;
            if (doc.Serie != null)
                _isformacao = doc.Serie.Demo;
            PrintProdutosPreparacao report = new PrintProdutosPreparacao(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS,
                _isformacao,isFisrtTime);
            report._doc = doc;

            // Keeps lines with a positive product reference, a loaded Produto and RequerPreparacao
            // set. The null check comes before the property read so that the read does not fail.
            List<DocumentoLinha> linhasdoc = report._doc.Linhas.FindAll(p => p.refProduto > 0 && p.Produto != null && p.Produto.RequerPreparacao);
            DocumentoLinhaList lst_linhasdoc = new DocumentoLinhaList(Sige3AppBase.Database); 
            lst_linhasdoc.AddRange(linhasdoc);
            report.Print(lst_linhasdoc.AsGeneric);
        }


        public static void Print(VendaSuspensaLinhaList linhas, ReportSettings settings, bool isFisrtTime)
        {
            // Suspended-sale tickets always print with training mode off.
            bool _isformacao = false;
            PrintProdutosPreparacao report = new PrintProdutosPreparacao(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, _isformacao, isFisrtTime);
            // With an empty list, _vs stays null and the header shows only the title.
            if (linhas.Count > 0)
                report._vs = linhas[0].VendaSuspensa;
            report.Print(linhas.AsGeneric);
        }
  
        protected override void PrintParam(Ticket draw)
        {
            
        }

        protected override void PrintPageHeader(Ticket draw)
        {
            // The second-copy mark needs a print that is not the first time and a document marked
            // SegundaVia. The suspended-sale path has no _doc, so it never prints this mark.
            if (!_isFisrtTime)
            {
                if (_doc != null && _doc.SegundaVia)
                {
                    draw.TextR(0, xx, 3, MioResources.SegundaVia, true);
                    draw.MoveR(0, 2);
                }
            }
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, MioResources.Preparacao_de_produtos);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            if (_doc != null)
            {
                // Brazil shows a fixed text with the document description, and other regions show
                // the document number.
                if (Licenca.Regiao == (int)Regioes.BRA_BRASIL)
                    draw.TextL(0, xx, 3, "Rectificação de " + _doc.Descricao);
                else
                    draw.TextL(0, xx, 3, MioResources.Referente_a + " " + MioResources.N_ + " " + _doc.NumAsStr);
                draw.Text(0, xx / 2, 3, MioResources.Data + ": " + MioConv.DateToStr(_doc.Data, ""));
                // The date comes from the document, but the time is the moment of printing.
                draw.TextRL(xx / 2, xx / 2, 3, MioResources.Hora + ": " + MioConv.TimeToStr(Sige3AppBase.Now));
             }
            else if (_vs != null)
                {
                    // The table number goes in columns 0 to 20, and the suspended sale's date and
                    // time are right-aligned after it.
                    draw.Text(0, 20, 3, " " + MioResources.Mesa_n + _vs.NumeroMesa.ToString()); 
                    draw.TextRL(20, xx - 20, 3, MioResources.Data + ": " + _vs.DataHora.ToShortDateString() + " " + _vs.DataHora.ToShortTimeString());
              }
            draw.MoveR(0, 2);
           
            

        }

        protected override void PrintTableHeader(Ticket draw)
        {
            draw.FontSet(9, FontStyle.Bold);
            draw.TextC(0, 10, 3, MioResources.Qtd);
            draw.TextL(11, xx - 11, 3, MioResources.Descricao);
            draw.Line();
        }

        protected override void PrintTableFooter(Ticket draw)
        {
            draw.Line();
        }

        protected override void PrintTableLine(Object line, Ticket draw)
        {
            // An object that is not exactly a DocumentoLinha is cast to VendaSuspensaLinha.
            if (line.GetType().Equals(typeof(DocumentoLinha)))
            {
                DocumentoLinha linha = (DocumentoLinha)line;
                // Repeats the filter applied in Print for document lines. The same check in the
                // else branch is the only filter that suspended-sale lines get.
                if (linha.refProduto <= 0) return;
                if (!linha.Produto.RequerPreparacao) return;
                draw.FontSet(9, FontStyle.Bold);
                draw.Text(0, 10, 3, linha.Quant.ToString());
                draw.TextL(11, xx - 11, 3, linha.ProdutoDescricao);
            }
            else
            {
                VendaSuspensaLinha linha = (VendaSuspensaLinha)line;
                if (linha.refProduto <= 0) return;
                if (!linha.Produto.RequerPreparacao) return;
                draw.FontSet(9, FontStyle.Bold);
                draw.Text(0, 10, 3, linha.Quant.ToString());
                draw.TextL(11, xx - 11, 3, linha.NomeProduto);
            }
        }

        protected override void PrintPageFooter(Ticket draw)
        {
           
        }


    }
}
