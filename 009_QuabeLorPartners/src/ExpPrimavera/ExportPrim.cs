/*
 * Sends data from the local database to a remote accounting web service, and reads cost centres
 * back from it. UpdateAllTables is the entry point. It runs the selected steps in a fixed order
 * and stops at the first step that returns a failed Result. Each step creates its own Service1
 * proxy aimed at the stored URL, and each remote call passes the stored user and password. Client
 * and user exports send only records changed since a mark kept in LastImport. Document export
 * builds one Cabecalho per pending document from the line helpers at the end of the class, then
 * records every accepted document locally. Show carries progress and outcomes to the Log event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using QuabeLor.ActivityLogs;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.ContasAnalitica;
using QuabeLor.Business.DocumentoPrimaveras;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Recibos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.LastImports;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Utils;
using QuabeLor.Partners.WebReference;
using BusinessLayer.ViewModels;

namespace QuabeLor.Partners.ExpPrimavera
{
    /// <summary>
    /// The only state kept across calls is the three connection strings and the Log subscribers.
    /// Every other piece of state lives in the database rows that each step reads and writes.
    /// </summary>
    public class ExportPrim
    {
      
        /// <summary>
        /// Credentials are passed unchanged as the first two arguments of every Service1 call. They
        /// are never sent through a header or stored on the proxy.
        /// </summary>
        string UtilizadorAut = "";
        string PasswordAut = "";
        /// <summary>
        /// Copied into the Url of each new Service1 instance, so changing this field affects only
        /// proxies created afterwards.
        /// </summary>
        string Url = "";
        /// <summary>
        /// Subscribers receive the message and a percentage computed by Show. With no subscribers,
        /// Show does nothing.
        /// </summary>
        public event Sub<string, int> Log;



        /// <summary>
        /// Stores the arguments without checking them. Empty values only surface when the first
        /// remote call is made.
        /// </summary>
        public ExportPrim(string utilizador, string password, string url)
        {
            UtilizadorAut = utilizador;
            PasswordAut = password;
            Url = url;
        }

        /// <summary>
        /// Progress is percent divided by max, times 100, truncated to int. For example, pos 3 of
        /// 10 gives 30. With both defaults left at -1, the division gives 1, so plain status
        /// messages are reported as 100.
        /// </summary>
        public void Show(string message, int percent = -1, int max = -1)
        {
            // The float cast keeps the division from truncating to zero: 3/10 in integer
            // arithmetic would be 0, but 3/10f gives 0.3.
            if (Log != null) Log(message, (int)((percent / (float)max) * 100));

        }

        /// <summary>
        /// Steps run in this order: series, users, clients, VAT rates, financial profiles,
        /// documents, cost centres. A failed Result returns at once, so later steps are skipped.
        /// ano is used only by the cost-centre step. When every selected step succeeds, a fresh Ok
        /// is returned rather than the last step's result.
        /// </summary>
        public Result UpdateAllTables(bool Series, bool Utilizadores, bool Clientes, bool taxasIva, bool perfisFinanceiros, bool documentos, bool centrosCusto, int ano)
        {
            Show("A iniciar actualiuzação");

            


            // Starts as Ok so that a call with every flag false falls through to the final Ok.
            var result = Result.NewOk();
            if (Series)
            {
                Show("A validar séries");
                // ValidarSeries only reports through Show and always returns Ok, so this check
                // never stops the run by itself.
                result = ValidarSeries();
                if (result.NotOk) return result;
            }
            if (Utilizadores)
            {
                // Inside ExportUtilizadores, remote calls are not wrapped in try/catch, so a
                // service exception propagates out of this method to the caller.
                result = ExportUtilizadores();
                if (result.NotOk) return result;
            }

            if (Clientes)
            {
                // ExportClientes always returns Ok. Per-client problems appear only as Show
                // messages and log entries.
                result = ExportClientes();
                if (result.NotOk) return result;
            }
            if (taxasIva)
            {
                Show("A exportar taxa de iva");
                result = ExportTaxasIVA();
                if (result.NotOk) return result;

            }
            if (perfisFinanceiros)
            {
                Show("A exportar perfis financeiros");
                result = ExportPerfisFinanceiros();
                if (result.NotOk) return result;
            }
            if (documentos)
            {
                Show("A exportar Documentos");
                // ExportDocs returns an error on the first rejected or unbuildable document.
                // Documents sent before that point stay recorded as sent.
                result = ExportDocs();
                if (result.NotOk) return result;
            }
            if (centrosCusto)
            {
                Show("A exportar Documentos");
                // Unlike the other steps, this one copies data from the service into the local
                // database.
                result = ImportCentrosCusto(ano);
                if (result.NotOk) return result;
            }

            return Result.NewOk();
        }
        /// <summary>
        /// Returns at most l characters from the start of s. Null or empty input comes back
        /// unchanged, and a string no longer than l is returned whole: Left("Lisboa", 3) gives
        /// "Lis", and Left("AB", 5) gives "AB". A negative l makes Substring throw.
        /// </summary>
        public string Left(string s, int l)
        {
            if (string.IsNullOrEmpty(s)) return s;
            else if (l >= s.Length) return s;
            else return s.Substring(0, l);
        }


        /// <summary>
        /// Upserts cost centres by code. Each one returned by the service for the given year either
        /// updates the local row with the same Codigo or becomes a new row. The first failed save
        /// returns that failure. Rows already saved remain saved.
        /// </summary>
        private Result ImportCentrosCusto(int ano)
        {
            var ws = new Service1();
            ws.Url = Url;
            // The whole list is fetched in one call before any local write happens.
            var lista = ws.ListaCentrosCusto(UtilizadorAut, PasswordAut, ano);

            var Result = QuabeLor.Result.NewOk();
            foreach (var item in lista)
            {
                // A fresh list is created for each item so the lookup contains only matches for
                // this code. Only the first match is updated if duplicates exist.
                var cc1 = new CentroCustoList(Sige3AppBase.Database);
                cc1.SelectByCodigo(item.Centro);
                var cc = cc1.FirstOrDefault();
                // No local match means a new entity, which DoUpdateOrInsert then inserts instead
                // of updating.
                if (cc == null)
                    cc = new QuabeLor.Business.CentroCustos.CentroCusto(Sige3AppBase.Database);

                cc.Codigo = item.Centro;
                cc.Descricao = item.Descricao;
                Result = Result.DoUpdateOrInsert(cc);
                if (Result.NotOk)
                    return Result;
            }
            return Result.NewOk();
        }


        /// <summary>
        /// Sends changed client third parties to the service as entities of type "C". Items that
        /// cannot be sent are reported and skipped, so the loop always reaches the end. The stored
        /// export mark is then moved forward, even if some items failed.
        /// </summary>
        private Result ExportClientes()
        {

            var ws = new Service1();
            ws.Url = Url;

            // LastImport row 2 holds the mark for client export. Row 1 is used by the user export.
            var ultima_exportacao = LastImport.GetByID(2);
            // The new mark is read before the selection is made, so the stored value is never
            // later than the moment the list was taken.
            var ultimo_envio = Sige3AppBase.Now;
            TerceiroList lista = TerceiroList.SelectByUpdate(Sige3AppBase.Database, ultima_exportacao.Data);
            string result = "";
            string nif = "";
            string codpos = "";
            // Counts every item in the list, including skipped ones, so the progress percentage is
            // measured against the full list size.
            int pos = 0;
            Show("A exportar terceiros");
            foreach (var item in lista)
            {
                // Incremented before the filters so that skipped items still advance the progress
                // bar.
                pos++;
                if (item.Tipo != TerceiroTipos.Cliente) continue;

                if (item.refEstablecimento == 0)
                {
                    Show("Cliente:" + item.Codigo + " - sem estabelecimento", pos, lista.Count);
                    continue;
                }

                // A non-numeric code gives an empty entity, which is reported and skipped. A null
                // code converts to 0 and passes this check, but is then skipped silently by the
                // empty-code test below.
                var entidade = Cliente_Entidade(item);
                if (string.IsNullOrEmpty(entidade))
                {
                    Show("Cliente: (" + item.TerceiroID.ToString() + ") - Código de Terceiro Inválido", pos, lista.Count);
                    continue;
                }

                // A NIF that fails validation is replaced by the fixed value "999999990" rather
                // than being sent as is.
                if (Validacao.IsValidNIF(item.NIF))
                    nif = item.NIF;
                else
                    nif = "999999990";

                if (string.IsNullOrEmpty(item.Codigo)) continue;

                // Only this block is protected. An exception from the postal code handling or the
                // remote call is shown and logged, and the loop moves on to the next client.
                try
                {
                    // Spaces are removed before measuring. "1234 567" becomes "1234567", which has
                    // 7 characters, so the hyphen is inserted and the result is "1234-567". An
                    // 8-character value is assumed to already contain its hyphen.
                    string copos = item.CodigoPostal.Replace(" ", "");
                    // The 4-character case tests the original value, not the one with spaces
                    // removed. Any other length falls back to "0000-000".
                    if (copos.Length == 8)
                        codpos = copos;
                    else if (copos.Length == 7)
                        codpos = copos.Substring(0, 4) + "-" + copos.Substring(4, 3);
                    else if (item.CodigoPostal.Length == 4)
                        codpos = item.CodigoPostal + "-000";
                    else
                        codpos = "0000-000";

                    // Every text field is cut to its fixed width with Left before sending, and the
                    // entity code is limited to 12 characters. An empty return string means the
                    // service accepted the entity. Any other text is its message.
                    result = ws.CriaEntidade(UtilizadorAut, PasswordAut, Left(entidade, 12), Left(item.Nome, 50), "C",
                        Left(item.Morada, 50),
                        codpos,
                       Left(item.Localidade, 50),
                        Left(nif, 20),
                        Left(item.Telefone, 20),
                        "",
                        Left(item.email, 50),
                        Left(item.ModoPagamentoPorDefeito == null ? "" : item.ModoPagamentoPorDefeito.Codigo, 5),
                        Left(item.CondicaoPagamento == null ? "" : item.CondicaoPagamento.Codigo, 2)
                        , false);
                    // The result text is shown, not acted upon, so a rejected client does not stop
                    // the export.
                    Show("Cliente:" + entidade + " - " + (result == "" ? "OK" : result) + " > " + codpos, pos, lista.Count);
                }
                catch (Exception ex)
                {
                    Show("ERROR:" + entidade + "(" + item.TerceiroID.ToString() + ") > " + codpos, pos, lista.Count);
                    // The full exception, including its stack trace, goes to the application log.
                    // Only a short line goes to Show.
                    MioApplicationBase.Log("CriaEntidade: " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                }

            }
            // Written after the loop, so an exception escaping the loop would leave the old mark
            // in place and the same records would be selected again next time.
            ultima_exportacao.Data = ultimo_envio;
            ultima_exportacao.Update();
            return Result.NewOk();
        }

        /// <summary>
        /// Sends changed users to the service as entities of type "D". These remote calls have no
        /// try/catch, so a service exception leaves the method before the mark is updated.
        /// </summary>
        private Result ExportUtilizadores()
        {
            var ws = new Service1();
            ws.Url = Url;

            var ultima_exportacao = LastImport.GetByID(1);
            var ultimo_envio = Sige3AppBase.Now;
            var lista = UtilizadorList.SelectByUpdate(Sige3AppBase.Database, ultima_exportacao.Data);
            string result = "";
            string nif = "";
            Show("A exportar utilizadores");
            string codpos = "";
            int pos = 0;
            foreach (var item in lista)
            {
                // Each selected user is recorded in the access log as read, before the
                // establishment and process filters run.
                RegistoAcessoInformacaoHelper.LogRead<Utilizador>(ActivityType.SYS_OUTRO, item.ID.ToString(), null);
                pos++;

                // A user whose current-year record has no establishment cannot receive an entity
                // code and is reported and skipped.
                if (item.UtilizadorAnoLectivo.refEstabelecimento == 0)
                {
                    Show("Utilizador:" + item.Processo.ToString() + " - sem estabelecimento", pos, lista.Count);
                    continue;
                }

                var entidade = Utilizador_Entidade(item);
                // Same NIF rule as clients: an invalid value is replaced by the fixed "999999990".
                if (Validacao.IsValidNIF(item.NContribuinte))
                    nif = item.NContribuinte;
                else
                    nif = "999999990";

                // Users with process number 0 are skipped without any message.
                if (item.Processo != 0)
                {

                    // Built from two separate fields. Each part is replaced by zeros when it has
                    // the wrong length: "1000" plus "12" gives "1000-000", and "1000" plus "123"
                    // gives "1000-123".
                    codpos = (item.CodigoPostal.Length == 4 ? item.CodigoPostal : "0000") + "-"
                    + (item.CodigoPostalExtencao.Length == 3 ? item.CodigoPostalExtencao : "000");

                    // This call carries both a home phone and a mobile, and leaves the payment
                    // mode and condition empty, unlike the client call.
                    result = ws.CriaEntidade(UtilizadorAut, PasswordAut, Left(entidade, 12), Left(item.Nome, 50), "D",
                       Left(item.Morada, 50),
                       codpos,
                       Left(item.Localidade, 50),
                       Left(nif, 20),
                       Left(item.TelCasa, 20),
                       Left(item.Telemovel, 20),
                       Left(item.Email, 50),
                       "", "", false);
                    Show("Utilizador:" + entidade + " - " + (result == "" ? "OK" : result), pos, lista.Count);
                }
            }
            // The mark moves forward only when the loop finishes without an exception.
            ultima_exportacao.Data = ultimo_envio;
            ultima_exportacao.Update();
            return Result.NewOk();
        }

        /// <summary>
        /// Builds the client entity code as the establishment number followed by the numeric client
        /// code padded to at least five digits. Establishment 3 with code "42" gives "300042". A
        /// code longer than five digits is not cut here: 123456 gives "3123456". A non-numeric code
        /// returns "". Callers treat that value as invalid.
        /// </summary>
        private static string Cliente_Entidade(Terceiro Cliente)
        {
            int estabNr = Establecimento.GetByID(Cliente.refEstablecimento).Numero;
            int c;

            try
            {
                // Convert.ToInt32 on a null string returns 0 rather than throwing, so a null code
                // yields a code ending in "00000".
                c = Convert.ToInt32(Cliente.Codigo);
            }
            catch
            {
                return "";
            }

            var entidade = string.Format("{0}{1,5:00000}", estabNr, c);
            return entidade;
        }

        /// <summary>
        /// Same layout as Cliente_Entidade, but uses the user's process number and the
        /// establishment of the current-year record. Establishment 2 with process 157 gives
        /// "200157".
        /// </summary>
        private static string Utilizador_Entidade(Utilizador user)
        {
            int estabNr = Establecimento.GetByID(user.UtilizadorAnoLectivo.refEstabelecimento).Numero;
            long utilizadorProcesso = user.Processo;
            var entidade = string.Format("{0}{1,5:00000}", estabNr, utilizadorProcesso);
            return entidade;
        }

        /// <summary>
        /// Sends every local VAT rate, changed or not. The service reply is ignored, so this step
        /// always returns Ok unless a call throws.
        /// </summary>
        private Result ExportTaxasIVA()
        {
            var ws = new Service1();
            ws.Url = Url;
            var lista = IvaList.SelectAll(Sige3AppBase.Database);
            foreach (Iva item in lista)
            {
                // The rate is narrowed to float to match the service signature.
                ws.CriaTaxaIva(UtilizadorAut, PasswordAut, item.Codigo, item.Nome, (float)item.Taxa);
            }
            return Result.NewOk();
        }

        /// <summary>
        /// Sends every financial profile by its ID and name. As with VAT rates, the service replies
        /// are ignored.
        /// </summary>
        private Result ExportPerfisFinanceiros()
        {
            var ws = new Service1();
            ws.Url = Url;
            var lista = PlanoProfileList.GetAll();
            foreach (PlanoProfile item in lista)
            {
                ws.CriaPerfilFinanceiro(UtilizadorAut, PasswordAut, item.ID, item.Nome);
            }
            return Result.NewOk();
        }

        /// <summary>
        /// Checks, for each document type, that every local series of that type also exists on the
        /// service for some establishment. Missing series are only reported with "EM FALTA".
        /// Nothing is created, and the result is always Ok.
        /// </summary>
        private Result ValidarSeries()
        {
            var ws = new Service1();
            ws.Url = Url;

            TipoDocumentoSerieList series_sige;
            var estabelecimentos = EstablecimentoList.GetAll();

            // These four arrays are matched by index; keep all four the same length when adding a
            // type.
            var tipos_doc = new TiposDocumento[] {
                            TiposDocumento.Factura
                            ,TiposDocumento.FaturaSimplificada
                            ,TiposDocumento.NotaCredito
                            ,TiposDocumento.NotaDebito
                            ,TiposDocumento.Recibo
                            ,TiposDocumento.ReciboRestituicao
                            ,TiposDocumento.Credito
                            ,TiposDocumento.NormativoRestituicao
                            ,TiposDocumento.ReciboCarregaExtorno
                            ,TiposDocumento.ReciboNumerarioExtorno
                            ,TiposDocumento.NormativoRestituicaoMedida
                            ,TiposDocumento.NormativoAdiantamentoCarrega
                            };

            // Module letter and numeric type sent to the service for the entry with the same index
            // in tipos_doc. For example, index 4 (Recibo) uses module "M" with type "01".
            var tipos_doc_prim = new string[] { "V", "V", "V", "V", "M", "M", "M", "M", "M", "M", "M", "M" };
            var tipos_doc_prim_n = new string[] { "01", "02", "03", "04", "01", "05", "05", "06", "06", "06", "29", "29" };

            // Display names used only in the progress messages, indexed in the same way as
            // tipos_doc.
            var nomes = new string[] { "Fatura", "Fatura Simplificada",
                        "Nota de Crédito","Nota de Débito","Recibo" ,
                        "Adiantamento (Entrega em Numerario Extorno)" ,"Adiantamento (Carregamento)",
                        "Restituição (Recibo Extorno)","Restituição (Carregamento Extorno)","Restituição (Entrega em Numerario)",
                        "Restituição as clientes", "Adiantamento (Normativo)"
                        };




            // Loaded once and scanned again for each document type.
            series_sige = TipoDocumentoSerieList.GetAll();
            int i = 0;
            for (; i < tipos_doc.Length; i++)
            {
                Show("A validar:" + nomes[i]);
                var tipo_doc_prim = tipos_doc_prim[i];
                var tipo_doc_n = tipos_doc_prim_n[i];

                // Series from all establishments are gathered into one list, so a local series
                // matches if any establishment on the service has a series with the same code.
                var lista_series_prim = new List<Serie>();

                foreach (var est in estabelecimentos)
                {
                    var estNr = est.Numero.ToString();
                    // One remote call per type and establishment. With 12 types and 4
                    // establishments, that is 48 calls.
                    var series_prim = ws.ListaSeries(UtilizadorAut, PasswordAut, tipo_doc_prim, estNr, tipo_doc_n);
                    foreach (var sp in series_prim)
                        lista_series_prim.Add(sp);
                }

                foreach (var serieSige in series_sige)
                {
                    if (serieSige.TipoDocumento.Tipo == tipos_doc[i])
                    {
                        // Matching is an exact, case-sensitive comparison of the local Sigla with
                        // the service's serie code.
                        var serie = lista_series_prim.Find(k => k.serie == serieSige.Sigla);
                        if (serie == null)
                        {
                            Show("Série: " + serieSige.Sigla + " " + serieSige.Nome + " - EM FALTA");
                        }
                        else
                        {
                            Show("Série: " + serieSige.Sigla + " " + serieSige.Nome + " - OK");
                        }
                    }

                }
            }
            Result Result = Result.NewOk();
            return Result;
        }

        /// <summary>
        /// Sends each pending document to the service as a Cabecalho. The type of each document
        /// decides which line arrays are filled. Every accepted document gets a DocumentoPrimavera
        /// row marking it as sent. The first rejection, builder exception or unknown type returns
        /// an error and stops the loop.
        /// </summary>
        private Result ExportDocs()
        {
            var ws = new Service1();
            ws.Url = Url;
            var lista = new DocumentoList(Sige3AppBase.Database);
            // The selection rules are defined by SelectToPrimaveraMais. Every row it returns that
            // passes the year filter below is processed.
            lista.SelectToPrimaveraMais();

            string result = "";
            DocumentoList EstornosByDocumento;

            int pos = 0;
            Show("A exportar Documentos");
            foreach (Documento doc in lista)
            {
                // Documents dated before this year are skipped entirely and do not count toward
                // progress.
                if (doc.Data.Year >= 2013)
                {
                    Show("A exportar documento: " + doc.Descricao);
                    // Counts only documents that pass the year filter, while progress is measured
                    // against the full list. This means the percentage can finish below 100.
                    pos++;
                    // Any exception from the header or line builders is caught by the outer catch
                    // at the end, which logs it and returns an error for this document.
                    try
                    {
                        var cab = new Cabecalho();
                        cab.Data = doc.Data;
                        cab.Serie = doc.Serie.Sigla;
                        cab.Referencia = doc.Num.ToString();
                        cab.assinatura = doc.Hash;
                        cab.CondPag = doc.CondicaoPagamento == null ? "" : doc.CondicaoPagamento.Codigo;

                        // For this one series, a document dated before the fixed cutoff day is
                        // sent with that day's date instead.
                        if (cab.Serie == "V22C" && cab.Data.Date < new DateTime(2022, 10, 12))
                            cab.Data = new DateTime(2022, 10, 12, 1, 0, 0);

                        // Entity resolution. A document with a third party uses its client code.
                        // Otherwise the account's user decides: process 0 means the user's linked
                        // third party as a client, and any other number means the user as type
                        // "D".
                        if (doc.Terceiro != null)
                        {
                            cab.Entidade = Cliente_Entidade(doc.Terceiro);
                            if (string.IsNullOrEmpty(cab.Entidade))
                                return Result.Error("ExportaDocs: Código de Terceiro Inválido, ID doc: " + doc.DocumentoID);
                            cab.TipoEntidade = "C";
                        }
                        else
                        {

                            // A user without a process number cannot form a "D" code, so the
                            // document is assigned to the user's linked third party instead.
                            if (doc.Conta.Utilizador.Processo == 0)
                            {
                                var cc = QuabeLor.Business.Terceiros.Terceiro.GetByID(doc.Conta.Utilizador.refTerceiro);
                                cab.Entidade = Cliente_Entidade(cc);
                                if (string.IsNullOrEmpty(cab.Entidade))
                                    return Result.Error("ExportaDocs: Código de Terceiro Inválido, ID doc: " + doc.DocumentoID);
                                cab.TipoEntidade = "C";
                            }
                            else
                            {
                                // If the user has a record for the current academic year, the code
                                // is built from that record's establishment. Otherwise the series'
                                // establishment is used with the same process number.
                                var login = QuabeLor.Business.Utilizadores.UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(Sige3AppBase.Database, doc.Conta.Utilizador.ID, Sige3AppBase.AnoLectivoID);
                                if (login != null)
                                {
                                    cab.Entidade = Utilizador_Entidade(doc.Conta.Utilizador);
                                }
                                else
                                {
                                    var estabNr = Establecimento.GetByID(doc.Serie.refEstablecimento).Numero;
                                    // Same five-digit padding as Utilizador_Entidade:
                                    // establishment 1 with process 23 gives "100023".
                                    cab.Entidade = string.Format("{0}{1,5:00000}", estabNr, doc.Conta.Utilizador.Processo);
                                }

                                cab.TipoEntidade = "D";
                            }
                        }

                        // Each case sets the service module ("V" for sales, "M" otherwise), the
                        // numeric document type and the line arrays the service expects for that
                        // type. An unlisted type ends the whole run with an error.
                        switch (doc.TipoDocumentoTipo)
                        {
                            case TiposDocumento.Factura:
                                cab.TipoDoc = "01";
                                cab.Modulo = "V";
                                cab.LinhasVenda = exportaLinhaVND(doc);
                                break;

                            case TiposDocumento.FaturaSimplificada:
                                // A simplified invoice with a total of 100 or more is sent as a
                                // normal invoice ("01") under the fixed series "V13C".
                                // exportaLinhaCCT applies the same threshold, so receipts that
                                // settle it point to the same series and type. Both rules need to
                                // change together.
                                if (doc.Total >= 100)
                                {
                                    cab.Serie = "V13C";
                                    cab.CondPag = "1";
                                    cab.TipoDoc = "01";
                                    cab.Modulo = "V";
                                }
                                else
                                {
                                    cab.CondPag = "1";
                                    cab.TipoDoc = "02";
                                    cab.Modulo = "V";
                                }

                                cab.LinhasVenda = exportaLinhaVND(doc);
                                break;

                            case TiposDocumento.NotaCredito:
                                if (cab.CondPag == "") cab.CondPag = "1";
                                cab.TipoDoc = "03";
                                cab.Modulo = "V";
                                cab.LinhasVenda = exportaLinhaVND(doc);
                                break;

                            case TiposDocumento.NotaDebito:
                                if (cab.CondPag == "") cab.CondPag = "1";
                                cab.TipoDoc = "04";
                                cab.Modulo = "V";
                                cab.LinhasVenda = exportaLinhaVND(doc);
                                break;

                            case TiposDocumento.Recibo:
                                // For receipts the ticket decides the layout. With an unsettled
                                // ticket the type is "41". With a settled ticket it is "45", using
                                // the ticket's date and payments. With no ticket, the amount and
                                // any reversals decide.
                                var ticket = DocumentoTicketList.GetByDocumento(doc.ID);
                                if (ticket != null && ticket.Liquidado == false)
                                {
                                    cab.TipoDoc = "41";
                                    cab.Modulo = "M";
                                    cab.LinhasCCT = exportaLinhaCCT(doc);
                                    // Here a receipt carries both settlement lines and
                                    // advance/refund lines. Each builder throws if it finds none.
                                    cab.LinhasAdiantRest = exportaLinhaAdiantamentoRestituicao(doc);
                                }
                                else if (ticket != null && ticket.Liquidado == true)
                                {
                                    cab.TipoDoc = "45";
                                    cab.Modulo = "M";
                                    //Temporario 2023
                                    if (ticket.Data.Year == 2023 && cab.Serie.Contains("22"))
                                    {
                                        if (cab.Serie == "M22") cab.Serie = "M123";
                                        else if (cab.Serie == "M222") cab.Serie = "M223";
                                        else if (cab.Serie == "M322") cab.Serie = "M323";
                                        else if (cab.Serie == "M422") cab.Serie = "M423";
                                    }

                                    // A settled ticket's date replaces the document date set at
                                    // the top.
                                    cab.Data = ticket.Data;
                                    // The settlement line refers to the receipt itself, not to the
                                    // documents it paid.
                                    cab.LinhasCCT = exportaLinhaCCT_tiket(doc);
                                    cab.LinhasTesouraria = exportaLinhaTesourariaTicket(ticket);

                                }
                                else
                                {
                                    // A zero-value receipt is sent as type "07" with settlement
                                    // lines only and no treasury lines.
                                    if (doc.Total == 0)
                                    {
                                        cab.TipoDoc = "07";
                                        cab.Modulo = "M";
                                        cab.LinhasCCT = exportaLinhaCCT(doc);
                                    }
                                    else
                                    {
                                        // A receipt with no linked documents whose first reversal
                                        // is of type ReciboCarregaExtorno is recorded as sent
                                        // without contacting the service. The reversal is then
                                        // exported as type "26" when its own turn comes.
                                        if (doc.ReciboDocumentos.Count == 0)
                                        {
                                            EstornosByDocumento = DocumentoList.GetEstornosByDocumento(doc.ID);
                                            if (EstornosByDocumento.Count > 0 && EstornosByDocumento[0].TipoDocumentoTipo == TiposDocumento.ReciboCarregaExtorno)
                                            {
                                                Show("Recibo extornado...");
                                                var now = Sige3AppBase.Now;
                                                var primaveraDoc = new DocumentoPrimavera(Sige3AppBase.Database);
                                                primaveraDoc.refDocumento = doc.ID;
                                                primaveraDoc.UltimaDataEnvioConfirmada = now;
                                                primaveraDoc.UltimaDataEnvioTemporaria = now;
                                                // The same both-dates-equal record as a successful
                                                // send, so the receipt is treated as handled from
                                                // here on.
                                                primaveraDoc.Insert();
                                                // Skips the remote call and the progress message for
                                                // this document.
                                                continue;
                                            }
                                        }

                                        // Default receipt layout. A receipt that reaches this
                                        // point with no linked documents makes exportaLinhaCCT
                                        // throw, and the run returns an error.
                                        cab.TipoDoc = "01";
                                        cab.Modulo = "M";
                                        cab.LinhasCCT = exportaLinhaCCT(doc);
                                        cab.LinhasTesouraria = exportaLinhaTesouraria(doc);
                                    }
                                }

                                break;

                            case TiposDocumento.DocumentoPagamento:
                                // A zero-value payment document is recorded as sent without
                                // contacting the service.
                                if (doc.Total == 0)
                                {
                                    Show("Recibo adiantamento com valor 'Zero'");
                                    var now = Sige3AppBase.Now;
                                    var primaveraDoc = new DocumentoPrimavera(Sige3AppBase.Database);
                                    primaveraDoc.refDocumento = doc.ID;
                                    primaveraDoc.UltimaDataEnvioConfirmada = now;
                                    primaveraDoc.UltimaDataEnvioTemporaria = now;
                                    primaveraDoc.Insert();
                                    continue;
                                }

                                var ticket1 = DocumentoTicketList.GetByDocumento(doc.ID);
                                if (ticket1 != null && ticket1.Liquidado == false)
                                {
                                    // An unsettled advance carries only advance/refund lines and
                                    // no treasury lines.
                                    cab.TipoDoc = "43";
                                    cab.Modulo = "M";
                                    cab.LinhasAdiantRest = exportaLinhaAdiantamentoRestituicao(doc);
                                }
                                else if (ticket1 != null && ticket1.Liquidado == true)
                                {
                                    cab.TipoDoc = "45";
                                    cab.Modulo = "M";
                                    //Temporario 2023
                                    if (ticket1.Data.Year == 2023 && cab.Serie.Contains("22A"))
                                    {
                                        if (cab.Serie == "M22A") cab.Serie = "M123A";
                                        else if (cab.Serie == "M222A") cab.Serie = "M223A";
                                        else if (cab.Serie == "M322A") cab.Serie = "M323A";
                                        else if (cab.Serie == "M422A") cab.Serie = "M423A";
                                    }


                                    cab.Data = ticket1.Data;
                                    cab.LinhasCCT = exportaLinhaCCT_tiket(doc);
                                    cab.LinhasTesouraria = exportaLinhaTesourariaTicket(ticket1);
                                }
                                else
                                {
                                    // Without a ticket, the advance is sent as type "03", with its
                                    // service-line values and its payments.
                                    cab.TipoDoc = "03";
                                    cab.Modulo = "M";
                                    cab.LinhasAdiantRest = exportaLinhaAdiantamentoRestituicao(doc);
                                    cab.LinhasTesouraria = exportaLinhaTesouraria(doc);
                                }

                                break;

                            case TiposDocumento.Credito:
                            case TiposDocumento.NormativoRestituicao:
                            case TiposDocumento.ReciboRestituicao:
                                // These three refund types share one layout, so a change here
                                // affects all of them.
                                cab.TipoDoc = "05";
                                cab.Modulo = "M";
                                cab.LinhasAdiantRest = exportaLinhaAdiantamentoRestituicao(doc);
                                cab.LinhasTesouraria = exportaLinhaTesouraria(doc);
                                break;

                            case TiposDocumento.NormativoAdiantamentoCarrega:
                                cab.TipoDoc = "29";
                                cab.Modulo = "M";
                                cab.LinhasCCT = exportaLinhaCCT(doc);
                                cab.LinhasTesouraria = exportaLinhaTesouraria(doc);
                                break;
                            case TiposDocumento.NormativoRestituicaoMedida:
                            case TiposDocumento.ReciboNumerarioExtorno:
                                cab.TipoDoc = "06";
                                cab.Modulo = "M";
                                cab.LinhasAdiantRest = exportaLinhaAdiantamentoRestituicao(doc);
                                cab.LinhasTesouraria = exportaLinhaTesouraria(doc);
                                break;
                            case TiposDocumento.ReciboCarregaExtorno:
                                // A reversal is sent with no lines, only a reference to the
                                // receipt it reverses. That receipt's number and series go into
                                // the origin fields.
                                cab.TipoDoc = "26";
                                cab.Modulo = "M";
                                var reciboOrigem = Documento.GetByID(Sige3AppBase.Database, doc.refDocumentoExtorno);
                                // A missing original receipt stops the run, since the origin
                                // reference cannot be filled.
                                if (reciboOrigem == null)
                                    return Result.Error("ExportaDocs: Recibo origem não encontado, ID doc: " + doc.DocumentoID);
                                cab.TipoDocOrig = "01";
                                cab.ReferenciaOrig = reciboOrigem.Num.ToString();
                                cab.SerieOrig = reciboOrigem.Serie.Sigla;
                                break;
                            default:
                                // The document ID is both shown and returned, so the type can be
                                // identified from either the progress log or the Result.
                                Show("ExportDocs: Tipo de Documento Não Definido,  ID doc: " + doc.DocumentoID);
                                return Result.Error("ExportDocs: Tipo de Documento Não Definido,  ID doc: " + doc.DocumentoID);
                        }


                        try
                        {
                            // An empty string means accepted. Any other text is the service's
                            // rejection message, which is handled below.
                            result = ws.CriaDocumento(UtilizadorAut, PasswordAut, cab);
                            //grava xml
                            XmlSerializer serializer = new XmlSerializer(typeof(Cabecalho));
                            System.IO.MemoryStream buffer = new System.IO.MemoryStream();
                            serializer.Serialize(buffer, cab);
                            // The stream is rewound because Serialize leaves the position at the
                            // end, and ReadToEnd would otherwise return nothing.
                            buffer.Position = 0;
                            var sReaderOrigem = new System.IO.StreamReader(buffer);
                            MioApplicationBase.Log("Documento:" + sReaderOrigem.ReadToEnd());

                        }
                        catch (Exception ex)
                        {
                            XmlSerializer serializer = new XmlSerializer(typeof(Cabecalho));
                            System.IO.MemoryStream buffer = new System.IO.MemoryStream();
                            serializer.Serialize(buffer, cab);
                            buffer.Position = 0;
                            var sReaderOrigem = new System.IO.StreamReader(buffer);
                            MioApplicationBase.Log("Documento:" + sReaderOrigem.ReadToEnd());

                            Show(ex.Message);

                            // A transport or service exception stops the run. Documents sent
                            // earlier in this loop keep their sent records.
                            return Result.Error(ex);
                        }

                        // Only an accepted document gets a sent record. A rejected one is left
                        // unrecorded and the run stops.
                        if (result == "")
                        {
                            //enviou, vai gravar...
                            var now = Sige3AppBase.Now;
                            var primaveraDoc = new DocumentoPrimavera(Sige3AppBase.Database);
                            primaveraDoc.refDocumento = doc.ID;
                            primaveraDoc.UltimaDataEnvioConfirmada = now;
                            // Both the confirmed and the temporary send dates are set to the same
                            // instant.
                            primaveraDoc.UltimaDataEnvioTemporaria = now;
                            primaveraDoc.Insert();
                        }
                        else
                        {
                            //grava xml
                            XmlSerializer serializer = new XmlSerializer(typeof(Cabecalho));
                            System.IO.MemoryStream buffer = new System.IO.MemoryStream();
                            serializer.Serialize(buffer, cab);
                            buffer.Position = 0;
                            var sReaderOrigem = new System.IO.StreamReader(buffer);
                            MioApplicationBase.Log("Documento:" + sReaderOrigem.ReadToEnd());
                            MioApplicationBase.Log(result, System.Diagnostics.EventLogEntryType.Error);
                            // The service text is prefixed so that callers can tell a rejection
                            // from a local exception.
                            return Result.Error("Erro Primavera: " + result);
                        }

                        // Within this branch result is always empty, because a non-empty result
                        // has already returned, so this always shows the OK form.
                        Show(result == "" ? "Documento:" + doc.Num.ToString() + " OK " : ("Documento:" + result), pos, lista.Count);
                    }
                    catch (Exception ex)
                    {
                        // Catches failures from the entity lookup, the line builders and the
                        // record insert, such as the SystemExceptions for a missing cost centre or
                        // analytic account.
                        MioApplicationBase.Log(ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                        Show("Documento:" + doc.ID + " > " + ex.Message);
                        return Result.Error("Documento:" + doc.ID + " > " + ex.Message);
                    }
                }
            }
            return Result.NewOk();
        }

        /// <summary>
        /// Returns true when the document has a third party and at least one of its linked receipt
        /// documents belongs to an account. An empty link list gives false.
        /// </summary>
        bool ReciboClientePagaFacturaUtilizador(Documento doc)
        {
            foreach (var item in doc.ReciboDocumentos)
            {
                if (doc.Terceiro != null && item.Documento.Conta != null) return true;
            }
            return false;
        }

        /// <summary>
        /// Sends a receipt as one "01"/"M" document for each linked invoice. Each send uses that
        /// invoice's own entity, one settlement line for the amount paid and one treasury line for
        /// the same amount. The receipt is recorded as sent once, after every part is accepted. Any
        /// failure throws, so a partial send leaves no record.
        /// </summary>
        void EnvioEspecialRecibo(Cabecalho cab, Documento doc)
        {
            var ws = new Service1();
            ws.Url = Url;
            string result = "";
            cab.TipoDoc = "01";
            cab.Modulo = "M";

            var lista_docs_recibo = doc.ReciboDocumentos;
            foreach (var item in lista_docs_recibo)
            {
                // The same header object is reused, so the entity and both line arrays are
                // overwritten for each linked document before it is sent.
                if (item.Documento.Conta != null)
                {
                    // The code is built from the user's current-year establishment and process
                    // number, padded to five digits.
                    int estabNr = Establecimento.GetByID(item.Documento.Conta.Utilizador.UtilizadorAnoLectivo.refEstabelecimento).Numero;
                    long utilizadorProcesso = item.Documento.Conta.Utilizador.Processo;
                    cab.Entidade = string.Format("{0}{1,5:00000}", estabNr, utilizadorProcesso);
                    cab.TipoEntidade = "D";
                }
                else
                {
                    int estabNr = Establecimento.GetByID(item.Documento.Terceiro.refEstablecimento).Numero;
                    int clienteNr;
                    try
                    {
                        clienteNr = Convert.ToInt32(item.Documento.Terceiro.Codigo);
                    }
                    catch
                    {
                        // A non-numeric client code aborts the whole receipt, unlike
                        // ExportClientes, which skips the client.
                        throw new SystemException("ExportaDocs: Código de Terceiro Inválido, ID doc: " + doc.DocumentoID);
                    }
                    cab.Entidade = string.Format("{0}{1,5:00000}", estabNr, clienteNr);
                    cab.TipoEntidade = "C";
                }

                cab.LinhasCCT = new LinhaCCT[1];
                cab.LinhasCCT[0] = new LinhaCCT();
                cab.LinhasCCT[0].NumDoc = item.Documento.Num.ToString();
                cab.LinhasCCT[0].Serie = item.Documento.Serie.Sigla;
                // Only invoices are accepted. Any other linked type aborts before anything is sent
                // for that item.
                if (item.Documento.TipoDocumentoTipo == TiposDocumento.Factura)
                {
                    cab.LinhasCCT[0].ValorPago = (float)item.Valor;
                    cab.LinhasCCT[0].TipoDoc = "01";
                }
                else
                {
                    throw new SystemException("Documento invalido para processameto: " 
                   + doc.DocumentoID + " (" + item.Documento.DocumentoID + ")");
                }

                cab.LinhasTesouraria = new LinhaTesouraria[1];
                cab.LinhasTesouraria[0] = new LinhaTesouraria();
				// Only the first payment record is used. The receipt needs at least one, or
				// indexing lista[0] throws.
				var lista = DocumentoPagamentoList.GetByDocumento(doc);
                cab.LinhasTesouraria[0].ModoPag = lista[0].Modo.Codigo;
                var plano = Plano.GetByID(Sige3AppBase.Database, lista[0].refPlano);
                if (plano != null) cab.LinhasTesouraria[0].ContaPOC = plano.Codigo;
      
                // Bank text rule, shared with exportaLinhaTesouraria: the payment's bank name if
                // set, otherwise "Banco" for bank transfers, otherwise empty.
                if (lista[0].banco != null) cab.LinhasTesouraria[0].Banco = lista[0].banco.Nome;
                else if (lista[0].Modo.TipoEnum == ModoPagamentoTipos.TransferenciaBancaria)
                    cab.LinhasTesouraria[0].Banco = "Banco";
                else cab.LinhasTesouraria[0].Banco = "";

                cab.LinhasTesouraria[0].NumPagamento = lista[0].NumeroCheque;
                // The treasury amount is the amount applied to this invoice, not the receipt
                // total.
                cab.LinhasTesouraria[0].Valor = (float)item.Valor;

                try
                {
                    result = ws.CriaDocumento(UtilizadorAut, PasswordAut, cab);
                }
                catch (Exception ex)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Cabecalho));
                    System.IO.MemoryStream buffer = new System.IO.MemoryStream();
                    serializer.Serialize(buffer, cab);
                    buffer.Position = 0;
                    var sReaderOrigem = new System.IO.StreamReader(buffer);
                    MioApplicationBase.Log("Documento:" + sReaderOrigem.ReadToEnd());

                    Show(ex.Message);

                    // Only the message is kept in the new exception. The full payload has already
                    // been logged just above.
                    throw new SystemException(ex.Message);
                }

                if (result != "")
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(Cabecalho));
                    System.IO.MemoryStream buffer = new System.IO.MemoryStream();
                    serializer.Serialize(buffer, cab);
                    buffer.Position = 0;
                    var sReaderOrigem = new System.IO.StreamReader(buffer);
                    MioApplicationBase.Log("Documento:" + sReaderOrigem.ReadToEnd());
                    MioApplicationBase.Log(result, System.Diagnostics.EventLogEntryType.Error);
                    throw new SystemException("Erro Primavera: " + result);
                }
            }

            // Runs only after every linked document has been accepted.
            var now = Sige3AppBase.Now;
            var primaveraDoc = new DocumentoPrimavera(Sige3AppBase.Database);
            primaveraDoc.refDocumento = doc.ID;
            primaveraDoc.UltimaDataEnvioConfirmada = now;
            primaveraDoc.UltimaDataEnvioTemporaria = now;
            primaveraDoc.Insert();
        }
        /// <summary>
        /// Builds one sales line per product line of the document. Each needs a cost centre and an
        /// analytic account. If either cannot be resolved, or the document has no product lines, a
        /// SystemException is thrown and ExportDocs turns it into an error.
        /// </summary>
        LinhaVenda[] exportaLinhaVND(Documento doc)
        {
            var linhas = doc.Linhas;
            var result = new List<LinhaVenda>();

            foreach (DocumentoLinha item in linhas)
            {
                if (item.Tipo == DocumentoLinhaTipos.Produto)
                {
                    var linha = new LinhaVenda();

                    // The line is added before its fields are filled. If a lookup below throws,
                    // the whole array is discarded along with the partly filled line.
                    result.Add(linha);
                    string ccusto = "";

                    linha.Artigo = item.Produto.Codigo;

                    // This product reference always uses cost centre "2101" and skips the
                    // configured lookup.
                    if (item.Referencia == "009.4")
                    {
                        ccusto = "2101";
                    }
                    else
                    {
                        // The line's own user is used when set, otherwise the document's user. A
                        // result of 0 means no cost centre is configured for that user and
                        // product.
                        long idCCusto = (long)Sige3AppBase.Database.PropertiesProvider.GetCentroCusto(item.refUtilizador == 0 ? doc.refUtilizador : item.refUtilizador, item.refProduto);

                        if (idCCusto == 0)
                        {
                            // Fallbacks when nothing is configured. Simplified invoices from three
                            // specific points of sale, or for third party "9999", get fixed codes.
                            // Invoices for third party 104 get a code chosen by point of sale.
                            // Every other case throws.
                            if (doc.TipoDocumentoTipo == TiposDocumento.FaturaSimplificada)
                            {
                                switch (doc.refPosto)
                                {
                                    case 503:
                                    case 505:
                                    case 1301:
                                        ccusto = "2104";
                                        break;
                                    default:
                                        if (doc.Terceiro != null && doc.Terceiro.Codigo == "9999") ccusto = "21123";
                                        else throw new SystemException("Sem centro de custo definido (DocumentoLinhaID = " + item.ID + ")");
                                        break;
                                }
                            }
                            else if (doc.TipoDocumentoTipo == TiposDocumento.Factura && doc.refTerceiro == 104)
                            {
                                if (doc.refPosto == 105) ccusto = "2101";
                                else if (doc.refPosto == 603) ccusto = "2104";
                                else throw new SystemException("Sem centro de custo definido (DocumentoLinhaID = " + item.ID + ")");

                            }
                            else
                                throw new SystemException("Sem centro de custo definido (DocumentoLinhaID = " + item.ID + ")");
                        }
                        else
                        {
                            // Only an ID from the configuration lookup reaches this point, and the
                            // row's code is used as the cost centre.
                            var c = QuabeLor.Business.CentroCustos.CentroCusto.GetByID(Sige3AppBase.Database, idCCusto);
                            ccusto = c.Codigo;
                        }
                  
                    }
                    // "[CE]" inside a cost-centre code is replaced by the establishment number of
                    // the document's point of sale. For establishment 3, "21[CE]" becomes "213".
                    ccusto = ccusto.Replace("[CE]", doc.Posto.Establecimento.Numero.ToString());
                    linha.CentroCusto = ccusto;


                    // Resolved with the same user rule as the cost centre, but also by point of
                    // sale. A result of 0 throws.
                    var IdContaAnalitico = (long)Sige3AppBase.Database.PropertiesProvider.GetContaAnalitica(item.refUtilizador == 0 ? doc.refUtilizador : item.refUtilizador, item.refProduto, doc.refPosto);
                    if (IdContaAnalitico == 0)
                    {
                        throw new SystemException("Sem Conta Analitica definida (DocumentoLinhaID = " + item.ID + ")");
                    }
                    string Contaanalitico = ContaAnalitica.GetByID(Sige3AppBase.Database, IdContaAnalitico).Codigo;


                    // The placeholder here takes a leading zero. For example, "71[CE]" with
                    // establishment 3 in March becomes "7103", and the month suffix then makes
                    // "71030". A date from September to December appends "1" instead.
                    Contaanalitico = Contaanalitico.Replace("[CE]", "0" + doc.Posto.Establecimento.Numero.ToString());
                    Contaanalitico = Contaanalitico + (doc.Data.Month <= 8 ? "0" : "1");


                    linha.Analitica = Contaanalitico;


                    // VAT code rule. Exactly one local rate matching the line's rate gives that
                    // rate's code. With zero or several matches, the product's own VAT code is
                    // used. "01" applies only when neither holds.
                    var v1 = "01";
                    var iva_linha = new IvaList(Sige3AppBase.Database);
                    iva_linha.SelectByTax(item.IvaTaxa);

                    if (iva_linha.Count == 1)
                    {
                        v1 = iva_linha[0].Codigo;
                    }
                    else if (item.Produto != null)
                    {
                        v1 = item.Produto.Iva.Codigo;
                    }

                    linha.CodIva = v1;

                    linha.Quantidade = item.Quant;
                    // The price sent includes VAT.
                    linha.PrecoUnitario = (double)item.PrecoComIva;


                    // The stored fraction is sent as a percentage: 0.15 becomes 15.
                    linha.Desconto = (float)(100 * item.DescontoTaxa);
                }
            }

            // A sales document needs at least one product line. Other line types are ignored
            // above.
            if (result.Count == 0) throw new SystemException("Documento sem linhas de produto (DocumentoID = " + doc.ID + ")");
            return result.ToArray();
        }

        /// <summary>
        /// Produces one advance/refund line per service line, carrying only its unit price. Throws
        /// if the document has no service lines.
        /// </summary>
        LinhaAdiantRest[] exportaLinhaAdiantamentoRestituicao(Documento doc)
        {
            var linhas = doc.Linhas;
            var result = new List<LinhaAdiantRest>();

            foreach (DocumentoLinha item in linhas)
            {
                if (item.Tipo == DocumentoLinhaTipos.Servico)
                {
                    var linha = new LinhaAdiantRest();
                    result.Add(linha);
                    linha.Valor = (float)item.PrecoUnitario;
                }
            }

            if (result.Count == 0) throw new SystemException("Documento sem linhas de adiantamento ou restituição (DocumentoID = " + doc.ID + ")");
            return result.ToArray();
        }

        /// <summary>
        /// Produces one treasury line per payment record, using the same bank text rule as
        /// EnvioEspecialRecibo, and throws when there are no payments.
        /// </summary>
        LinhaTesouraria[] exportaLinhaTesouraria(Documento doc)
        {
            var lista_pag = DocumentoPagamentoList.GetByDocumento(doc);
            var result = new List<LinhaTesouraria>();

            foreach (DocumentoPagamento item in lista_pag)
            {
                var pag = new LinhaTesouraria();
                result.Add(pag);
                pag.ModoPag = item.Modo.Codigo;
                // For these four document types, the cash mode code "NUM" is renamed to "PGNUM".
                // Other modes and other document types keep their code.
                if (    doc.TipoDocumentoTipo == TiposDocumento.ReciboNumerarioExtorno ||
                        doc.TipoDocumentoTipo == TiposDocumento.ReciboRestituicao ||
                        doc.TipoDocumentoTipo == TiposDocumento.ReciboCarregaExtorno ||
                        doc.TipoDocumentoTipo == TiposDocumento.NormativoAdiantamentoCarrega)
                {
                    if (pag.ModoPag == "NUM") pag.ModoPag = "PGNUM";
                }
                    
                // The account code is left unset when the payment's plan is not found.
                var plano =  Plano.GetByID(Sige3AppBase.Database, item.refPlano);
                if (plano != null) pag.ContaPOC = plano.Codigo;
              
                
                if (item.banco != null) pag.Banco = item.banco.Nome;
                else if (item.Modo.TipoEnum == ModoPagamentoTipos.TransferenciaBancaria) pag.Banco = "Banco";
                else pag.Banco = "";
               
                pag.NumPagamento = item.NumeroCheque;
                // The sign is dropped, so a payment stored as -25.50 is sent as 25.5. The
                // direction is carried by the document type instead.
                pag.Valor = (float)Math.Abs(item.Total);
            }

            if (result.Count == 0) throw new SystemException("Documento sem linhas de pagamento (DocumentoID = " + doc.ID + ")");
            return result.ToArray();
        }

        /// <summary>
        /// Same as exportaLinhaTesouraria but reads the ticket's payment records, and does not
        /// rename the "NUM" mode code.
        /// </summary>
        LinhaTesouraria[] exportaLinhaTesourariaTicket(DocumentoTicket doc)
        {
            var lista_pag = DocumentoPagamentoTicketList.GetByDocumento(doc);
            var result = new List<LinhaTesouraria>();

            foreach (DocumentoPagamentoTicket item in lista_pag)
            {
                var pag = new LinhaTesouraria();
                result.Add(pag);
                pag.ModoPag = item.Modo.Codigo;
                var plano = Plano.GetByID(Sige3AppBase.Database, item.refPlano);
                if (plano != null) pag.ContaPOC = plano.Codigo;
  
                if (item.banco != null) pag.Banco = item.banco.Nome;
                else if (item.Modo.TipoEnum == ModoPagamentoTipos.TransferenciaBancaria) pag.Banco = "Banco";
                else pag.Banco = "";
               
                pag.NumPagamento = item.NumeroCheque;
                pag.Valor = (float)Math.Abs(item.Total);
            }

            if (result.Count == 0) throw new SystemException("Documento sem linhas de pagamento (DocumentoID = " + doc.ID + ")");
            return result.ToArray();
        }

        /// <summary>
        /// Builds a single settlement line that refers to the document itself, with its full total.
        /// Receipts use type "42" and payment documents use "44". Any other type leaves TipoDoc
        /// unset.
        /// </summary>
        LinhaCCT[] exportaLinhaCCT_tiket(Documento doc)
        {
            var result = new List<LinhaCCT>();
            var linha = new LinhaCCT();
            result.Add(linha);
            linha.NumDoc = doc.Num.ToString();
            linha.Serie = doc.Serie.Sigla;
            linha.ValorPago = (float)doc.Total;

            if (doc.TipoDocumentoTipo == TiposDocumento.Recibo) linha.TipoDoc = "42";
            else if (doc.TipoDocumentoTipo == TiposDocumento.DocumentoPagamento) linha.TipoDoc = "44";
            return result.ToArray();
        }

        /// <summary>
        /// Builds one settlement line per document linked to the receipt. The sign of the amount
        /// follows the linked document's type: invoices, debit notes and normative advances are
        /// positive, while credit notes, payment documents and receipts are negative. Throws if
        /// nothing is linked.
        /// </summary>
        LinhaCCT[] exportaLinhaCCT(Documento doc)
        {
            Show("exportaLinhaCCT start " + doc.DocumentoID.ToString());
            var lista_docs_recibo = doc.ReciboDocumentos;
            var result = new List<LinhaCCT>();

            foreach (DocumentoRecibo item in lista_docs_recibo)
            {
                var cct = new LinhaCCT();

                result.Add(cct);
                cct.NumDoc = item.Documento.Num.ToString();
                cct.Serie = item.Documento.Serie.Sigla;

                // Linked types not listed here still produce a line, but with only the number and
                // series set and both the amount and the type left at their defaults.
                switch (item.Documento.TipoDocumentoTipo)
                {
                    case TiposDocumento.Factura:
                        cct.ValorPago = (float)item.Valor;
                        cct.TipoDoc = "01";
                        break;

                    case TiposDocumento.FaturaSimplificada:
                        // Must match the simplified-invoice rule in ExportDocs, which sends these
                        // invoices under "V13C" as type "01" at the same 100 threshold.
                        if (item.Documento.Total >= 100)
                        {
                            cct.Serie = "V13C";
                            cct.TipoDoc = "01";
                        }
                        else
                        {
                            cct.TipoDoc = "02";
                        }
                        cct.ValorPago = (float)item.Valor;
                        break;

                    case TiposDocumento.NotaCredito:
                        cct.ValorPago = -(float)item.Valor;
                        cct.TipoDoc = "03";
                        break;

                    case TiposDocumento.NotaDebito:
                        cct.ValorPago = (float)item.Valor;
                        cct.TipoDoc = "04";
                        break;

                    case TiposDocumento.DocumentoPagamento:
                        // The ticket is looked up by the linked document. Its presence changes
                        // only the type ("43" instead of "03"), and the amount is negative in both
                        // cases.
                        var ticket = DocumentoTicketList.GetByDocumento(item.refDocumento);
                        if (ticket == null)
                        {
                            cct.ValorPago = -(float)item.Valor;
                            cct.TipoDoc = "03";
                        }
                        else
                        {
                            cct.ValorPago = -(float)item.Valor;
                            cct.TipoDoc = "43";
                        }
                        break;

                    case TiposDocumento.Recibo:
                        cct.ValorPago = -(float)item.Valor;
                        cct.TipoDoc = "01";
                        break;

                    case TiposDocumento.NormativoAdiantamentoCarrega:
                        cct.ValorPago = (float)item.Valor;
                        cct.TipoDoc = "29";
                        break;

                    default:
                        break;
                }

                // Lines for linked documents older than the year threshold are flagged as
                // migrated.
                if (item.Documento.Data.Year < 2013)
                {
                    cct.Migracao = item.Documento.Data.Year < 2013;
                }

                // Migrated lines with a negative amount are sent as positive credit-note lines. A
                // migrated receipt of 50 becomes -50 above, and then 50 with type "03" here.
                if (item.Documento.Data.Year < 2013 && cct.ValorPago < 0)
                {
                    cct.ValorPago = -cct.ValorPago;
                    cct.TipoDoc = "03";
                }
            }

            if (result.Count == 0) throw new SystemException("Documento sem linhas de liquidação (DocumentoID = " + doc.ID + ")");
            return result.ToArray();
        }
    }
}
