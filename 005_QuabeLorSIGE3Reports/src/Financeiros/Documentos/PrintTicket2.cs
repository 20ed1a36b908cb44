/*
 * Prints a financial document as a ticket, once per configured copy. The static Print method
 * decides whether to print at all and sets the static copy count and copy counter. It then builds
 * a new PrintTicket2 for each copy, assigns the document to ac and passes the document lines to
 * the inherited Print. The overridden hooks draw the heading block, the column headings, one row
 * per document line, the totals and the footer, each branching on the document type and on
 * application parameters. TipoOficial groups the types that get tax, customer and barcode details.
 */
using System;

using System.Drawing;
using System.Drawing.Printing;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Print.Tickets;
using QuabeLor.Print;
using QuabeLor.Utils;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos.Utils;
using Ticket = QuabeLor.Print.Tickets.Ticket;

namespace QuabeLor.SIGE3.Reports.Financeiros.Documentos
{
    public class PrintTicket2 : SIGETicketList
    {
        /// <summary>
        /// Built in the constructor with the printer settings taken from the report settings;
        /// PrintPageFooter passes it to QRCode.GerarQRCode when a QR code is drawn.
        /// </summary>
        private PrintDocument pd;
      
        public PrintTicket2(ReportSettings settings, string nome,bool UsaDriverPos,bool isformacao)
            : base(settings, nome, UsaDriverPos, isformacao,1)
        {
            // Each instance gets its own PrintDocument, and the printer settings are resolved from
            // settings before any printing hook runs.
            pd = new PrintDocument();
            pd.PrinterSettings = ReportSettings.GetPrinterSettings(settings);

        }

        /// <summary>
        /// Static counter of the copy being printed, shared by all instances. Print resets it to 1
        /// and adds 1 after each copy, so PrintParam sees 1 on the first copy, 2 on the second, and
        /// so on.
        /// </summary>
        static int numeropaginas;
        /// <summary>
        /// Static copy count, set by Print before any instance is created. PrintParam reads it to
        /// decide whether a copy label is drawn, so it must be set first.
        /// </summary>
        static int copias;

        /// <summary>
        /// Static entry point. It returns without printing when the hash equals "0", or when not
        /// previewing and the print-by-type parameter is off for this document type. Otherwise it
        /// prints one ticket per copy.
        /// </summary>
        public static void Print(Documento doc, ReportSettings settings)
        {
            if (doc.Hash == "0")
                return;
            // A preview skips the per-type print parameter, so a type that is disabled for
            // printing can still be previewed.
            if ((settings == null || !settings.Preview))
                if (!MioApplication.SIGE.Params.Documento.Imprimir.ByTipo(doc.TipoDocumento.Tipo))
                    return;

            // The series' Demo flag goes into the constructor's isformacao argument; with no
            // series it is false.
            bool c = false;
            if (doc.Serie != null)
                c = doc.Serie.Demo;

            numeropaginas = 1;
            copias = 1;
            // When there is no series or no series type, copias stays at one. The check below
            // only stops it from being zero or negative.
            if (doc.Serie != null &&doc.Serie.TipoDocumento != null)
                copias = doc.Serie.GetCopias();
            // Zero or a negative value from GetCopias becomes 1, so at least one ticket is always
            // printed once the early returns are passed.
            if (!(copias > 0))
                copias = 1;

            // Three copies, for example, create three instances in turn. Because numeropaginas is
            // 1, 2 and 3 as each one prints, the tickets are labelled Original, Duplicado and
            // Triplicado.
            for (int i = 0; i < copias; i++)
            {


                // A fresh instance per copy means each copy starts from a new inherited ticket
                // state and a new PrintDocument.
                PrintTicket2 doc1 = new PrintTicket2(settings, "Quabelor-" + doc.Descricao, MioApplication.SIGE.Gestor.Params.UtilizaDriverPOS, c);
                doc1.ac = doc;
                // ac must be assigned before this call, because every override below reads the
                // document through ac.
                doc1.Print(doc.Linhas.AsGeneric);
                // Incremented only after the copy has printed, so the label for the current copy
                // is read during the call above.
                numeropaginas++;
            }
        }

