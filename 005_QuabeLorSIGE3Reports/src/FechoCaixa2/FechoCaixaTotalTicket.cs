/*
 * Prints the cash-close ticket for a FechoCaixa: it gathers the close's totals, then draws a
 * header and a footer of summary sections on the ticket. The static Print entry hands social
 * top-up closes to a separate printer; for any other close it builds one ticket per copy, sets the
 * counted-cash list and kiosk flag, and runs CalcularTotais before printing. CalcularTotais walks
 * the close's current-account entries and fills shared fields: the close total, coin and note
 * sums, change, per-denomination counts, per-document-type totals and the payment-mode list.
 * PrintTableFooter reads those fields, so CalcularTotais must run first. It also loads its own
 * sales detail per close for the sales sections.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using QuabeLor.Print.Tickets;
using QuabeLor.Business;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.SIGE3.Reports.Financeiros.FechoCaixa;
using QuabeLor.BusinessLayer.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Documentos.Tipos;


#region Dependências da Estrutura


using QuabeLor.Sige3.Business;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Recibos;


#endregion

namespace QuabeLor.SIGE3.Reports.FechoCaixa2
{
    public class FechoCaixaTotalTicket : SIGETicketList
    {
        /// <summary>
        /// Counted cash passed in by Print; when it has entries, the footer prints the counted
        /// total and its difference from _total.
        /// </summary>
        FechoCaixaNumerarioList _listanumerario;
        FechoCaixa _fc;
        bool _isKiosk = false;
        /// <summary>
        /// Payment-mode list filled by CalcularTotais; the footer reads its Count, so it must exist
        /// before printing.
        /// </summary>
        DocumentoPagamentoList dpl;


        /// <summary>
        /// Used by Print for each copy, passing the report settings, the ticket title, the
        /// POS-driver flag, the training-system flag and the configured copy count to the base
        /// ticket list.
        /// </summary>
        public FechoCaixaTotalTicket(QuabeLor.Print.ReportSettings settings, FechoCaixa fc, bool UsaDriverPos)
            : base(settings, Strings.MioResources.Fecho_de_caixa, UsaDriverPos, MioApplication.Params.SistemaEmFormacao, SIGE.POS.Params.CopiasFechoCaixa)
        {
            _fc = fc;
        }


        /// <summary>
        /// Stores the close only; the counted-cash list and the totals stay unset until filled by
        /// the caller or by CalcularTotais.
        /// </summary>
        public FechoCaixaTotalTicket(FechoCaixa fc)
        {
            _fc = fc;

        }

        /// <summary>
        /// Social top-up closes are printed by their own printer and return at once, so none of the
        /// code below runs for them. Any other close prints one ticket, or two when the safebag
        /// option is on; each copy is a new ticket with totals recalculated from the database.
        /// </summary>
        public static void Print(QuabeLor.Print.ReportSettings settings, FechoCaixa fc, FechoCaixaNumerarioList listanumerario, bool iskiosk)
        {
            if (fc.Tipo == FechoCaixaTipos.CarregamentosSociais)
            {
                Reports.Financeiros.FechoCaixa.CarregamentoSocial.FechoCaixaPrint.Print(settings, fc);
                return;
            }

            int copias = 1;
            // With the safebag option on, the loop runs twice, so two full tickets are printed.
            if (SIGE.Params.Contabilidade.FechoCaixa_Safebag) copias = 2;

            for (int i = 0; i < copias; i++)
            {
                FechoCaixaTotalTicket fctt = new FechoCaixaTotalTicket(settings, fc, SIGE.Gestor.Params.UtilizaDriverPOS);
                fctt._listanumerario = listanumerario;
                fctt._isKiosk = iskiosk;
                fctt.CalcularTotais();

                List<object> lista = new List<object>();
                // The empty list means no table lines; all content comes from the header and
                // footer overrides.
                fctt.Print(lista);
            }
        }


        /// <summary>
        /// Totals are rebuilt from the close's current-account entries on each call. Each entry's
        /// value goes into _total unless Igonar is set; its document, when present, feeds the
        /// payment-mode list and a per-type total. Its money sessions feed the coin, note and
        /// change figures.
        /// </summary>
        public void CalcularTotais()
        {
            _totalmoedas = 0;
            _totalnotas = 0;
            _total = 0;
            _listamoedas = new MoedaList();

            // A fresh list per call, so payment modes from an earlier calculation are not carried
            // over.
            dpl = new DocumentoPagamentoList(Sige3AppBase.Database);

            //carregar contas correntes associadas ao fecho de caixa
            foreach (PlanoCC pcc in _fc.ContaCorrente)
            {
                // A new session list per entry; it stays empty when the entry has no document, so
                // the cash loop below is skipped.
                MoneySessionList lista = new MoneySessionList(Sige3AppBase.Database);
                if (pcc.Documento != null)
                {
                    // Adds the document's payments to the payment-mode summary, weighted by this
                    // entry's value.
                    dpl.AdicionaFC(pcc.Documento, pcc.Documento.Pagamentos, pcc.Valor);
                    lista.SelectRowByDocumento(pcc.Documento.ID);
                }

                // Entries flagged Igonar still feed cash details and per-type totals; only the
                // close total leaves them out.
                if (!pcc.Igonar) _total += pcc.Valor;

                decimal totalpago = 0;
                totalpago = pcc.Valor;
                // The absolute value is used so that both incoming and outgoing entries have a
                // positive amount left to match against session events.
                if (totalpago < 0) totalpago = -totalpago;

                //Calcular Trocos e operações numerário máquinas 
                for (int i = 0; i < lista.Count; i++)
                {
                    MoneySessionEventList listaeventos = new MoneySessionEventList(Sige3AppBase.Database);
                    listaeventos.SelectRowByMoneySession(lista[i].ID);
                    for (int j = 0; j < listaeventos.Count; j++)
                    {
                        // Positive events count toward coins and notes while the remaining amount
                        // is not zero. Example: amount 20 with events 15 then 10 leaves 5, then
                        // -5; both events are counted, because the check is against zero only.
                        if (listaeventos[j].Valor > 0 && totalpago != 0)
                        {
                            totalpago -= listaeventos[j].Valor;

                            _totalmoedas += listaeventos[j].Moedas;
                            _totalnotas += listaeventos[j].Notas;
                            _listamoedas.AddValor(listaeventos[j].Moedas, listaeventos[j].Notas);
                        }

                        // A negative event with negative coins is read as change given;
                        // subtracting the negative value adds it. An event of -5 raises _troco by
                        // 5.
                        if (listaeventos[j].Valor < 0 && listaeventos[j].Moedas < 0)
                            _troco -= listaeventos[j].Valor;
                    }

                }

                DocumentoReciboList l = new DocumentoReciboList(Sige3AppBase.Database);
                if (l != null && l.Count > 0)
                {
                }

                // Entries without a document count toward _total only; the switch adds the entry's
                // value to the matching per-type total. Types not listed fall to default and are
                // not shown by type.
                if (pcc.Documento != null)
                    switch (pcc.Documento.TipoDocumentoTipo)
                    {
                        case TiposDocumento.Factura:
                        case TiposDocumento.FaturaOnline:
                            {
                                TotalVendaDireta += pcc.Valor;
                                break;
                            }
                        case TiposDocumento.Recibo:
                        case TiposDocumento.ReciboOnline:
                            {
                                TotalRecibo += pcc.Valor;
                                break;
                            }
                        case TiposDocumento.DocumentoPagamento:
                            {
                                TotalReciboAdiantamento += pcc.Valor;
                                break;
                            }
                        case TiposDocumento.Restituicao:
                            {
                                TotalRestituicao += pcc.Valor;
                                break;
                            }
                        case TiposDocumento.Entrega_em_Numerario:
                        case TiposDocumento.EntregaNumerarioOnline:
                            {
                                TotalEntregaNumerario += pcc.Valor;
                                break;
                            }
                        case TiposDocumento.NotaDeCarregamento:
                        case TiposDocumento.SociCarregamentoOnline:
                            {
                                TotalCarregamento += pcc.Valor;
                                break;
                            }
                        case TiposDocumento.Divida:
                        case TiposDocumento.DividaOnline:
                            {
                                TotalVale += pcc.Valor;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
            }
            
        }

        #region Printing

        /// <summary>
        /// Header of the ticket: bold title, then close number, safebag number when set, date and
        /// time, post and operator.
        /// </summary>
        protected override void PrintParam(Ticket draw)
        {
            draw.TextCL(0, xx, 3, Strings.MioResources.Fecho_de_caixa, 8, FontStyle.Bold);
            draw.Line();

            draw.TextL(0, xx, 3, Strings.MioResources.N_ + ": " + _fc.Numero.ToString());
            // The safebag line is printed only when a safebag number exists; the same test adds
            // the signature line at the end of the footer.
            if (!string.IsNullOrEmpty(_fc.NumeroSafeBag))
                draw.TextL(0, xx, 3, Strings.MioResources.Safebag_Number + " " + _fc.NumeroSafeBag);
            draw.TextL(0, xx, 3, Strings.MioResources.Data + ": " + MioConv.DateToStr(_fc.Data, "") + " " + Strings.MioResources.Hora + ": " + MioConv.TimeToStr(_fc.Data), FontStyle.Regular);
            draw.MoveR(0, 2);
            draw.TextL(0, xx, 3, Strings.MioResources.Posto + ": " + _fc.Posto.Nome);
            draw.TextL(0, xx, 3, Strings.MioResources.Funcionario_a + ": " + _fc.OperadorNome);

        }
        protected override void PrintTableHeader(Ticket draw)
        {

        }

        /// <summary>
        /// Footer sections are printed in a fixed order, each behind its own POS parameter: float,
        /// totals by document type, by payment mode, cash description, denominations, counted cash,
        /// close value, then sales figures and certification. All cash figures come from
        /// CalcularTotais; the sales figures are loaded here.
        /// </summary>
        protected override void PrintTableFooter(Ticket draw)
        {
            #region Carregamentos

            draw.Line();
            draw.Text(0, xx, 3, Strings.MioResources.FundoDeCaixa, 8, FontStyle.Bold);
            draw.TextRL(0, xx, 3, _fc.GetFundo().ToStr());


            #endregion


            if (SIGE.POS.Params.FechoCaixaTotalTipoDocumento)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Total por Tipo de Documento", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                // Each per-type line is printed only when its total is non-zero, so types with no
                // movement leave no blank rows.
                if (TotalCarregamento != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.Carregamento, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalCarregamento.ToStr());
                }
                if (TotalRecibo != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.Recibo, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalRecibo.ToStr());
                }
                if (TotalReciboAdiantamento != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.ReciboAdiantamento, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalReciboAdiantamento.ToStr());
                }
                if (TotalRestituicao != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.Restituicao, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalRestituicao.ToStr());
                }
                if (TotalVendaDireta != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.VendaDirecta, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalVendaDireta.ToStr());
                }
                if (TotalEntregaNumerario != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.EntregaEmNumerario, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalEntregaNumerario.ToStr());
                }
                if (TotalVale != 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.Vale, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, TotalVale.ToStr());
                }
            }

            // Needs dpl to have been created by CalcularTotais; an empty list skips the section
            // and its heading.
            if (SIGE.POS.Params.FechoCaixaResumoModoPagamento && dpl.Count > 0)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Total por Modo de Pagamento", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                for (int i = 0; i < dpl.Count; i++)
                {
                    draw.Text(0, xx, 3, dpl[i].Modo.Nome, 8, FontStyle.Regular);
                    draw.TextRL(0, xx, 3, dpl[i].ValorPago.ToStr());
                }
            }


            if (SIGE.POS.Params.FechoCaixaDescricaoValores)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Descrição de Numerário", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                draw.Text(0, xx, 3, Strings.MioResources.TotalNotas, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, _totalnotas.ToStr());

                draw.Text(0, xx, 3, Strings.MioResources.TotalMoedas, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, _totalmoedas.ToStr());

                // Change is shown only when positive.
                if (_troco > 0)
                {
                    draw.Text(0, xx, 3, Strings.MioResources.Troco, 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, _troco.ToStr());
                }
            }

            // The denominations are sorted before printing, and each printed line shows a value
            // with its quantity.
            if (SIGE.POS.Params.FechoCaixaDescricaoValores && _listamoedas.Count > 0)
            {
                draw.Line();

                _listamoedas.Ordenar();
                draw.TextL(0, xx, 3, Strings.MioResources.Informacao_notas_moedas_introduzidas, 7, FontStyle.Bold);
                foreach (Moeda m in _listamoedas)
                {
                    draw.Text(0, xx, 3, m.Valor.ToStr(), 8, FontStyle.Bold);
                    draw.TextRL(0, xx, 3, m.Qtd.ToString());
                }
            }

            // Difference is counted minus computed. Example: counted 150 against a close total of
            // 140 prints 10; counted 130 prints -10.
            if (_listanumerario != null && _listanumerario.Count > 0)
            {
                draw.Line();
                draw.Text(0, xx, 3, Strings.MioResources.TotalContado, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, _listanumerario.GetValor().ToStr());

                draw.Text(0, xx, 3, Strings.MioResources.Diferenca, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, (_listanumerario.GetValor() - _total).ToStr());
            }


            draw.Line();
            // These two lines use a narrower label column so the amounts sit in the last 30 units
            // of the width.
            draw.Text(0, xx - 30, 3, Strings.MioResources.Valor_de_fecho, 8, FontStyle.Bold);
            draw.TextRL(xx - 30, 30, 3, _total.ToStr());
            draw.Text(0, xx - 30, 3, Strings.MioResources.Levantamento, 8, FontStyle.Bold);
            // Withdrawal is the close value less what stays in the till. Example: Valor 500 and
            // ValorEmCaixa 100 print 400.
            draw.TextRL(xx - 30, 30, 3, (_fc.Valor - _fc.ValorEmCaixa).ToStr());

            #region Informação de Vendas


            //Carregar Artigos
            FechoCaixaDetalheList fcdl = new FechoCaixaDetalheList();
            // Sales detail rows of this close; every sales section below reads from this list.
            fcdl.SelectByFechoCaixa(_fc.ID);

            decimal totalvendacartao = 0, totalvendadireta = 0;

            // Card and direct sales are summed only when the option is on and detail rows exist;
            // otherwise both stay zero, yet the Vendas section below still prints them when the
            // option is on.
            if (SIGE.POS.Params.FechoDeCaixaInformacaoVendaCartao && fcdl.Count > 0)
            {
                FechoCaixaList fcl = new FechoCaixaList(Sige3AppBase.Database);
                // The close's opening gives the period start; the first row of the result is used
                // with the close date as the period end.
                fcl.GetAbertura(_fc.ID);

                DocumentoList l = new DocumentoList(Sige3AppBase.Database);
                DocumentoList l2 = new DocumentoList(Sige3AppBase.Database);
                l.SelectRowByPeriodoPosto(fcl[0].Data, _fc.Data, _fc.refPosto);
                l2.SelectRowByPeriodoPosto(fcl[0].Data, _fc.Data, _fc.refPosto);
                // Two loads of the same period and post: l keeps documents that are not
                // invoice-receipts and have a user account (card sales), and l2 keeps all of them.
                l.RemoveAll(p => p.IsFacturaRecibo || p.refUtilizadorConta == 0);

                foreach (Documento d in l)
                {
                    // Sale-side types add the document total and return-side types subtract it;
                    // types not listed are left out. Example: a ticket of 30 and a credit note of
                    // 10 give 20.
                    switch (d.TipoDocumentoTipo)
                    {
                        case TiposDocumento.FaturaSimplificada:
                        case TiposDocumento.NotaDebito:
                        case TiposDocumento.NotaDebitoFornecedor:
                        case TiposDocumento.ItemEntrada:
                        case TiposDocumento.Ticket:
                        case TiposDocumento.PedidoCompra:
                        case TiposDocumento.Encomenda:
                            {
                                totalvendacartao += d.Total;
                                break;
                            }
                        case TiposDocumento.FaturaRetalho:
                        case TiposDocumento.NotaCredito:
                        case TiposDocumento.NotaCreditoFornecedor:
                        case TiposDocumento.NotaDeDevolucao:
                            {
                                totalvendacartao -= d.Total;
                                break;
                            }
                    }
                }

                //Vende Direta
                foreach (Documento d in l2)
                {
                    // Documents that IndexOf finds in the card list are skipped, so what remains
                    // counts as direct sales with the same add and subtract rules.
                    if (l.IndexOf(d) != -1) continue;

                    switch (d.TipoDocumentoTipo)
                    {
                        case TiposDocumento.FaturaSimplificada:
                        case TiposDocumento.NotaDebito:
                        case TiposDocumento.NotaDebitoFornecedor:
                        case TiposDocumento.ItemEntrada:
                        case TiposDocumento.Ticket:
                        case TiposDocumento.PedidoCompra:
                        case TiposDocumento.Encomenda:
                            {
                                totalvendadireta += d.Total;
                                break;
                            }
                        case TiposDocumento.FaturaRetalho:
                        case TiposDocumento.NotaCredito:
                        case TiposDocumento.NotaCreditoFornecedor:
                        case TiposDocumento.NotaDeDevolucao:
                            {
                                totalvendadireta -= d.Total;
                                break;
                            }
                    }
                }
            }

            if (SIGE.POS.Params.FechoDeCaixaInformacaoVendaCartao)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Vendas", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                draw.Text(0, xx, 3, "Venda em cartão", 8, FontStyle.Regular);
                draw.TextRL(0, xx, 3, totalvendacartao.ToStr());

                draw.Text(0, xx, 3, "Venda direta", 8, FontStyle.Regular);
                draw.TextRL(0, xx, 3, totalvendadireta.ToStr());
            }


            // Every per-row section below prints each key once, at its first row, with the
            // aggregated total for that key from the detail list. Only rows whose document type is
            // in the configured list are shown, so with an empty list the IVA, family and product
            // sections print their headings alone.
            if (SIGE.POS.Params.FechoDeCaixaInformacaoTipoDocumento.Count > 0)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Vendas por Tipo de Documento", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                // Tracks the document types already printed, so each type gets a single line.
                List<long> listatipdoc = new List<long>();
                foreach (FechoCaixaDetalhe f in fcdl)
                    if (listatipdoc.IndexOf(f.TipoDocumentoTipo) == -1 &&
                       SIGE.POS.Params.FechoDeCaixaInformacaoTipoDocumento.IndexOf(f.TipoDocumentoTipo) != -1)
                    {
                        draw.Text(0, xx, 3, EnumList.Format((TiposDocumento)f.TipoDocumentoTipo), 8, FontStyle.Regular);
                        draw.TextRL(0, xx, 3, fcdl.GetTotalTipoDocumento(f.TipoDocumentoTipo).ToStr());

                        listatipdoc.Add(f.TipoDocumentoTipo);
                    }
            }

            if (SIGE.POS.Params.FechoDeCaixaInformacaoIVA)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Vendas por Taxa de IVA", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                // Tracks IVA ids already printed; the printed label is the rate text of the first
                // row seen for that id.
                List<long> listaiva = new List<long>();
                foreach (FechoCaixaDetalhe f in fcdl)
                    if (listaiva.IndexOf(f.IvaID) == -1 &&
                       SIGE.POS.Params.FechoDeCaixaInformacaoTipoDocumento.IndexOf(f.TipoDocumentoTipo) != -1)
                    {
                        draw.Text(0, xx, 3, f.TaxaIva, 8, FontStyle.Regular);
                        draw.TextRL(0, xx, 3, fcdl.GetTotalIVA(f.IvaID).ToStr());

                        listaiva.Add(f.IvaID);
                    }
            }

            if (SIGE.POS.Params.FechoDeCaixaInformacaoVendas)
            {
                draw.Line();
                draw.Text(0, xx, 3, "Vendas por Família", 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                // Tracks family ids already printed, one line per family.
                List<long> listafamilia = new List<long>();
                foreach (FechoCaixaDetalhe f in fcdl)
                    if (listafamilia.IndexOf(f.FamiliaID) == -1 &&
                       SIGE.POS.Params.FechoDeCaixaInformacaoTipoDocumento.IndexOf(f.TipoDocumentoTipo) != -1)
                    {
                        draw.Text(0, xx, 3, f.Familia, 8, FontStyle.Regular);
                        draw.TextRL(0, xx, 3, fcdl.GetTotalFamilia(f.FamiliaID).ToStr());

                        listafamilia.Add(f.FamiliaID);
                    }
            }

            if (SIGE.POS.Params.FechoDeCaixaInformacaoProduto)
            {
                string s;

                // The heading says consumptions too when the consumption option is on, since
                // consumption lines are then added under the products.
                if (SIGE.POS.Params.FechoDeCaixaInformacaoConsumos) s = "Vendas/Consumos por Produto";
                else s = "Vendas por Produto";

                draw.Line();
                draw.Text(0, xx, 3, s, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");
                draw.Line();

                draw.Text(0, xx, 3, Strings.MioResources.Descricao, 8, FontStyle.Bold);
                draw.Text(xx - 20, xx, 3, Strings.MioResources.Quant, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, Strings.MioResources.Total, 8, FontStyle.Bold);
                draw.TextRL(0, xx, 3, "");

                List<long> listaproduto = new List<long>();
                // Separate from the family-section list, so family headings are printed here too,
                // each once, before the first product row of that family.
                List<long> listafamilia = new List<long>();
                foreach (FechoCaixaDetalhe f in fcdl)
                {
                    if (listafamilia.IndexOf(f.FamiliaID) == -1 &&
                       SIGE.POS.Params.FechoDeCaixaInformacaoTipoDocumento.IndexOf(f.TipoDocumentoTipo) != -1)
                    {
                        draw.Text(0, xx, 3, f.Familia, 8, FontStyle.Bold);
                        draw.TextRL(0, xx, 3, "");
                        listafamilia.Add(f.FamiliaID);
                    }

                    if (listaproduto.IndexOf(f.ProdutoID) == -1 &&
                       SIGE.POS.Params.FechoDeCaixaInformacaoTipoDocumento.IndexOf(f.TipoDocumentoTipo) != -1)
                    {
                        // Descriptions over 19 characters are cut to 19 and end with a dot: a
                        // 25-character name prints as 20 characters.
                        draw.Text(0, xx, 3, f.Descricao.Length > 19 ? f.Descricao.Remove(19) + "." : f.Descricao, 8, FontStyle.Regular);
                        // The quantity is cast to int, so a fraction is dropped: 2.7 prints as 2.
                        draw.Text(xx - 20, xx, 3, ((int)fcdl.GetQuantProduto(f.ProdutoID)).ToStr(), 8, FontStyle.Regular);
                        draw.TextRL(0, xx, 3, fcdl.GetTotalProduto(f.ProdutoID).ToStr());
                        listaproduto.Add(f.ProdutoID);

                        // A consumption line is added under a product only when its consumption
                        // quantity is non-zero and the option is on.
                        if (fcdl.GetQuantConsumo(f.ProdutoID) != 0 && SIGE.POS.Params.FechoDeCaixaInformacaoConsumos)
                        {
                            draw.Text(3, xx, 3, "Consumos", 8, FontStyle.Bold);
                            draw.Text(xx - 20, xx, 3, ((int)fcdl.GetQuantConsumo(f.ProdutoID)).ToStr(), 8, FontStyle.Bold);
                            draw.TextRL(0, xx, 3, "");
                        }
                    }
                }
            }

            #endregion

            // Switches to the small font for the certification text at the end.
            draw.FontSet(6);
            // For certified configurations an empty right-aligned line is added before the
            // certification text.
            if (ConfigDocs.IsCertificado)
                draw.TextRL(0, xx, 3, "");

            draw.TextCL(0, xx, 3, MioApplication.Certificacao);

            // Safebag closes end with space, a line and a signature caption.
            if (!string.IsNullOrEmpty(_fc.NumeroSafeBag))
            {
                draw.MoveR(0, 8);
                draw.Line();
                draw.TextCL(0, xx, 3, Strings.MioResources.Assinatura);
            }
        }

        #endregion

        #region Variáveis


        #region Propriedades

        /// <summary>
        /// Sum of all current-account entry values not flagged Igonar; used for the close value and
        /// the counted-cash difference.
        /// </summary>
        decimal _total = 0;
        public decimal Total { get { return _total; } }

        /// <summary>
        /// Coins and notes from positive money-session events, summed while an entry still has an
        /// amount left to match.
        /// </summary>
        decimal _totalmoedas = 0;
        public decimal TotalMoedas { get { return _totalmoedas; } }

        decimal _totalnotas = 0;
        public decimal TotalNotas { get { return _totalnotas; } }

        /// <summary>
        /// Change from negative events with negative coins; printed only when positive.
        /// </summary>
        decimal _troco = 0;
        MoedaList _listamoedas;
        /// <summary>
        /// Per-document-type sums of entry values, set by the switch in CalcularTotais and printed
        /// when non-zero.
        /// </summary>
        decimal TotalCarregamento = 0;
        decimal TotalEntregaNumerario = 0;
        decimal TotalRecibo = 0;
        decimal TotalReciboAdiantamento = 0;
        decimal TotalRestituicao = 0;
        decimal TotalVendaDinheiro = 0;
        decimal TotalVale = 0;
        decimal TotalVendaDireta = 0;

        /// <summary>
        /// Read straight from the close, so these need no prior calculation.
        /// </summary>
        public DateTime Data
        {
            get { return _fc.Data; }
        }
        public string PostoNome
        {
            get { return _fc.PostoNome; }
        }
        public string FuncionarioNome
        {
            get { return _fc.OperadorNome; }
        }
        #endregion

        #endregion

        /// <summary>
        /// Empty because Print passes an empty list; all content is drawn in the header and footer.
        /// </summary>
        protected override void PrintTableLine(object line, Ticket draw)
        {
        }


    }
}
