/*
 * Prints meal tickets for a sales document. It takes each document line whose product is a meal
 * and whose booking history record is of type Marcacao, and prints as many tickets as that
 * record's quantity. A ticket shows the school name or a fixed name, the optional header text, a
 * second-copy mark, the buyer, the document reference and the meal day. It also shows detail rows
 * chosen by POS parameters, an optional barcode and the document's extra lines for that meal. The
 * document sits in a static field that Print sets and every drawing method reads, while each
 * ticket is its own instance printing a one-item list.
 */
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Print;
using System.Drawing;
using System.Transactions;
using QuabeLor.Exceptions;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Print.Tickets;
using Ticket = QuabeLor.Print.Tickets.Ticket;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Config;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Seguranca;
using QuabeLor.Business.Produtos.Refeicoes;
using RefeicaoHistorico = QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacao;
using RefeicaoHistoricoList = QuabeLor.Business.Refeicoes.Marcacoes.RefeicaoMarcacaoList;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintSenha : SIGETicketList
    {
        /// <summary>
        /// Static and shared by all instances. Print sets it before any ticket prints, and the
        /// header, block and row methods all read it.
        /// </summary>
        private static Business.Documentos.Documento _doc;
        /// <summary>
        /// When true, the second-copy mark is never printed.
        /// </summary>
        private bool _isFisrtTime;
        /// <summary>
        /// When false, each row stops after the meal details and barcode, and the extras table is
        /// skipped.
        /// </summary>
        private bool PrintProducts = true;
        public PrintSenha(ReportSettings settings, bool UsaDriverPos, bool isformacao, bool isFisrtTime, bool printProducts=true) :
            base(settings, MioResources.Senhas, UsaDriverPos, isformacao, 1)
        {
            _isFisrtTime = isFisrtTime;
            PrintProducts = printProducts;
        }

        public static void Print(Business.Documentos.Documento doc, ReportSettings settings, bool isFisrtTime, bool printProduct = true)
        {
            
            _doc = doc;

            RefeicaoHistoricoList RefHistList;
            RefeicaoHistoricoList Refs = new RefeicaoHistoricoList(Sige3AppBase.Database);            
            PrintSenha obj;
            bool isdemo;
            

            // Lines add no booking if they have no product, a product that is not a meal, no
            // history record, or a history record of another type.
            foreach (DocumentoLinha L in _doc.Linhas)
            {
                if ((L.Produto != null) && (L.Produto.Tipo == Business.Produtos.ProdutoTipos.Refeicao))
                {
                    RefeicaoHistorico rh = L.GetMarcacaoHistorico();
                    if ((rh != null) && (rh.Tipo == Business.Refeicoes.RefeicaoMarcacaoTipos.Marcacao))
                        Refs.Add(L.GetMarcacaoHistorico());
                }
            }
            isdemo = false;
            for (int i = 0; i < Refs.Count; i++)
            {
                #region Obtem as Demos
                // Demo is read from the document's series and passed as the isformacao constructor
                // argument. Without a series, isdemo stays false.
                if (_doc.Serie != null) isdemo = _doc.Serie.Demo;
                #endregion
                // A booking with Quant 3 gives three identical tickets, each from a new instance
                // with a one-item list, and Quant 0 prints none.
                for (int n = 0; n < Refs[i].Quant; n++)
                {
                    obj = new PrintSenha(settings, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, isdemo, isFisrtTime, printProduct);
                    RefHistList = new RefeicaoHistoricoList(Sige3AppBase.Database);
                    RefHistList.Add(Refs[i]);
                    obj.Print(RefHistList.AsGeneric);

                }
            }
        }


        protected override void PrintPageHeader(Ticket draw)
        {

            int starty = 4;

            if (!IsFormacao)
            {
                draw.FontSet(8, FontStyle.Bold);
                // The school is looked up from the document's Entidade, where the other tickets
                // pass null.
                draw.TextL(0, xx, starty, Escola.Get(_doc.Entidade).Nome);
            }
            else
            {
                draw.FontSet(8, FontStyle.Bold);
                draw.TextL(0, xx, 4, "Exemplo Sistemas, S.A.");
            }

            if (MioApplication.SIGE.Params.Documento.TicketHeaderText != "")
            {
                draw.Line();
                draw.FontSet(MioApplication.SIGE.Params.Documento.TicketHeaderFontSize, FontStyle.Regular);
                draw.TextCL(0, xx, MioApplication.SIGE.Params.Documento.TicketHeaderFontSize / 2, MioApplication.SIGE.Params.Documento.TicketHeaderText);
            }

            PrintParam(draw);

        }



        protected override void PrintParam(Ticket draw)
        {


            // The second-copy mark appears only when this is not the first print and the document
            // is flagged SegundaVia.
            if (!_isFisrtTime)
            {
                if (_doc.SegundaVia)
                    draw.TextR(0, xx, 3, MioResources.Segunda_Via, true);

            }
            draw.Line();

            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, MioResources.Senha_de_Refeicao);
            draw.Line();

            draw.FontSet(FontStyle.Regular);

            // Without a user, the document's own Nome is shown and no process number is printed.
            if (_doc.Utilizador != null)
            {
                draw.TextL(0, xx, 3, MioResources.Processo + ": " + _doc.Utilizador.Processo);
                draw.TextL(0, xx, 3, MioResources.Nome + ": " + _doc.Utilizador.Nome);
            }
            else
            {
                draw.TextL(0, xx, 3, MioResources.Nome + ": " + _doc.Nome);
            }
            // When Licenca.Regiao equals 3, the line shows the document's Descricao after a fixed
            // label; any other value shows the number from NumAsStr.
            if (Business.Licences.Licenca.Regiao == 3)
                draw.TextL(0, xx, 3, "Rectificação de " + _doc.Descricao);
            else
                draw.TextL(0, xx, 3, MioResources.Referente_a + " Nº " + _doc.NumAsStr);
        }
        protected override void PrintTableHeader(Ticket draw)
        {
            
        }

        
        protected override void PrintTableFooter(Ticket draw)
        {
            
        }

        protected override void PrintTableLine(object line, Ticket draw)
        {
            // show records whether any detail row or the barcode was drawn, so the closing rule is
            // added only under a non-empty block.
            bool show = false;
            RefeicaoHistorico rh = (RefeicaoHistorico)line;

           

            draw.Line();

            draw.FontSet(9, FontStyle.Bold);
            draw.TextCL(0, xx, 3, MioResources.Dia + ": " + MioConv.DateToStr( rh.Refeicao.Data,""));
            draw.FontSet(FontStyle.Regular);
            draw.Line();


            // Each detail row prints when its SenhaMostra parameter is false. Escalao, Classe and
            // Turno are also skipped when their object is null.
            if (!MioApplication.SIGE.POS.Params.SenhaMostraEscalao && rh.Refeicao.Escalao != null)
            {
                draw.TextL(0, xx, 4, MioResources.Escalao + ": " + rh.Refeicao.Escalao.Nome);
                show = true;
            }
            if (!MioApplication.SIGE.POS.Params.SenhaMostraClasse && _doc.UtilizadorClasse != null)
            {
                draw.TextL(0, xx, 4, MioResources.Classe + ": " + _doc.UtilizadorClasse.DisplayName);
                show = true;
            }
            if (!MioApplication.SIGE.POS.Params.SenhaMostraPrato)
            {
                draw.TextL(0, xx, 4, MioResources.Produto + ": " + rh.Refeicao.ProdutoNome);
                show = true;
            }
            if (!MioApplication.SIGE.POS.Params.SenhaMostraPeriodo)
            {
                draw.TextL(0, xx, 4, MioResources.Periodo + ": " + rh.Refeicao.PeriodoNome);
                show = true;
            }
            if (!MioApplication.SIGE.POS.Params.SenhaMostraTurno && rh.Refeicao.Utilizador != null && rh.Refeicao.Utilizador.Turno != null)
            {
                draw.TextL(0, xx, 4, MioResources.Turno + ": " + rh.Refeicao.Utilizador.Turno.Nome);
                show = true;
            }
            if (!MioApplication.SIGE.POS.Params.SenhaMostraRefeitorio)
            {
                draw.TextL(0, xx, 4, MioResources.Refeitorio + ": " + rh.Refeicao.RefeitorioNome);
                show = true;
            }
            // The barcode is the only item here printed when its parameter is true; it encodes the
            // meal's ID through MioConv.EncodeCB.
            if (MioApplication.SIGE.POS.Params.SenhaImprimeCodigoBarras)
            {
                draw.FontSet(8, FontStyle.Bold);
                draw.PrintCodigoBarras(MioConv.EncodeCB((rh.Refeicao.ID.ToString()), 5));
                show = true;
            }
            if (show) draw.Line();
            if (!PrintProducts) return;
            // Extras are document lines whose ParentProduto matches this meal's product, period
            // and calendar day, so lines tied to another meal do not appear on this ticket. A line
            // whose ParentProduto is null never matches.
            List < Business.Documentos.DocumentoLinha> extras = _doc.Linhas.FindAll(delegate (DocumentoLinha p)
                {
                    if (p.ParentProduto == null) return false;
                    return p.ParentProduto.refProduto == rh.Refeicao.refProduto && p.ParentProduto.refPeriodo == rh.Refeicao.refPeriodo && p.ParentProduto.Data.Date == rh.Refeicao.Data.Date;
                }
            );
            // The table prints only when at least one extra matched, with the quantity centred in
            // x 0 to 8 and the description in the 35 units from x 8.
            if (extras.Count > 0)
            {
                draw.FontSet(9, FontStyle.Bold);
                draw.TextC(0, 8, 3, MioResources.Qtd);
                draw.TextL(8, 35, 3, MioResources.Descricao);
                draw.Line();
                extras.ForEach(delegate (DocumentoLinha l)
                {
                    draw.FontSet(9, FontStyle.Regular);
                    draw.TextC(0, 8, 3, l.Quant.ToString());
                    draw.TextL(8, 35, 3, l.Descricao);
                });
                draw.Line();
            }
        }
        protected override void PrintPageFooter(Ticket draw)
        {
        }
    }
}