        /// <summary>
        /// Footer com a mensagem do IVA e do processamento
        /// </summary>
        protected override void PrintPageFooter(Ticket draw)
        {
            // The VAT-exemption messages appear only for official types other than loading notes,
            // both pro-forma kinds and total warehouse-retail billing. When any rate is exempt and
            // tax is enabled, the message of every VAT total is printed, not only the exempt ones.
            if (TipoOficial(ac.TipoDocumento) && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.NotaDeCarregamento && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturaPro_forma && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturaPro_formaCompra && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho)
            {
                if (ac.Totais.Iva.HaveIsento() && ConfigDocs.TemIva)
                {
                    for (int i = 0; i < ac.Totais.Iva.Count; i++)
                    {
                        draw.TextCL(0, xx, 7, ac.Totais.Iva[i].Memsagem);
                    }
                }
            }

            // The inherited footer is drawn between the exemption messages and the lines below, so
            // the messages end up above it.
            base.PrintPageFooter(draw);

            draw.FontSet(6);
            if (ac.TipoDocumentoTipo == QuabeLor.Types.Enums2.TiposDocumento.NotaDeCarregamento || ac.TipoDocumentoTipo == QuabeLor.Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho)
            {
                if (MioApplication.SIGE.Params.Documento.CarregamentoFooter.Length > 0)
                {
                    // The height grows with the wrapped line count, using integer division. A
                    // 70-character footer with 32 characters per line gives (70 / 32 + 1) * 3 = (2
                    // + 1) * 3 = 9.
                    int yy = (MioApplication.SIGE.Params.Documento.CarregamentoFooter.Length / draw.Caracteres + 1) * 3;
                    draw.TextCL(0, xx, yy, MioApplication.SIGE.Params.Documento.CarregamentoFooter);
                }
            }
            if (ac.IsManual())
            {
                draw.TextCL(0, xx, 7, ac.GetDescricaoManual());
            }

            // A null document type is not treated as non-official here: it falls to the else
            // branch, which prints the official-style closing lines.
            if (ac.TipoDocumento != null && !TipoOficial(ac.TipoDocumento))
            {
                draw.TextCL(0, xx, 4, QuabeLor.Strings.MioResources.Documento_nao_server_factura);
                // Both branches print the same certification text: the certification string,
                // prefixed with a value derived from the hash when ShowHash is true, or else the
                // processed-by-computer text. The reduced-width setting only switches it to bold
                // size 8; otherwise plain size 6 is used.
                if (MioApplication.SIGE.POS.Params.TicketLarguraReduzida)
                {
                    if (ConfigDocs.IsCertificado)
                    {
                        draw.FontSet(8, FontStyle.Bold);
                        draw.TextCL(0, xx, 8, (ac.ShowHash() ? MioConv.GetFromHash(ac.Hash) + "-" : "") + MioApplication.Certificacao);
                    }
                    else
                    {
                        draw.FontSet(8, FontStyle.Bold);
                        draw.TextCL(0, xx, 8, QuabeLor.Strings.MioResources.Documento_processado_por_computador);
                    }
                }
                else if (ConfigDocs.IsCertificado)
                {
                    draw.FontSet(6);
                    draw.TextCL(0, xx, 6, (ac.ShowHash() ? MioConv.GetFromHash(ac.Hash) + "-" : "") + MioApplication.Certificacao);
                }
                else
                {
                    draw.FontSet(6);
                    draw.TextCL(0, xx, 6, QuabeLor.Strings.MioResources.Documento_processado_por_computador);
                }
            }
            else
            {
                if (ac.TipoDocumentoTipo == Types.Enums2.TiposDocumento.GuiaDeRemessa)
                {
                    draw.TextCL(0, xx, 4, QuabeLor.Strings.MioResources.Produtos_Facturados_);
                }
                // An invoice-receipt gets the settled-on-date note in bold. The font is set back
                // to size 6 regular afterwards, so the lines below do not stay bold.
                if (ac.IsFacturaRecibo)
                {
                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextCL(0, xx, 4, QuabeLor.Strings.MioResources.Documento_Liquidado_na_Data);
                    draw.FontSet(6, FontStyle.Regular);
                }
                if (MioApplication.SIGE.POS.Params.TicketLarguraReduzida)
                {
                    if (ConfigDocs.IsCertificado)
                    {
                        draw.FontSet(8, FontStyle.Bold);
                        draw.TextCL(0, xx, 8, (ac.ShowHash() ? MioConv.GetFromHash(ac.Hash) + "-" : "") + MioApplication.Certificacao);
                    }
                    else
                    {
                        draw.FontSet(8, FontStyle.Bold);
                        draw.TextCL(0, xx, 8, QuabeLor.Strings.MioResources.Documento_processado_por_computador);
                    }
                }
                else if (ConfigDocs.IsCertificado)
                {
                    draw.FontSet(6);
                    draw.TextCL(0, xx, 6, (ac.ShowHash() ? MioConv.GetFromHash(ac.Hash) + "-" : "") + MioApplication.Certificacao);
                }
                else
                {
                    draw.FontSet(6);
                    draw.TextCL(0, xx, 6, QuabeLor.Strings.MioResources.Documento_processado_por_computador);
                }
            }
            // Loyalty points are printed only when the bonus system is on and both the user and
            // the user account references are positive.
            if (MioApplication.SIGE.POS.Params.UsaSistemaBonificacaoes && ac.refUtilizador > 0 && ac.refUtilizadorConta > 0)
            {
                draw.Line();
                draw.FontSet(6, FontStyle.Regular);
                object soma = Sige3AppBase.Database.PropertiesProvider.GetPontosOferta(ac.ID);
                // Each points query can return DBNull, and a line is printed only when a value
                // came back.
                if (soma.GetType() != typeof(System.DBNull))
                    draw.TextL(0, xx, 5, QuabeLor.Strings.MioResources.Pontos_de_oferta + ": " + soma.ToString());
                object soma2 = Sige3AppBase.Database.PropertiesProvider.GetPontosDesconto(ac.ID);
                if (soma2.GetType() != typeof(System.DBNull))
                    draw.TextL(0, xx, 5, QuabeLor.Strings.MioResources.Pontos_descontados + ": " + (-(int)soma2).ToString());
                draw.TextL(0, xx, 5, QuabeLor.Strings.MioResources.saldo_de_pontos_actual + ": " + ac.Utilizador.SaldoPontos.ToString());
                draw.Line();

                // The expiry alert and its separator line are printed only when the alert text is
                // neither null nor empty.
                string validade = ac.Utilizador.AlertaPontosExpirar();
                if (!string.IsNullOrEmpty(validade))
                {
                    draw.TextL(0, xx, 5, validade);
                    draw.Line();

                }
            }
            // Observations are printed when the text is anything other than the empty string.
            if (ac.Obs != "")
            {
                draw.TextL(0, xx, 5, QuabeLor.Strings.MioResources.Observacoes+": "+ ac.Obs);
            }

            if (QRCode.CanPrintQRCode(ac))
            {

                // The ATCUD line is the series validation code, or "0" when it is null or empty,
                // followed by a dash and the document number. A code "ABC" with number 15, for
                // example, prints ATCUD: ABC-15.
                draw.TextCL(0, xx, 5, "ATCUD: " + (string.IsNullOrEmpty(ac.Serie.CodigoValidacao) ? "0" : ac.Serie.CodigoValidacao) + '-' + ac.Num.ToString());
                // The bitmap is 30 wide and starts at xx / 2 - 15, so its centre sits at xx / 2.
                draw.Bitmap(xx / 2 - 15, 30, 30, QRCode.GerarQRCode(ac, pd));
            }
            else
                if (ac.Serie != null && !String.IsNullOrEmpty(ac.Serie.CodigoValidacao) && ac.Serie.CodigoValidacao != "________")
                    draw.TextCL(0, xx, 5, "ATCUD: " + (string.IsNullOrEmpty(ac.Serie.CodigoValidacao) ? "0" : ac.Serie.CodigoValidacao)  + '-' + ac.Num.ToString());
        }

