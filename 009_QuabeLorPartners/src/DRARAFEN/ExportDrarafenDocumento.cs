/*
 * Sends pending sales documents one at a time to a remote SOAP invoice service and records which
 * ones it accepted. EnviarDocumentos loads the documents to export, picks a builder by document
 * type, and each builder fills a header through DocumentoCabecalho plus item and payment lists. It
 * then hands them to EnviarParaZalreno, which wraps them in a single-invoice request, calls the
 * service and logs the payload. Accepted documents are marked as transferred; the rest are
 * collected and written to error text files beside the executable through LogFile. Progress and
 * status text go out through two events, and the status handler logs against a static schedule
 * task set by the constructor.
 */
using QuabeLor.Types.Enums2;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Salas;
using QuabeLor.Data.Sige3;
using QuabeLor.Partners.pt.sellarel.cloud;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

namespace QuabeLor.Partners.DRARAFEN
{
    public class ExportDrarafenDocumento
    {
        /// <summary>
        /// Raised by ReportProgress with a percentage from 0 to 100; when no handler is attached,
        /// progress is not reported and no UI messages are pumped.
        /// </summary>
        public event Action<int> Progress;

        /// <summary>
        /// Starts with a default handler that writes to the schedule log, so invoking ShowMessage
        /// never hits a null delegate. Handlers added later run alongside this one.
        /// </summary>
        public event Action<string> ShowMessage = (p) =>
        {
            if (task != null)
                QuabeLor.Business.Schedule.ScheduleLog.Log(QuabeLor.Business.Schedule.ScheduleLogTipo.Info, task, task.Nome, p);
        };
        /// <summary>
        /// Static, so all instances share it: the most recently constructed instance decides which
        /// task the default ShowMessage handler logs against.
        /// </summary>
        static ScheduleTasks task;

        /// <summary>
        /// With no task passed in, looks one up by its fixed key; that lookup may also return null,
        /// in which case the default ShowMessage handler logs nothing.
        /// </summary>
        public ExportDrarafenDocumento(ScheduleTasks t = null)
        {
            if (t == null)
                t = ScheduleTasks.GetByChave(Sige3AppBase.Database, "EnvioDocumentosDrarafen");

            task = t;
        }

