/*
 * Exports accounting records for documents not yet transferred into daily text files in the
 * configured SAP export folder, then records each exported document as transferred. Sync selects
 * the pending documents dated before today, splits them into batches by date and hands each batch
 * to GerarFicheiro. GerarFicheiro asks SyncDocumentos for the text lines, writes them to a file
 * named from the batch date and only then marks the batch's documents. For each document
 * SyncDocumentos writes one header record from AddLineDocumento and then movement records from
 * AddLineM, whose account, sign and reference depend on the document type. The fields _lastdata
 * and _pendentes carry the batch date and documents between these calls, so batches are handled
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using QuabeLor.Business.Taxes;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Applications;
using System.Diagnostics;
using QuabeLor.Data;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Exportacoes;
using QuabeLor.Business.Planos;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Documentos.Recibos;
using QuabeLor.Sige3.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.SIGE3;
using System.IO;
using QuabeLor.Business;

namespace QuabeLor.Partners.SAP_Assiduidades
{
    /// <summary>
    /// Instances keep batch state in fields between calls, so a single Sync run should own the
    /// instance while it works.
    /// </summary>
    public class ExportSAP2
        {
            /// <summary>
            /// Date of the batch being built. GetFileName reads it when the batch is written, so
            /// Sync reassigns it only after the previous batch has been flushed.
            /// </summary>
            private DateTime _lastdata;
            private IvaList _listaIva;
            /// <summary>
            /// Documents of the file now being written. SyncDocumentos fills it and GerarFicheiro
            /// consumes it once the write has succeeded.
            /// </summary>
            private List<Documento> _pendentes = new List<Documento>();
            
            public ExportSAP2()
            {
            }

            /// <summary>
            /// Builds SIGE3_SAP_ followed by the yyyyMMdd digits and .txt, so every batch on the
            /// same calendar day maps to one file name, and a later write to that name replaces the
            /// earlier contents.
            /// </summary>
            internal string GetFileName(DateTime dia)
            {
                return "SIGE3_SAP_" + dia.ToString("yyyy") + dia.ToString("MM") + dia.ToString("dd") + ".txt";
            }
            
            /// <summary>
            /// Returns true when no export folder is configured or when all batches were written.
            /// Returns false when nothing is pending or when an exception was caught and logged.
            /// </summary>
            public bool Sync()
            {
                if (string.IsNullOrEmpty(MioApplication.SIGE.Params.Integracoes.SAPCaminhoExportacaoDocumentos))
                    return true;

                try
                {
                    DocumentoList ll = null;
                    var list = new DocumentoList(Sige3AppBase.Database);
                    list.SelectByNotTransferidosRecibosComValor();
                    // Documents dated today or later are dropped so that only closed days are
                    // exported. They stay untransferred and a later run picks them up.
                    list.Remove((d) => d.Data.Date >= DateTime.Now.Date);
                    
                    // Here false means there was nothing to do, unlike the true returned above for
                    // an unconfigured path.
                    if (list.Count == 0) return false;


                    _lastdata = list[0].Data;
                    _listaIva = IvaList.SelectAll(Sige3AppBase.Database);
                    // A document opens a new batch when there is none yet or when IndexOfData does
                    // not find its date in the current batch. Batches therefore follow the order
                    // the selection returned, and a date that reappears later starts a fresh batch
                    // under the same file name.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (ll == null || ll.IndexOfData(list[i].Data) == -1)
                        {
                            // On the first document ll is null and GerarFicheiro returns at once.
                            // Later calls flush the finished batch while _lastdata still holds
                            // that batch's date, which is why _lastdata is reassigned only
                            // afterwards.
                            GerarFicheiro(ll);
                            ll = new DocumentoList(Sige3AppBase.Database);
                            _lastdata = list[i].Data;
                        }
                        ll.Add(list[i]);
                    }
                    // The loop never closes the last batch, so it is written here.
                    if (ll != null && ll.Count > 0)
                    {
                        GerarFicheiro(ll);
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // A failure in any batch stops the run. Batches already written stay marked as
                    // transferred, while the failing batch and all later ones remain pending for
                    // the next Sync.
                    MioApplicationBase.Log("Erro Schedule - DocumentosSAP :" + ex.ToString(), EventLogEntryType.Error);
                    return false;
                }
            }

            private void GerarFicheiro(DocumentoList ll)
            {
                if (ll == null || ll.Count == 0) return;
                // Clears leftovers from an earlier batch whose write threw, so only this batch's
                // documents get marked.
                _pendentes.Clear();
                List<string> ks = SyncDocumentos(ll);
                // Writes one record per line using Encoding.Default. If this throws, the marking
                // loop is not reached and no document of the batch is marked.
                System.IO.File.WriteAllLines(
                    Path.Combine(MioApplication.SIGE.Params.Integracoes.SAPCaminhoExportacaoDocumentos, GetFileName(_lastdata)),
                    ks.ToArray(), Encoding.Default);
                // Marking happens per document after the file exists, so a failure partway through
                // leaves the rest of the batch unmarked even though it is already in the file.
                foreach (var d in _pendentes)
                    DocumentoTransferido.InsertTransferencia(d.ID);
                _pendentes.Clear();
            }

            /// <summary>
            /// Builds the text records for one batch in document order and adds each emitted
            /// document to _pendentes. Amounts go through MioConv.Arredondamento with two places
            /// and are turned into text with ToString.
            /// </summary>
            private List<string> SyncDocumentos(DocumentoList dl)
            {
                var list = new List<string>();

                foreach (Documento d in dl)
                {
                    string cli = "";
                    string planoCliente = "";

                    // These receipts produce no records at all, not even a header.
                    if ((d.TipoDocumentoTipo == TiposDocumento.ReciboVenda || d.TipoDocumentoTipo == TiposDocumento.ReciboCompra) && d.Total == 0) continue;

                    // The customer account and number come from the third party when it has an
                    // account, otherwise from the user. With neither, both stay empty and the
                    // customer-side records have a blank account and customer number.
                    if (d.refTerceiro > 0 && d.Terceiro != null && d.Terceiro.Conta != null)
                    {
                        planoCliente = "2111001000";
                        cli = d.Terceiro.Codigo;
                    }
                    else if (d.refUtilizador > 0 && d.Utilizador != null && d.Utilizador.Conta != null)
                    {
                        planoCliente = "2111001000";
                        cli = d.Utilizador.Codigo;
                    }
                    // Name used on the customer record in the invoice branch, taken with the same
                    // source priority as cli.
                    string cliNome = "";
                    if (d.refTerceiro > 0 && d.Terceiro != null && d.Terceiro.Conta != null)
                        cliNome = d.Terceiro.Conta.Nome;
                    else if (d.refUtilizador > 0 && d.Utilizador != null && d.Utilizador.Conta != null)
                        cliNome = d.Utilizador.Conta.PlanoNome;

                    // Every document that is not skipped starts with a header record, and both of
                    // its date fields receive the document date.
                    list.Add(AddLineDocumento(d.Data, d.Data, d));
                    
                    

                    // Sales receipt: cash and card entries keep their stored sign, each product
                    // line is negated against the customer account, and bank entries come last,
                    // negated. The output order is cash and card, then lines, then bank.
                    if (d.TipoDocumentoTipo == TiposDocumento.ReciboVenda)
                    {
                        var ccs = new PlanoCCList(Sige3AppBase.Database);
                        ccs.SelectByDocumento(d);
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || (cc.Plano.Tipo != PlanoTipos.Caixa && cc.Plano.Tipo != PlanoTipos.Cartao) )
                                continue;

                            // Entries on account 2181100001 carry the document's Obs as their
                            // description instead of the account name. Transfers and due receipts
                            // apply the same rule.
                            if(cc.PlanoCodigo == "2181100001")
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", d.Obs, "P", "", ""));
                            else
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));

                        }
                        foreach (DocumentoLinha l in d.Linhas)
                        {
                            if (l.Tipo != DocumentoLinhaTipos.Produto) continue;

                            // The reference normally identifies the line's own document by type ID
                            // and invoice number. For the NotaDebitoRefaturacao and
                            // NotaDebitoRefaturacaoServicos types the line document's Obs is used
                            // instead.
                            if(l.Documento.TipoDocumentoTipo != TiposDocumento.NotaDebitoRefaturacao
                                && l.Documento.TipoDocumentoTipo != TiposDocumento.NotaDebitoRefaturacaoServicos)
                                list.Add(AddLineM(planoCliente, cli, MioConv.Arredondamento(-l.PrecoUnitario, 2).ToString(), "", "", l.Descricao, "P",
                                    l.Documento.TipoDocumento.ID.ToString() + "_" + l.Documento.InvoiceNo, ""));
                            else
                                list.Add(AddLineM(planoCliente, cli, MioConv.Arredondamento(-l.PrecoUnitario, 2).ToString(), "", "", l.Descricao, "P",
                                    l.Documento.Obs, ""));

                        }
                        // A second pass over the same entries places bank records after all the
                        // others, with the opposite sign to their stored value.
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || cc.Plano.Tipo != PlanoTipos.Banco) continue;

                            list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(-cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                        }
                    }
                    else if(d.TipoDocumentoTipo == TiposDocumento.ReciboCompra)
                    {
                        var ccs = new PlanoCCList(Sige3AppBase.Database);
                        ccs.SelectByDocumento(d);
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || (cc.Plano.Tipo != PlanoTipos.Caixa && cc.Plano.Tipo != PlanoTipos.Cartao))
                                continue;

                            list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));

                        }
                        foreach (DocumentoLinha l in d.Linhas)
                        {
                            if (l.Tipo != DocumentoLinhaTipos.Produto) continue;
                            
                            list.Add(AddLineM(planoCliente, cli, MioConv.Arredondamento(l.PrecoUnitario, 2).ToString(), "", "", l.Descricao, "P" , 
                                l.Documento.TipoDocumento.ID.ToString() + "_" + l.Documento.InvoiceNo, ""));

                        }
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || cc.Plano.Tipo != PlanoTipos.Banco) continue;

                            list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(-cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                        }
                    }
                    else if (d.TipoDocumentoTipo == TiposDocumento.Transferencia)
                    {
                        var ccs = new PlanoCCList(Sige3AppBase.Database);
                        ccs.SelectByDocumento(d);
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || (cc.Plano.Tipo == PlanoTipos.Banco))
                                continue;

                            if(cc.Plano.Tipo == PlanoTipos.Cliente || cc.Plano.Tipo == PlanoTipos.Fornecedor)
                                list.Add(AddLineM(planoCliente, cli, MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                            else if(cc.PlanoCodigo == "2181100001")
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", d.Obs, "P", "", ""));
                            else
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                        }
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || cc.Plano.Tipo != PlanoTipos.Banco) continue;

                            list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(-cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                        }
                    }
                    else if (d.TipoDocumentoTipo == TiposDocumento.ReciboAVencimento)
                    {
                        var ccs = new PlanoCCList(Sige3AppBase.Database);
                        ccs.SelectByDocumento(d);
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || cc.Plano.Tipo == PlanoTipos.Banco)
                                continue;

                            if (cc.PlanoCodigo == "2181100001")
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", d.Obs, "P", "", ""));
                            else if (cc.Plano.Tipo == PlanoTipos.Cliente || cc.Plano.Tipo == PlanoTipos.Fornecedor)
                                list.Add(AddLineM(planoCliente, cli, MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                            else 
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                        }
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null || cc.Plano.Tipo != PlanoTipos.Banco) continue;

                            list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(-cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                        }
                    }
                    else if (!(d.TipoDocumentoTipo != TiposDocumento.TPa && d.TipoDocumentoTipo != TiposDocumento.ReciboFornecedor 
                        && d.TipoDocumentoTipo != TiposDocumento.TPaAutomatica &&
                        d.TipoDocumentoTipo != TiposDocumento.ConsumoMenus && d.TipoDocumentoTipo != TiposDocumento.AnulacaoConsumoMenus))
                    {
                        var ccs = new PlanoCCList(Sige3AppBase.Database);
                        ccs.SelectByDocumento(d);
                        foreach (var cc in ccs)
                        {
                            if (cc.Plano == null)
                                continue;

                            if (cc.Plano.Tipo == PlanoTipos.Cliente || cc.Plano.Tipo == PlanoTipos.Fornecedor)
                                list.Add(AddLineM(planoCliente, cli, MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                            else
                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));

                        }
                    }
                    else
                    {
                        // All remaining types, such as invoices and credit notes, post a customer
                        // side and one record per line, and the two sides carry opposite signs.
                        decimal total = 0;
                        // Example: a TotalComIva of 50 gives total 50 for an invoice and -50 for a
                        // NotaCredito or ExtornoLancamento.
                        switch(d.TipoDocumentoTipo)
                        {
                            case TiposDocumento.NotaCredito:
                            case TiposDocumento.ExtornoLancamento:
                                total = -MioConv.Arredondamento(d.Totais.TotalComIva, 2);
                                break;
                            default:
                                total = MioConv.Arredondamento(d.Totais.TotalComIva, 2);
                                break;
                        }
                        // Simplified invoices and credit notes post their cash and card entries
                        // with nature D and the document reference in place of the customer
                        // record, so total is not written for them. Bank entries follow, negated,
                        // with nature P.
                        if (d.TipoDocumentoTipo == TiposDocumento.FaturaSimplificada ||
                            d.TipoDocumentoTipo == TiposDocumento.NotaCreditoSimplificada)
                        {
                            var ccs = new PlanoCCList(Sige3AppBase.Database);
                            ccs.SelectByDocumento(d);
                            foreach (var cc in ccs)
                            {
                                if (cc.Plano == null || cc.Plano.Tipo != PlanoTipos.Caixa && cc.Plano.Tipo != PlanoTipos.Cartao)
                                    continue;

                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "D",
                                    d.TipoDocumento.ID.ToString() + "_" + d.InvoiceNo, ""));

                            }
                            foreach (var cc in ccs)
                            {
                                if (cc.Plano == null || cc.Plano.Tipo != PlanoTipos.Banco)
                                    continue;

                                list.Add(AddLineM(cc.PlanoCodigo, "", MioConv.Arredondamento(-cc.Valor, 2).ToString(), "", "", cc.PlanoNome, "P", "", ""));
                            }
                        }
                        else
                        {
                            // Passing null when there is no payment condition works because
                            // AddLineM turns a null or empty value into an empty field.
                            list.Add(AddLineM(planoCliente, cli, total.ToString(), "", "", cliNome, "D",
                                d.TipoDocumento.ID.ToString() + "_" + d.InvoiceNo,
                                d.CondicaoPagamento != null ? d.CondicaoPagamento.Codigo : null));
                        }
                        

                        foreach (DocumentoLinha l in d.Linhas)
                        {
                            // Total lines are skipped. Every other line, gifts included, yields a
                            // record.
                            if (l.Tipo == DocumentoLinhaTipos.Total) continue;
                            // The cost centre lookup uses the document's user when one is set,
                            // otherwise the line's user.
                            var centroCusto = GetCentroCusto(d.refCentroCusto, d.refUtilizador > 0 ? d.refUtilizador : l.refUtilizador, l.refProduto);

                            string plano = "";
                            decimal valorlinha = 0;
                            string taxcode = "";
                            decimal valor2 = 0;
                            // Gift lines go to 7280000000 at unit price, negated for extorno
                            // documents. They get no tax code, and since valor2 stays zero they
                            // get no discount record.
                            if(l.Tipo == DocumentoLinhaTipos.Oferta)
                            {
                                plano = "7280000000";
                                if (d.IsExtorno)
                                    valorlinha = MioConv.Arredondamento(-l.PrecoUnitario, 2);
                                else
                                    valorlinha = MioConv.Arredondamento(l.PrecoUnitario, 2);
                            }
                            else
                            {
                                
                                // Without a product or plan profile the account stays empty.
                                if (l.Produto != null && l.Produto.PlanoProfile != null) plano = l.Produto.PlanoProfile.CodPlanoVenda;

                                // Credit types post the gross line value as positive and the
                                // discount as negative. They map the product tax codes L1, LZ, M6,
                                // M3 and MC to R1, RZ, S6, S3 and SC, and any other code leaves
                                // the tax code empty. Example: TotalComIva 90 and TotalDesconto 10
                                // give 100 on the line record and -10 on the discount record.
                                if (d.TipoDocumentoTipo == TiposDocumento.NotaCredito ||
                                    d.TipoDocumentoTipo == TiposDocumento.ExtornoLancamento ||
                                    d.TipoDocumentoTipo == TiposDocumento.NotaCreditoSimplificada)
                                {
                                    valorlinha = MioConv.Arredondamento(l.TotalComIva + l.TotalDesconto, 2);
                                    valor2 = -l.TotalDesconto;
                                    switch (l.Produto?.Iva?.Codigo)
                                    {
                                        case "L1": taxcode = "R1"; break;
                                        case "LZ": taxcode = "RZ"; break;
                                        case "M6": taxcode = "S6"; break;
                                        case "M3": taxcode = "S3"; break;
                                        case "MC": taxcode = "SC"; break;
                                    }
                                }
                                else
                                {
                                    // Other types mirror this: the same figures give -100 on the
                                    // line record and 10 on the discount record, and the product's
                                    // tax code is used unchanged.
                                    valorlinha = -MioConv.Arredondamento(l.TotalComIva + l.TotalDesconto, 2);
                                    valor2 = l.TotalDesconto;
                                    var piva = l.Produto?.Iva;
                                    if (piva != null)
                                        taxcode = piva.Codigo;
                                }
                            }

                            // The document reference is repeated on every line record, so each
                            // line can be matched to its header.
                            list.Add(AddLineM(plano, "", valorlinha.ToString(), taxcode, centroCusto, l.Descricao, "D" , 
                                d.TipoDocumento.ID.ToString() + "_" + d.InvoiceNo,
                                ""));

                            

                            // The discount record reuses the line's tax code and cost centre so
                            // the pair stays consistent. valor2 is written as TotalDesconto
                            // without the two-place rounding applied to the line value.
                            if(valor2 != 0)
                                list.Add(AddLineM("7280000000", "", valor2.ToString(), taxcode, centroCusto, "Desconto comercial", "D" ,
                                    d.TipoDocumento.ID.ToString() + "_" + d.InvoiceNo,
                                    ""));
                        }
                    }

                    // Each document is queued while its lines are built and marked as transferred
                    // only after the day's file is written. Zero-value receipts skip this call and
                    // remain unsent.
                    _pendentes.Add(d);
                }
                return list;
            } 
            
            /// <summary>
            /// Returns a cost centre code. A product-specific assignment from the properties
            /// provider wins, and the document's cost centre ID is the fallback.
            /// </summary>
            private string GetCentroCusto(long centroid, long userid, long produtoid)
            {
                long centro = 0;
                if (produtoid > 0)
                {
                    object val = Sige3AppBase.Database.PropertiesProvider.GetCentroCusto(userid, produtoid);
                    // The value is unboxed with a cast to long, so the provider is expected to
                    // return a long. A zero counts as no assignment.
                    if (val != null && val != DBNull.Value && (long)val != 0)
                        centro = (long)val;
                }
                if (centro > 0)
                {
                    var cc = CentroCusto.GetByID(Sige3AppBase.Database, centro);
                    if (cc != null)
                        return cc.Codigo;
                }

                // Falls back to the document's cost centre ID as a number, so a document without
                // one yields "0".
                return centroid.ToString();
            }

            /// <summary>
            /// Builds the header record. The flag passed to GetTipoDocumento is true when the
            /// document has an account and no receipts.
            /// </summary>
            private string AddLineDocumento(DateTime dia, DateTime datadoc, Documento doc)
            {
                var l = new SAPRegistoD
                {
                    Data = dia.ToString("yyyyMMdd"),
                    DataDocumento = datadoc.ToString("yyyyMMdd"),
                    IDDocumento = doc.TipoDocumento.ID.ToString() + "_" + doc.InvoiceNo,

                    TipoDocumento =
                            GetTipoDocumento(doc.TipoDocumentoTipo, doc.Conta != null && doc.Recibos.Count == 0)

                };
                return l.ToTextLine();
            }

            /// <summary>
            /// Maps a document type to its header code. The flag changes the result only for
            /// FACTURARECIBO (CF instead of FA), FaturaSimplificada176 and ExtornoFactura (CS
            /// instead of FS), and NotaCredito and ExtornoLancamento (CN instead of NC). It also
            /// turns NotaDebito and ReciboAVencimento into an empty code instead of ND and RA.
            /// Every other listed type gives the same code either way, and unlisted types give an
            /// empty code.
            /// </summary>
            private string GetTipoDocumento(TiposDocumento tipo, bool iscontacartao)
            {
                switch (tipo)
                {
                    case TiposDocumento.AnulacaoConsumoMenus:
                        return "CE";
                    case TiposDocumento.TPaAutomatica:
                        return "CA";
                    case TiposDocumento.ConsumoMenus:
                        return "CR";
                    case TiposDocumento.FaturaSimplificada:
                        if (iscontacartao)
                            return "CF";
                        return "CF";
                    case TiposDocumento.NotaCreditoSimplificada:
                        if (iscontacartao)
                            return "CN";
                        return "CN";
                    case TiposDocumento.FACTURARECIBO:
                        if (iscontacartao)
                            return "CF";
                        return "FA";
                    case TiposDocumento.FaturaSimplificada176:
                    case TiposDocumento.ExtornoFactura:
                        if (iscontacartao)
                            return "CS";
                        return "FS";
                    case TiposDocumento.ReciboVenda:
                        if (iscontacartao)
                            return "RC";
                        return "RC";
                    case TiposDocumento.ReciboCompra:
                        if (iscontacartao)
                            return "AR";
                        return "AR";
                    case TiposDocumento.NotaCredito:
                    case TiposDocumento.ExtornoLancamento:
                        if (iscontacartao)
                            return "CN";
                        return "NC";
                    case TiposDocumento.NotaDebito:
                        if (iscontacartao)
                            return "";
                        return "ND";
                    case TiposDocumento.TPa:
                    case TiposDocumento.ReciboFornecedor:
                        return "CC";
                    case TiposDocumento.ReciboAVencimento:
                        if (iscontacartao)
                            return "";
                        return "RA";
                    case TiposDocumento.Transferencia:
                        if (iscontacartao)
                            return "RT";
                        return "RT";
                    default:
                        return "";
                }
            }

            /// <summary>
            /// Builds one movement record. Line breaks are removed from the description and nature
            /// so the record stays on a single line of the file, which means descricao and natureza
            /// must be non-null. A null or empty payment condition becomes an empty field.
            /// </summary>
            private string AddLineM(string plano, string numerocliente, string valor, string codigoiva, string centrocusto, string descricao, string natureza, string referencia, string condicaoPagamento = "")
            {
                var l = new SAPRegistoM
                {
                    NumeroCliente = numerocliente,
                    Referencia = referencia,
                    Valor = valor,
                    Descricao = descricao.Replace("\r\n", "").Replace("\n", "").Replace("\r", ""),
                    Conta = plano,
                    CodigoIva = codigoiva,
                    CentroCusto = centrocusto,
                    Natureza = natureza.Replace("\r\n", "").Replace("\n", "").Replace("\r", ""),
                    CondicaoPagamento = string.IsNullOrEmpty(condicaoPagamento) ? "" : condicaoPagamento
                };
                return l.ToTextLine();
            }
        }
}