        /// <summary>
        /// Returns true for exactly twelve document types, and false for null or any other type.
        /// PrintParam, PrintTableFooter and PrintPageFooter use it to decide on tax totals,
        /// customer details, the barcode and the footer text.
        /// </summary>
        private bool TipoOficial(TipoDocumento tipoDocumento)
        {
            if (tipoDocumento == null)
                return false;
            switch (tipoDocumento.Tipo)
            {
                case Types.Enums2.TiposDocumento.FacturaPro_formaCompra:
                case Types.Enums2.TiposDocumento.FacturacaoInternaCompra:
                case Types.Enums2.TiposDocumento.FacturaCompra:
                case Types.Enums2.TiposDocumento.VendaConsumidorFinal:
                case Types.Enums2.TiposDocumento.GuiaDeRemessa:
                case Types.Enums2.TiposDocumento.FaturaSimplificada:
                case Types.Enums2.TiposDocumento.FacturacaoInterna:
                case Types.Enums2.TiposDocumento.FacturaPro_forma:
                case Types.Enums2.TiposDocumento.NotaDebito:
                case Types.Enums2.TiposDocumento.NotaCredito:
                case Types.Enums2.TiposDocumento.VENDADINHEIRO:
                case Types.Enums2.TiposDocumento.OutrosDocumentos:
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Draws the ticket heading block: document name, second-copy mark, number and copy label,
        /// date and time, cancelled mark, station, operator, and the customer details chosen by
        /// document type.
        /// </summary>
        protected override void PrintParam(Ticket draw)
        {
            draw.FontSet(8, FontStyle.Bold);
            draw.TextCL(0, xx, 4, ac.NomeDocumento);
            draw.Line();
            draw.FontSet(FontStyle.Regular);
            if (ac.SegundaVia)
                draw.TextR(0, xx, 3, QuabeLor.Strings.MioResources.Segunda_Via, true);
            // The number row appears only for a document with a positive ID. With several copies
            // the row is split two thirds for the number and one third for the copy label from
            // GetCopia.
            if (ac.ID > 0)
            {
                if (copias == 1)
                    draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.N_ + " " + ac.InvoiceNoToPrint);
                else
                {
                    draw.Text(0, 2 * xx / 3, 3, QuabeLor.Strings.MioResources.N_ + " " + ac.InvoiceNoToPrint);
                    draw.TextRL(2*xx / 3, xx/3, 3, GetCopia(numeropaginas));
                }
            }
            // Date and time share one row: the date takes the left half and the time is
            // right-aligned in the right half.
            draw.Text(0, xx / 2, 3, QuabeLor.Strings.MioResources.Data + ": " + MioConv.DateToStr(ac.Data, "-"));
            draw.TextRL(xx / 2, xx / 2, 3, QuabeLor.Strings.MioResources.Hora + ": " + MioConv.TimeToStr(ac.Data));
            draw.MoveR(0, 2);
            if (ac.Anulado)
            {
                draw.FontSet(18, FontStyle.Bold);
                draw.TextCL(0, xx, 3, "Anulado");
            }
            draw.FontSet(8, FontStyle.Regular);
            draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Posto + ": " + ac.PostoNome);
            string operador = "";
            if (ac.Operador != null && ac.Operador.Utilizador != null)
            {
                operador = QuabeLor.Strings.MioResources.Funcionario_a+": " + ac.Operador.Utilizador.Processo.ToString();
            }
            // The height is (length / characters per line + 1) * 3, so an empty operator string
            // still takes a height of 3.
            int yy = (operador.Length / draw.Caracteres + 1) * 3;
            draw.TextL(0, xx, yy, operador);
            if (ac.refUtilizadorClasse > 0)
            {
                draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Classe + ": " + ac.UtilizadorClasseNome);
            }
            if (ac.refCentroCusto > 0)
            {
                draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.CentroCusto+ ": " + ac.CentroCustoNome);
            }
            // This dereferences TipoDocumento without a null check, so the document type must be
            // set by the time this hook runs.
            if (ac.TipoDocumento.Tipo != QuabeLor.Types.Enums2.TiposDocumento.VendaConsumidorFinal && ac.Utilizador != null)
            {
                draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Processo + ": " + ac.Utilizador.Processo.ToString());
            }
            // Official types print the customer name and address, except simplified and internal
            // invoices, which print only the name when it is present and the ticket-name parameter
            // is on.
            if (TipoOficial(ac.TipoDocumento))
            {
                if (ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FaturaSimplificada && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoInterna && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoInternaCompra)
                {
                    draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Nome + ": " + ac.Nome);
                    draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Morada + ": " + ac.Morada.ToString());
                }
                else
                {
                    if (!string.IsNullOrEmpty(ac.Nome) && MioApplication.SIGE.Gestor.Params.TicketImprimeNome)
                        draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Nome + ": " + ac.Nome);
                }
                // The tax number is skipped for loading notes, final-consumer sales without an
                // account, warehouse-retail billing and both internal-billing types. Internal
                // billing then prints the tax number in the AO region and the name elsewhere.
                if (ac.TipoDocumento.Tipo != QuabeLor.Types.Enums2.TiposDocumento.NotaDeCarregamento && ac.TipoDocumento.Tipo != Types.Enums2.TiposDocumento.VendaConsumidorFinalSemConta && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoInterna && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoInternaCompra)
                    draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Contribuinte + ": " + Validacao.GetNIF(ac.NIF));
                if (ac.TipoDocumentoTipo == Types.Enums2.TiposDocumento.FacturacaoInterna || ac.TipoDocumentoTipo == Types.Enums2.TiposDocumento.FacturacaoInternaCompra)
                {
                    if (Licenca.Regiao == (int)Regioes.AO)
                        draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Contribuinte + ": " + Validacao.GetNIF(ac.NIF));
                    else
                        draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Nome + ": " + ac.Nome);

                }
            }
            else if(Sige3AppBase.Instance.IsUnicard && ac.TipoDocumento!=null && (ac.TipoDocumento.Tipo == QuabeLor.Types.Enums2.TiposDocumento.NotaDeCarregamento || ac.TipoDocumento.Tipo == Types.Enums2.TiposDocumento.VendaConsumidorFinalSemConta || ac.TipoDocumentoTipo == Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho))
            {
                if (!string.IsNullOrEmpty(ac.Nome) && MioApplication.SIGE.Gestor.Params.TicketImprimeNome)
                        draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Nome + ": " + ac.Nome);
                draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Contribuinte + ": " + Validacao.GetNIF(ac.NIF));
            }
            else
                draw.TextL(0, xx, 3, QuabeLor.Strings.MioResources.Nome + ": " + ac.Nome);
            
            

        }

        /// <summary>
        /// Maps copy positions 1 to 4 to their labels; any other value, such as a fifth copy,
        /// returns an empty label.
        /// </summary>
        private string GetCopia(int numeropaginas)
        {
            switch (numeropaginas)
            {
                case 1:
                    return QuabeLor.Strings.MioResources.Original;
                case 2:
                    return QuabeLor.Strings.MioResources.Duplicado;
                case 3:
                    return QuabeLor.Strings.MioResources.Triplicado;
                case 4:
                    return QuabeLor.Strings.MioResources.Quadriplicado;

                default:
                    return "";
            }

           
        }

        /// <summary>
        /// Column headings match the row layouts in PrintTableLine. Receipts, account movements,
        /// pro-formas and loading documents have description and Total, with Total taking the last
        /// 17 units. Return notes have quantity and description. All other types add a quantity
        /// column, and a 5-unit rate column when ImprimeColunaIvas is true.
        /// </summary>
        protected override void PrintTableHeader(Ticket draw)
        {
          
            draw.Line();
            switch (ac.TipoDocumento.Tipo)
            {
                case Types.Enums2.TiposDocumento.ReciboVenda:
                case Types.Enums2.TiposDocumento.ReciboCompra:
                case Types.Enums2.TiposDocumento.MovimentosDeConta:
                case Types.Enums2.TiposDocumento.VendaConsumidorFinalSemConta:
                case Types.Enums2.TiposDocumento.FacturaPro_forma:
                case Types.Enums2.TiposDocumento.NotaDeCarregamento:
                case Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho:
                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextC(0, xx - 17, 3, QuabeLor.Strings.MioResources.Descricao);
                    draw.TextCL(xx - 17, 17, 3, QuabeLor.Strings.MioResources.Total);
                    break;

                case Types.Enums2.TiposDocumento.NotaDeDevolucao:
                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextC(0, 8, 3, QuabeLor.Strings.MioResources.Qtd);
                    draw.TextCL( 8, xx - 8, 3, QuabeLor.Strings.MioResources.Descricao);
                    break;

                default:
                    draw.FontSet(8, FontStyle.Bold);
                    draw.TextC(0, 13, 3, QuabeLor.Strings.MioResources.Qtd);
                    // With the rate column, Total covers xx - 22 to xx - 5 and "%" the last 5
                    // units; without it, Total takes the last 17.
                    if (ac.ImprimeColunaIvas())
                    {
                        draw.TextC(13, xx - 8 - 17 - 5, 3, QuabeLor.Strings.MioResources.Descricao);
                        draw.TextC(xx - 17 - 5, 17, 3, QuabeLor.Strings.MioResources.Total);
                        draw.TextCL(xx - 5, 5, 3, "%");
                    }
                    else
                    {
                        draw.TextC(13, xx - 8 - 17, 3, QuabeLor.Strings.MioResources.Descricao);
                        draw.TextCL(xx - 17, 17, 3, QuabeLor.Strings.MioResources.Total);
                    }
                    break;
            }
            draw.Line();
        }
        /// <summary>
        /// Closing block in a fixed order: total, advance and amount paid, tax total, balance,
        /// payment modes, the VAT breakdown table, the signature and the barcode.
        /// </summary>
        protected override void PrintTableFooter(Ticket draw)
        {
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            // Return notes print no total row.
            if (ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.NotaDeDevolucao)
            {
                draw.Text(0, 20, 3, QuabeLor.Strings.MioResources.Total + ": ");
                draw.TextRL(20, xx - 20, 3, MioConv.ToStr(ac.Totais.GetTotalComIvaGuardado()));
            }
            // The amount paid is the total with tax minus the advance. A total of 100 with an
            // advance of 30 prints 70.
            if (ac.Adiantamento > 0)
            {
                draw.Text(0, 40, 3, QuabeLor.Strings.MioResources.Valor_Adiantamento + ": ");
                draw.TextRL(40, xx - 40, 3, MioConv.ToStr(ac.Adiantamento));
                draw.Text(0, 40, 3, QuabeLor.Strings.MioResources.Valor_Pago + ": ");
                draw.TextRL(40, xx - 40, 3, MioConv.ToStr(ac.Totais.TotalComIva - ac.Adiantamento));

            }
            if (ac.ImprimeColunaIvas() && TipoOficial(ac.TipoDocumento))
            {
                draw.Text(0, 40, 3, (Licenca.Regiao == (int)Regioes.AO ? QuabeLor.Strings.MioResources.TotalTaxa : QuabeLor.Strings.MioResources.Total_de_IVA) + ": ");
                draw.TextRL(40, xx - 40, 3, MioConv.ToStr(ac.Totais.GetTotalIvaGuardado()));
            }
            // The balance is left off second copies and corrections.
            if (!ac.SegundaVia && !ac.Correcao)
                PrintSaldo(draw);

            if (MioApplication.SIGE.Params.Contabilidade.ModosPagamentoActivos && ac.Pagamentos != null && ac.Pagamentos.Count > 0)
                PrintModosPagamento(draw);

            // The VAT breakdown uses the same condition as the tax-total row above, so the two
            // appear together.
            if (ac.ImprimeColunaIvas() && TipoOficial(ac.TipoDocumento))
                PrintTableIVA(draw);
            Assinatura(draw);
            // The barcode is limited to official types, excluding pro-forma invoices, debit notes,
            // other documents, loading notes, warehouse-retail billing, credit notes and orders.
            if (TipoOficial(ac.TipoDocumento) && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturaPro_forma && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.NotaDebito && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.OutrosDocumentos && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.NotaDeCarregamento && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.NotaCredito && ac.TipoDocumentoTipo != Types.Enums2.TiposDocumento.Encomenda)
                PrintBarCode(draw);
        }

        /// <summary>
        /// Prints one row per VAT total: rate, taxable amount and tax. The rate column is 5 units
        /// wide and the other two split the rest around xx / 2.
        /// </summary>
        private void PrintTableIVA(Ticket draw)
        {
            int ww = xx / 2;
            draw.TextL(0, 0, 3, "");
            draw.FontSet(8, FontStyle.Bold);
            draw.TextC(0, 5, 3, "%", false);
            draw.TextC(5, ww, 3, QuabeLor.Strings.MioResources.Incidencia, false);
            draw.TextCL(5 + ww, ww - 5, 3, QuabeLor.Strings.MioResources.IVA);
            draw.Line();
            draw.FontSet(8, FontStyle.Regular);
            foreach (TotalIva item in ac.Totais.Iva)
            {
                // The rate is cast to int. A zero rate prints the tax code instead, so a 23 rate
                // prints 23 and an exempt one prints its code.
                if ((int)item.Taxa100 == 0)
                    draw.TextR(0, 5, 3, item.Sigla, false);
                else
                    draw.TextR(0, 5, 3, MioConv.ToStr((int)item.Taxa100), false);
                draw.TextR(5, ww, 3, item.IncidenciaAsStr, false);
                draw.TextRL(5 + ww, ww - 5, 3, item.ImpostoAsStr);
            }
            draw.Line();
        }
        /// <summary>
        /// Does nothing unless the ticket barcode parameter is on.
        /// </summary>
        private void PrintBarCode(Ticket draw)
        {
            if (!MioApplication.SIGE.Params.Documento.TicketPrintBarCode)
                return;

            draw.MoveR(0, 3);
            // A "0" is appended to the document ID, so an ID of 1234 encodes 12340.
            string barCodeCompleto = ac.DocumentoID + "0";
            draw.PrintCodigoBarras(barCodeCompleto);
            draw.FontSet(8, FontStyle.Regular);


        }
        /// <summary>
        /// The account balance is printed negated, so a stored -25 shows as 25. It is printed only
        /// when the parameter is on, the document has an account and the type is not
        /// warehouse-retail billing.
        /// </summary>
        private void PrintSaldo(Ticket draw)
        {
            if (MioApplication.SIGE.Params.Documento.TicketPrintSaldo && ac.Conta != null && !(ac.TipoDocumentoTipo == Types.Enums2.TiposDocumento.FacturacaoTotalArmazemRetalho))
            {
                draw.Text(0, 20, 3, QuabeLor.Strings.MioResources.Saldo + ": ");
                draw.TextRL(20, xx - 20, 3, MioConv.ToStr(-ac.Conta.Saldo));
            }
        }
        /// <summary>
        /// A signature area with a separator line is drawn for account-movement documents only;
        /// every other type returns at once.
        /// </summary>
        private void Assinatura(Ticket draw)
        {
            if (ac.TipoDocumento.Tipo != Types.Enums2.TiposDocumento.MovimentosDeConta)
                return;

            draw.TextC(0, xx, 3, QuabeLor.Strings.MioResources.Assinatura);
            draw.MoveR(0, 7);
            draw.Line();
        }
        /// <summary>
        /// Each line object is cast to DocumentoLinha, so anything else throws
        /// InvalidCastException. Line types without a case below draw nothing.
        /// </summary>
        protected override void PrintTableLine(Object line, Ticket draw)
        {
            DocumentoLinha dl = (DocumentoLinha)line;
            switch (dl.Tipo)
            {
                case DocumentoLinhaTipos.RodapeComentariosSerie:
                    draw.FontSet(8, FontStyle.Regular);
                    draw.TextC(0, 8, 3, dl.Quant.ToString());
                    draw.TextL(8, xx - 8, 3, dl.Descricao);
                    break;
                case DocumentoLinhaTipos.Default:
                case DocumentoLinhaTipos.Barcode:
                    // Lines with a booking period get a description width of 35. Other lines leave
                    // room for Total and the rate column, matching the heading layout.
                    if (dl.Marcacao != null && dl.Marcacao.Periodo != null)
                    {
                        draw.FontSet(8, FontStyle.Regular);
                        draw.TextC(0, 8, 3, dl.Quant.ToString());
                        draw.Text(8, 35, 3, dl.Descricao, true);
                    }
                    else
                    {
                        draw.FontSet(8, FontStyle.Regular);
                        draw.TextC(0, 8, 3, dl.Quant.ToString());
                        draw.Text(8, xx - 8 - 17 - 5, 3, dl.Descricao, true);
                    }
                    if (dl.Documento.ImprimeColunaIvas()&& dl.Documento.TipoDocumentoTipo!=Types.Enums2.TiposDocumento.NotaDeDevolucao)
                    {
                        draw.TextR(xx - 17 - 5, 17, 3, MioConv.ToStr(dl.TotalComIvaGuardado), false);
                        // The rate is multiplied by 100 and truncated, so 0.14 prints 14. The tax
                        // code is printed when that gives 0 and a tax exists; with no tax, 0 is
                        // printed.
                        if ((int)(dl.IvaTaxa * 100) == 0 && dl.Iva != null)
                            draw.TextRL(xx - 5, 5, 3, dl.Iva.Sigla);
                        else
                            draw.TextRL(xx - 5, 5, 3, MioConv.ToStr((int)(dl.IvaTaxa * 100)));
                    }
                    else
                    {

                        draw.TextRL(xx - 17, 17, 3, MioConv.ToStr(dl.TotalComIvaGuardado));
                    }

                    break;

                case DocumentoLinhaTipos.Comentarios:
                    draw.FontSet(8, FontStyle.Regular);
                    draw.TextC(0, 8, 3, dl.Quant.ToString());
                    draw.Text(8, xx - 17 - 8, 3, dl.Descricao);
                    draw.TextRL(xx - 17, 17, 3, MioConv.ToStr(dl.TotalComIvaGuardado));
                    break;
                case DocumentoLinhaTipos.Title:
                    draw.FontSet(7, FontStyle.Bold);
                    draw.TextL(0, xx, 3, dl.Descricao);
                    break;
                // Full and empty balloon lines have no quantity column: only the description and a
                // right-aligned total.
                case DocumentoLinhaTipos.BaloesCheios:
                case DocumentoLinhaTipos.BaloesVazios:
                    draw.FontSet(8, FontStyle.Regular);
                    draw.Text(0, xx - 17, 3, dl.Descricao);
                    draw.TextRL(xx - 17, 17, 3, MioConv.ToStr(dl.TotalComIvaGuardado));
                    break;

            }
        }

        /// <summary>
        /// For each payment, two rows are printed, one for the amount handed over and one for the
        /// change, both as money values in the right half.
        /// </summary>
        private void PrintModosPagamento(Ticket draw)
        {
            int ww = xx / 2;
           
            draw.Line();
            draw.FontSet(8, FontStyle.Bold);
            draw.Text(0, ww, 3, QuabeLor.Strings.MioResources.ModoPagamento, true);
            draw.TextRL(5 + ww, ww - 5, 3, QuabeLor.Strings.MioResources.Valor);
            draw.FontSet(8, FontStyle.Regular);
            for (int i = 0; i < ac.Pagamentos.Count; i++)
            {
                draw.Text(0, ww, 3, ac.Pagamentos[i].ModoAsString, true);
                 draw.TextRL(5 + ww, ww - 5, 3, MioConv.MoneyToStr( ac.Pagamentos[i].ValorEntregue));
                draw.Text(0, ww, 3, QuabeLor.Strings.MioResources.Troco, true);
                draw.TextRL(5 + ww, ww - 5, 3, MioConv.MoneyToStr(ac.Pagamentos[i].Troco));
            }
            draw.Line();
        }
    }
}