        void ReportProgress(int max, int current)
        {
            // Integer percentage, truncated: max 4 and current 3 gives 100*3/4 = 75. A max of 0
            // (no documents) reports 100 instead of dividing by zero.
            var p = max > 0 ? (int)((double)(100 * current) / max) : 100;

            if (Progress != null)
            {
                Progress(p);
                // Lets Windows Forms process pending messages so a form listening to Progress can
                // repaint while the export runs on the UI thread.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Returns Result.NewOk even when some documents fail; failures show up only through
        /// ShowMessage and the error files.
        /// </summary>
        public Result EnviarDocumentos()
        {
            int i = 0;
            string url = Properties.Settings.Default.QuabeLor_Partners_pt_sellarel_cloud_SIGE_WS;

            pt.sellarel.cloud.SIGE_WS svr = new pt.sellarel.cloud.SIGE_WS();
            svr.Url = url;
            // Every request made through svr uses these credentials, read from the integration
            // parameters.
            svr.Credentials = new NetworkCredential(QuabeLor.Business.MioApplication.SIGE.Params.Integracoes.DrarafenUser, QuabeLor.Business.MioApplication.SIGE.Params.Integracoes.DrarafenPassword);


            var documentos = new QuabeLor.Business.Documentos.DocumentoList(Sige3AppBase.Database);
            // Fills the list with the documents selected for export; the count is read both for
            // the message and for each progress step.
            documentos.SelectToExportZalreno();

            ShowMessage("Documento para exportar: " + documentos.Count.ToString());
            var errosLista = new List<ErroDocumento>();

            foreach (var doc in documentos)
            {
                InvoiceResponse ret = null;

                i++;
                ReportProgress(documentos.Count, i);
                ShowMessage("Documento: " + doc.Descricao);

                // Each branch returns the service response. A document whose type matches none of
                // the branches leaves ret null, so it falls to the error path with an empty
                // description.
                if (doc.TipoDocumentoTipo == TiposDocumento.Factura || doc.TipoDocumentoTipo == TiposDocumento.FACTURARECIBO || doc.TipoDocumentoTipo == TiposDocumento.NL)
                {
                    ret = EnviarFatura(svr, doc);
                }
                else if (doc.TipoDocumentoTipo == TiposDocumento.NotaCredito)
                {
                    ret = EnviarNotaCredito(svr, doc);
                }
                else if (doc.TipoDocumentoTipo == TiposDocumento.Recibo || doc.TipoDocumentoTipo == TiposDocumento.ReciboGeral)
                {
                    ret = EnviarRecibos(svr, doc);
                }
                else if (doc.TipoDocumentoTipo == TiposDocumento.RECIBOESTORNO)
                {
                    ret = EnviarRecibosEstorno(svr, doc);
                }
                else if (doc.TipoDocumentoTipo == TiposDocumento.NotaDeCarregamento || doc.TipoDocumentoTipo == TiposDocumento.Restituicao || doc.TipoDocumentoTipo == TiposDocumento.CarregamentoMultibanco || doc.TipoDocumentoTipo == TiposDocumento.SaidaMultibanco)
                {
                    ret = EnviarCarregamentos(svr, doc);
                }
                else if (doc.TipoDocumentoTipo == TiposDocumento.Adiantamento)
                {
                    ret = EnviarReciboAdiantamento(svr, doc);
                }

                // Status "S" counts as success. Status "E" with this exact duplicate description
                // also counts, so a document the service already holds is still marked as
                // transferred and is not retried.
                if (ret != null && (ret.Status == "S" || (ret.Status == "E" && ret.Description == "Duplicado: Verificar lançamentos anteriores")))
                {
                    //marcar como transferida
                    QuabeLor.Business.Documentos.Exportacoes.DocumentoTransferido.InsertTransferencia(doc.ID);
                }
                else
                {
                    // ret can be null here (unhandled type), hence the null-conditional access;
                    // the message then ends with an empty description.
                    ShowMessage("Erro: " + ret?.Description);
                    LogFile("Erro", doc.Descricao + " > " + ret?.Description, "_erros.txt");

                    // Builds a readable summary: date, description, third-party code, name and
                    // total, followed by one row per line. It is kept for the timestamped error
                    // file written after the loop.
                    var info = string.Format("{0}  {1}  {2} {3}  {4} \n\r", doc.Data.ToString("dd-MM-yyyy"), doc.Descricao, doc.Terceiro?.Codigo, doc.Nome, doc.Total);
                    foreach (var l in doc.Linhas)
                    {
                        // A failure while formatting one line is logged and skipped, so the rest
                        // of the summary is still built.
                        try
                        {
                            info += string.Format("{0}  {1}  {2} \n\r", l.Referencia, l.Descricao, l.TotalComIva);
                        }
                        catch (Exception ex)
                        {
                            LogFile("Erro", ex.ToString(), "_erros.txt");
                        }
                    }

                    errosLista.Add(new ErroDocumento { Documento = doc, Erro = ret?.Description, Info = info });
                }
            }

            // Forces a final 100% report even if the loop ran zero times.
            ReportProgress(documentos.Count, documentos.Count);

            if (errosLista.Count > 0)
            {
                ShowMessage("Exportação terminada com erros: " + errosLista.Count.ToString());


                // A new file per run, named with a timestamp down to the second, holds every
                // failed document with its summary, separate from the running _erros.txt.
                var file = "_erros_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt";

                foreach (var e in errosLista)
                {
                    LogFile("Erro", e.Documento.Descricao + " > " + e.Erro, file);
                    LogFile("Erro", e.Info, file);
                }

            }
            else
            {
                ShowMessage("Exportação terminada");
            }

            return Result.NewOk();
        }

        private InvoiceResponse EnviarFatura(pt.sellarel.cloud.SIGE_WS svr, QuabeLor.Business.Documentos.Documento doc)
        {
            var header = DocumentoCabecalho(doc, doc.TipoDocumento.ID.ToString());

            // A document without a payment condition is sent with code "P000" and 0 days;
            // otherwise the condition's code and day count are used.
            header.TERMS_OF_PAYMENT = doc.CondicaoPagamento == null ? "P000" : doc.CondicaoPagamento.Codigo;
            header.BASE_DATE_DUE_CALC = doc.DataVencimento.ToString("yyyy-MM-dd");
            header.DAYS_FOR_DUE_DATE = doc.CondicaoPagamento == null ? "0" : doc.CondicaoPagamento.Dias.ToString();

            var lista = new List<InvoiceItem>();

            foreach (var l in doc.Linhas)
            {
                // Lines without a product are left out, since the transaction code comes from the
                // product's family.
                if (l.Produto == null)
                    continue;


                decimal totalOriginal;
                // With a discount, the gross amount is unit price with VAT times quantity; the
                // discount itself goes in a second item below. Without a discount, the line total
                // is sent as is.
                if (l.DescontoTaxa == 0)
                    totalOriginal = MioConv.Arredondamento(l.TotalComIva);
                else
                    totalOriginal = MioConv.Arredondamento(l.PrecoComIva * (decimal)l.Quant);


                // AMOUNT uses the invariant culture so the decimal separator is always a dot.
                // TAX_CODE is IvaTaxa times 100, formatted with the current culture.
                lista.Add(new InvoiceItem
                {
                    PAYMENT_METHOD = "CH",
                    AMOUNT = totalOriginal.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                    TAX_CODE = (l.IvaTaxa * 100).ToString(),
                    TRANSACTION_CODE = l.Produto.Familia.Codigo
                });


                //11/10/2022 Enviar uma segunda linha com a familia + D para os descontos
                if (l.DescontoTaxa > 0)
                {
                    // Discount item amount: gross minus net, each rounded through
                    // MioConv.Arredondamento. Example: PrecoComIva 10, Quant 3, TotalComIva 27
                    // gives 30 - 27 = 3.00, sent under the family code with "D" appended.
                    decimal desc = totalOriginal - MioConv.Arredondamento(l.TotalComIva);


                    lista.Add(new InvoiceItem
                    {
                        PAYMENT_METHOD = "CH",
                        AMOUNT = desc.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                        TAX_CODE = (l.IvaTaxa * 100).ToString(),
                        TRANSACTION_CODE = l.Produto.Familia.Codigo + "D"
                    });
                }
            }


            return EnviarParaZalreno(svr, header, lista);
        }

        private InvoiceResponse EnviarNotaCredito(pt.sellarel.cloud.SIGE_WS svr, QuabeLor.Business.Documentos.Documento doc)
        {
            var header = DocumentoCabecalho(doc, doc.TipoDocumento.ID.ToString());

            // The credited document is found through refDocumentoExtorno. If it is not found, the
            // header goes out without an INVOICE_REFERENCE.
            var original = QuabeLor.Business.Documentos.Documento.GetByID(doc.Database, doc.refDocumentoExtorno);
            if (original != null)
            {
                var iv = original.InvoiceNo;

                // Documents dated before a fixed cutoff are referenced by a rebuilt number rather
                // than InvoiceNo.
                if (original.Data.Date < new DateTime(2022, 08, 22))
                {
                    // Prefix is the type ID padded to two digits plus the last two characters of
                    // the series code. Example: type 3 and series "A21" give "0321".
                    var lastExp = original.TipoDocumento.ID.ToString().PadLeft(2, '0') + original.Serie.Sigla.ToString().Substring(original.Serie.Sigla.ToString().Length - 2);

                    // The document number is left-padded with zeros so the whole reference is 10
                    // characters. Continuing the example, number 45 gives "0321" + "000045" =
                    // "0321000045".
                    iv = lastExp + original.Num.ToString().PadLeft(10 - lastExp.Length, '0');
                }


                header.INVOICE_REFERENCE = new InvoiceReference
                {
                    INVOICE_REFERENCE = iv,
                    FISCAL_YEAR = GetAnoFiscal(original.Data)
                };
            }


            // Items are built the same way as in EnviarFatura, including the extra family-plus-"D"
            // discount item.
            var lista = new List<InvoiceItem>();

            foreach (var l in doc.Linhas)
            {
                if (l.Produto == null)
                    continue;




                decimal totalOriginal;
                if (l.DescontoTaxa == 0)
                    totalOriginal = MioConv.Arredondamento(l.TotalComIva);
                else
                    totalOriginal = MioConv.Arredondamento(l.PrecoComIva * (decimal)l.Quant);



                lista.Add(new InvoiceItem
                {
                    PAYMENT_METHOD = "CH",
                    AMOUNT = totalOriginal.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                    TAX_CODE = (l.IvaTaxa * 100).ToString(),
                    TRANSACTION_CODE = l.Produto.Familia.Codigo
                });



                //11/10/2022 Enviar uma segunda linha com a familia + D para os descontos
                if (l.DescontoTaxa > 0)
                {
                    decimal desc = totalOriginal - MioConv.Arredondamento(l.TotalComIva);


                    lista.Add(new InvoiceItem
                    {
                        PAYMENT_METHOD = "CH",
                        AMOUNT = desc.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                        TAX_CODE = (l.IvaTaxa * 100).ToString(),
                        TRANSACTION_CODE = l.Produto.Familia.Codigo + "D"
                    });
                }

            }


            return EnviarParaZalreno(svr, header, lista);
        }


        private InvoiceResponse EnviarRecibos(pt.sellarel.cloud.SIGE_WS svr, QuabeLor.Business.Documentos.Documento doc)
        {
            var header = DocumentoCabecalho(doc, doc.TipoDocumento.ID.ToString());


            var lista = new List<InvoiceItem>();

            // Each remaining line of a receipt points at a settled document through
            // RecRefDocumento, and one item is sent per settled document.
            foreach (var l in doc.Linhas)
            {
                // Product lines and lines with a zero unit price produce no item.
                if (l.Tipo == DocumentoLinhaTipos.Produto)
                    continue;

                if (l.PrecoUnitario == 0)
                    continue;

                var fat = QuabeLor.Business.Documentos.Documento.GetByID(doc.Database, l.RecRefDocumento);
                // fat is dereferenced directly, so this path expects every referenced document to
                // exist.
                var iv = fat.InvoiceNo;
                if (fat.Data.Date < new DateTime(2022, 08, 22))
                {
                    var lastExp = fat.TipoDocumento.ID.ToString().PadLeft(2, '0') + fat.Serie.Sigla.ToString().Substring(fat.Serie.Sigla.ToString().Length - 2);

                    iv = lastExp + fat.Num.ToString().PadLeft(10 - lastExp.Length, '0');
                }


                // The fiscal year comes from the settled document's date, not the receipt's, via
                // GetAnoFiscal.
                InvoiceReference ivRef = new InvoiceReference { INVOICE_REFERENCE = iv, FISCAL_YEAR = GetAnoFiscal(fat.Data) };

                // Each item carries its own PROFILE field: the third party's code, or the fixed
                // default code when there is none.
                var profile = "50025260";
                if (doc.Terceiro != null)
                    profile = doc.Terceiro.Codigo;

                AdditionalFieldsItens[] aFields = new AdditionalFieldsItens[] {
                       new AdditionalFieldsItens{ ADD_FIELD_NAME = "PROFILE", ADD_FIELD_VALUE = profile }
                    };


                lista.Add(new InvoiceItem
                {
                    PAYMENT_METHOD = "CH",
                    AMOUNT = l.PrecoUnitario.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),

                    INVOICE_REFERENCE = ivRef,
                    ADDITIONAL_FIELDS = aFields

                });

            }

            // One payment item per payment record. The amount is the absolute amount delivered
            // minus change: delivered 60 with change 10 gives 50.00, and delivered -50 with no
            // change gives 50.00.
            var pagamentos = new List<PaymentItem>();

            foreach (var l in doc.Pagamentos)
            {
                var payment = new PaymentItem
                {
                    PAYMENT_METHOD = l.Modo.Codigo.ToUpper(),
                    AMOUNT = (Math.Abs(l.ValorEntregue) - l.Troco).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)
                };

                // Only payment modes with Tipo 7 get an IBAN field. It is empty when the payment
                // has no bank account.
                if (l.Modo.Tipo == 7)
                {//se for modo de pagamento por cheque tem de colocar o nibe da conta do cliente ???
                    payment.ADDITIONAL_FIELDS = new AdditionalFieldsItens[] {
                        new AdditionalFieldsItens{ ADD_FIELD_NAME = "IBAN", ADD_FIELD_VALUE = l.ContaBancaria?.IBAN ?? string.Empty }
                    };
                }

                pagamentos.Add(payment);
            }


            return EnviarParaZalreno(svr, header, lista, pagamentos);
        }


        private InvoiceResponse EnviarRecibosEstorno(pt.sellarel.cloud.SIGE_WS svr, QuabeLor.Business.Documentos.Documento doc)
        {
            var header = DocumentoCabecalho(doc, doc.TipoDocumento.ID.ToString());

            // Unlike the credit note path, there is no null check here, so the reversed receipt
            // must exist.
            var original = QuabeLor.Business.Documentos.Documento.GetByID(doc.Database, doc.refDocumentoExtorno);
            var iv = original.InvoiceNo;
            // Same rebuilt-reference rule as in EnviarNotaCredito for documents dated before the
            // cutoff.
            if (original.Data.Date < new DateTime(2022, 08, 22))
            {
                var lastExp = original.TipoDocumento.ID.ToString().PadLeft(2, '0') + original.Serie.Sigla.ToString().Substring(original.Serie.Sigla.ToString().Length - 2);

                iv = lastExp + original.Num.ToString().PadLeft(10 - lastExp.Length, '0');
            }


            header.INVOICE_REFERENCE = new InvoiceReference
            {
                INVOICE_REFERENCE = iv,
                FISCAL_YEAR = GetAnoFiscal(original.Data)
            };

            var lista = new List<InvoiceItem>();

            var profile = "50025260";
            if (doc.Terceiro != null)
                profile = doc.Terceiro.Codigo;

            AdditionalFieldsItens[] aFields = new AdditionalFieldsItens[] {
                       new AdditionalFieldsItens{ ADD_FIELD_NAME = "PROFILE", ADD_FIELD_VALUE = profile }
                   };

            // A reversal sends a single item for the absolute document total, with no per-line
            // detail and no PAYMENT_METHOD.
            lista.Add(new InvoiceItem
            {
                AMOUNT = Math.Abs(doc.Total).ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                ADDITIONAL_FIELDS = aFields
            });

            var pagamentos = new List<PaymentItem>();

            foreach (var l in doc.Pagamentos)
            {
                var payment = new PaymentItem
                {
                    PAYMENT_METHOD = l.Modo.Codigo.ToUpper(),
                    AMOUNT = (Math.Abs(l.ValorEntregue) - l.Troco).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)
                };

                // Besides Tipo 7, the mode code "TB" (compared in upper case) also gets the IBAN
                // field on this path only.
                if (l.Modo.Tipo == 7 || l.Modo.Codigo.ToUpper() == "TB")
                {//se for modo de pagamento por cheque tem de colocar o nibe da conta do cliente ???
                    payment.ADDITIONAL_FIELDS = new AdditionalFieldsItens[] {
                        new AdditionalFieldsItens{ ADD_FIELD_NAME = "IBAN", ADD_FIELD_VALUE = l.ContaBancaria?.IBAN ?? string.Empty }
                    };
                }

                pagamentos.Add(payment);
            }


            return EnviarParaZalreno(svr, header, lista, pagamentos);
        }


        private InvoiceResponse EnviarCarregamentos(pt.sellarel.cloud.SIGE_WS svr, QuabeLor.Business.Documentos.Documento doc)
        {
            var header = DocumentoCabecalho(doc, doc.TipoDocumento.ID.ToString());

            var lista = new List<InvoiceItem>();

            // Only text lines become items. Their description is sent as LINE_TEXT and their unit
            // price as the amount.
            foreach (var l in doc.Linhas)
            {
                if (l.Tipo != DocumentoLinhaTipos.Texto)
                    continue;

                // This path always uses the fixed profile code, even when the document has a third
                // party.
                var profile = "50025260";
                AdditionalFieldsItens[] extras = new AdditionalFieldsItens[] {
                   new AdditionalFieldsItens{ ADD_FIELD_NAME = "PROFILE", ADD_FIELD_VALUE = profile },
                   new AdditionalFieldsItens{ ADD_FIELD_NAME = "LINE_TEXT", ADD_FIELD_VALUE = l.Descricao }
               };


                lista.Add(new InvoiceItem
                {
                    PAYMENT_METHOD = "CH",
                    AMOUNT = l.PrecoUnitario.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                    ADDITIONAL_FIELDS = extras
                });

            }

            var pagamentos = new List<PaymentItem>();

            foreach (var l in doc.Pagamentos)
            {
                // The absolute value is taken after subtracting change: delivered -20 with no
                // change gives 20.00, and delivered 30 with change 10 gives 20.00. The other
                // builders subtract after taking the absolute value.
                var payment = new PaymentItem
                {
                    PAYMENT_METHOD = l.Modo.Codigo.ToUpper(),
                    AMOUNT = (Math.Abs(l.ValorEntregue - l.Troco)).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)
                };
                if (l.Modo.Tipo == 7)
                {//se for modo de pagamento por cheque tem de colocar o nibe da conta do cliente ???
                    payment.ADDITIONAL_FIELDS = new AdditionalFieldsItens[] {
                        new AdditionalFieldsItens{ ADD_FIELD_NAME = "IBAN", ADD_FIELD_VALUE = l.ContaBancaria?.IBAN ?? string.Empty }
                    };
                }

                pagamentos.Add(payment);
            }


            return EnviarParaZalreno(svr, header, lista, pagamentos);
        }

        private InvoiceResponse EnviarReciboAdiantamento(pt.sellarel.cloud.SIGE_WS svr, QuabeLor.Business.Documentos.Documento doc)
        {
            var header = DocumentoCabecalho(doc, doc.TipoDocumento.ID.ToString());


            var lista = new List<InvoiceItem>();

            foreach (var l in doc.Linhas)
            {
                if (l.Tipo != DocumentoLinhaTipos.Texto)
                    continue;


                // Advance receipts take the profile from the third party, falling back to the
                // fixed profile code when none is set.
                var profile = "50025260";
                if (doc.Terceiro != null)
                    profile = doc.Terceiro.Codigo;
                AdditionalFieldsItens[] extras = new AdditionalFieldsItens[] {
                   new AdditionalFieldsItens{ ADD_FIELD_NAME = "PROFILE", ADD_FIELD_VALUE = profile },
                   new AdditionalFieldsItens{ ADD_FIELD_NAME = "LINE_TEXT", ADD_FIELD_VALUE = l.Descricao }
               };


                // Unlike the load path, these items carry no PAYMENT_METHOD.
                lista.Add(new InvoiceItem
                {
                    AMOUNT = l.PrecoUnitario.ToString("F2", System.Globalization.CultureInfo.InvariantCulture),
                    ADDITIONAL_FIELDS = extras
                });
            }

            var pagamentos = new List<PaymentItem>();

            foreach (var l in doc.Pagamentos)
            {
                var payment = new PaymentItem
                {
                    PAYMENT_METHOD = l.Modo.Codigo.ToUpper(),
                    AMOUNT = (Math.Abs(l.ValorEntregue) - l.Troco).ToString("F2", System.Globalization.CultureInfo.InvariantCulture)
                };
                if (l.Modo.Tipo == 7)
                {//se for modo de pagamento por cheque tem de colocar o nibe da conta do cliente ???
                    payment.ADDITIONAL_FIELDS = new AdditionalFieldsItens[] {
                        new AdditionalFieldsItens{ ADD_FIELD_NAME = "IBAN", ADD_FIELD_VALUE = l.ContaBancaria?.IBAN ?? string.Empty }
                    };
                }

                pagamentos.Add(payment);
            }


            return EnviarParaZalreno(svr, header, lista, pagamentos);
        }

        /// <summary>
        /// Every caller passes the document type's ID as text for DOC_TYPE. Application and company
        /// codes come from the integration parameters, and the currency is always EUR.
        /// </summary>
        private InvoiceHeader DocumentoCabecalho(QuabeLor.Business.Documentos.Documento doc, string tipo)
        {
            var header = new InvoiceHeader();
            header.APPLICATION = MioApplication.SIGE.Params.Integracoes.DrarafenAplicacao;
            header.COMPANY_CODE = MioApplication.SIGE.Params.Integracoes.DrarafenEmpresa;
            header.REFERENCE_DOC = doc.InvoiceNo;
            header.DOCUMENT_DATE = doc.Data.ToString("yyyy-MM-dd");
            header.CURRENCY = "EUR";
            header.DOC_TYPE = tipo;

            // Header-level PROFILE: the third party's code, falling back to the fixed default
            // code.
            var profile = "50025260";
            if (doc.Terceiro != null)
                profile = doc.Terceiro.Codigo;

            header.ADDITIONAL_FIELDS = new AdditionalFieldsItens[] {
                       new AdditionalFieldsItens{ ADD_FIELD_NAME = "PROFILE", ADD_FIELD_VALUE = profile }
                   };

            return header;
        }

        private InvoiceResponse EnviarParaZalreno(pt.sellarel.cloud.SIGE_WS svr, InvoiceHeader cabecalho, List<InvoiceItem> linhas, List<PaymentItem> pagamentos = null)
        {


            var document = new RequestDocument();
            try
            {
                // Every request carries exactly one invoice, so the service's response array is
                // read at index 0.
                document.INVOICE = new InvoiceItens[1];
                document.INVOICE[0] = new InvoiceItens();

                document.INVOICE[0].INVOICE_HEADER = cabecalho;
                document.INVOICE[0].INVOICE_ITEM = linhas.ToArray();
                if (pagamentos != null)
                    document.INVOICE[0].PAYMENT_ITEM = pagamentos.ToArray();

                // The JSON copy goes to the log file before the call, so the payload is kept even
                // when the call throws.
                var data = JsonConvert.SerializeObject(document, Formatting.Indented);
                LogFile("EnviarParaZalreno", data);


                // A failed call, or an empty response array at result[0], is caught below.
                InvoiceResponse[] result = svr.Z_API_INVOICE_REC_WS_V001(document);
                LogFile("Clientes data: ", ToXML(document));

                return result[0];
            }
            catch (Exception ex)
            {
                LogFile("EnviarParaZalreno", ex.ToString());
                LogFile("Clientes data: ", ToXML(document));

                // An exception becomes a response with an empty Status and the exception message,
                // which EnviarDocumentos treats as a failure and reports.
                return new InvoiceResponse { Status = "", Description = ex.Message };
            }
        }


        string GetAnoFiscal(DateTime data)
        {
            // Months January to August belong to the calendar year; September onward belongs to
            // the next one. An August date in year Y gives Y, and a September date gives Y+1.
            if (data.Month < 9)
                return data.Year.ToString();
            else
                return (data.Year + 1).ToString();
        }

        public string ToXML(Object obj)
        {
            using (StringWriter stringwriter = new System.IO.StringWriter())
            {
                // Serializes using the runtime type of obj, so the XML reflects the full request
                // object.
                var serializer = new System.Xml.Serialization.XmlSerializer(obj.GetType());
                serializer.Serialize(stringwriter, obj);
                return stringwriter.ToString();
            }
        }

        /// <summary>
        /// Appends one timestamped line, "date | tipo | message", to a text file in the
        /// executable's folder. Without a file name it writes to _exportacaoZALRENO.txt.
        /// </summary>
        static void LogFile(string tipo, string mensagem, string file = null)
        {
            var dir = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
            var f = Path.Combine(dir, "_exportacaoZALRENO.txt");
            if (!string.IsNullOrEmpty(file))
                f = Path.Combine(dir, file);

            // File.AppendText creates the file if missing, and the using block closes it after
            // each line, so the file is reopened on every call.
            using (var w = File.AppendText(f))
            {
                w.WriteLine(

                   DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " | " + tipo + " | " + mensagem
                );
            }
        }
    }
}
