/*
 * Pulls deposit transactions from the REAP HTTP API and records them locally, turning each valid
 * one into a top-up on the card holder's account. Start runs in a fixed order: it checks the
 * configured parameters, opens the cash register if needed, gets a bearer token and then processes
 * transactions. The static fields hold the settings, the token and its expiry, and every request
 * method reads them. A stored cursor parameter holds the creation time of the last transaction
 * handled, so each run asks the API only for transactions from that point on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Security.Authentication;
using System.Text;
using System.Windows.Forms;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.Planos;
using QuabeLor.Business.REAP;
using QuabeLor.Business.REAP.Enums;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using Newtonsoft.Json;

namespace QuabeLor.Partners.REAP
{
    public class REAPClient
    {
        /// <summary>
        /// The raw enum value is cast again to SecurityProtocolType below, and each request method
        /// assigns it to ServicePointManager.SecurityProtocol before it creates its request.
        /// </summary>
        const SslProtocols _Tls12 = (SslProtocols)0x00000C00;
        const SecurityProtocolType Tls12 = (SecurityProtocolType)(_Tls12);

        /// <summary>
        /// Starts as DateTime.MinValue, so the first GetToken call always requests a token.
        /// </summary>
        private static DateTime s_expiredateTime;
        /// <summary>
        /// These initializers run once, when the class is first used, so changing the parameters
        /// later does not change these fields.
        /// </summary>
        private static DateTime s_startDate = SIGE.Params.Integracoes.REAPDataInicial;
        private static string s_tokenURL = SIGE.Params.Integracoes.REAPTokenURL;
        private static string s_apiURL = SIGE.Params.Integracoes.REAPAPIURL;
        private static string s_clientID = SIGE.Params.Integracoes.REAPClientID;
        private static string s_clientSecret = SIGE.Params.Integracoes.REAPClientSecret;
        private static string s_scope = SIGE.Params.Integracoes.REAPScope;
        private static string s_grantType = "client_credentials";
        /// <summary>
        /// Set by GetToken and sent as the Bearer header by GetTransactions and GetRVMS, so
        /// GetToken must succeed before either of them runs.
        /// </summary>
        private static string s_accessToken;
        private static TipoDocumentoSerie s_serieCarregamento = SIGE.Params.Integracoes.REAPSerieCarregamento;
        private static ModoPagamento s_modoPagamento = SIGE.Params.Integracoes.REAPModoPagamento;
        private static Plano s_planoCaixa = SIGE.Params.Integracoes.REAPPlanoCaixa;

        /// <summary>
        /// Each failing step is logged and its Result is returned at once, so later steps are
        /// skipped. GetTransactions writes its own log entries, so its failure is returned without
        /// another log here.
        /// </summary>
        public static Result Start()
        {
            ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Start", "Início.");

            Result result = ValidarParametros();
            if(result.NotOk)
            {
                ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "ValidarParametros", result.Message);
                return result;
            }

            // The cash plan must be in an open register before top-up documents can be posted
            // against it, so one is opened with a zero opening amount.
            if (!s_planoCaixa.IsInCaixaAberta())
            {
                QuabeLor.Business.Documentos.FechosCaixa.FechoCaixaResult res =
                        QuabeLor.Business.Documentos.FechosCaixa.FechoCaixa.ExecutaAbertura(false, s_planoCaixa, Sige3AppBase.Now, Sige3AppBase.Info.Operator, decimal.Zero);
                if (!res.Ok)
                {
                    ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "ValidarParametros", res.ErrorMessage);
                    return Result.Error(res.ErrorMessage);
                }
            }

            result = GetToken();
            if (result.NotOk)
            {
                ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "GetToken", result.Message);
                return result;
            }

            result = GetTransactions();
            if (result.NotOk)
                return result;

            return Result.NewOk();
        }

        /// <summary>
        /// Returns the first missing or inactive setting it finds as an error message, checking in
        /// the order listed, and returns OK only if all are set.
        /// </summary>
        private static Result ValidarParametros()
        {
            if (!SIGE.Params.Integracoes.REAPIntegracaoAtiva)
                return Result.Error("Parâmetro 'Integrações - REAP - Integração ativa' inativo.");
            if (string.IsNullOrEmpty(s_tokenURL))
                return Result.Error("Falta configurar parâmetro 'Integrações - REAP - Toke URL'");
            if (string.IsNullOrEmpty(s_apiURL))
                return Result.Error("Falta configurar parâmetro 'Integrações - REAP - API URL'");
            if (string.IsNullOrEmpty(s_clientID))
                return Result.Error("Falta configurar parâmetro 'Integrações - REAP - Client ID'");
            if (string.IsNullOrEmpty(s_clientSecret))
                return Result.Error("Falta configurar parâmetro 'Integrações - REAP - Client Secret'");
            if (string.IsNullOrEmpty(s_scope))
                return Result.Error("Falta configurar parâmetro 'Integrações - REAP - Scope'");
            // A configured start date equal to this value counts as not configured.
            if (s_startDate == new DateTime(1900, 1,1))
                return Result.Error("Falta configurar parâmetro 'Integrações - REAP - Data inicial'");
            if (s_serieCarregamento == null)
                return Result.Error("Falta configurar parâmetro 'REAP - Série carregamento'");
            if (s_modoPagamento == null)
                return Result.Error("Falta configurar parâmetro 'REAP - Modo pagamento'");
            if (s_planoCaixa == null)
                return Result.Error("Falta configurar parâmetro 'REAP - Plano caixa'");


            return Result.NewOk();
        }

        /// <summary>
        /// Requests a new token only when the cached one has expired, so calls within its lifetime
        /// make no request. Any exception, such as the WebException that GetResponse throws on an
        /// HTTP error status, is returned as an error Result.
        /// </summary>
        private static Result GetToken()
        {
            try
            {
                if (s_expiredateTime < Sige3AppBase.Now)
                {
                    // Form-encoded client-credentials body, sent as UTF-8 with the matching
                    // content type.
                    string requestJson = "client_id=" + s_clientID + "&client_secret=" + s_clientSecret + "&scope=" + s_scope + "&grant_type=" + s_grantType;
                    byte[] data = System.Text.Encoding.UTF8.GetBytes(requestJson);

                    System.Net.ServicePointManager.SecurityProtocol = Tls12;

                    HttpWebRequest request = (HttpWebRequest)WebRequest.Create(s_tokenURL + "/o/token/");
                    request.Method = "POST";
                    request.ContentType = "application/x-www-form-urlencoded";

                    Stream dataStream = request.GetRequestStream();
                    dataStream.Write(data, 0, data.Length);
                    dataStream.Close();

                    REAPToken reapToken = new REAPToken();

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        Stream responseStream = response.GetResponseStream();
                        StreamReader responseStreamReader = new StreamReader(responseStream);
                        string jsonString = responseStreamReader.ReadToEnd();

                        JsonTextReader jsonReader = new JsonTextReader(new StringReader(jsonString));
                        JsonSerializer serializer = new JsonSerializer();
                        reapToken = serializer.Deserialize<REAPToken>(jsonReader);

                        jsonReader.Close();
                        responseStreamReader.Close();
                        responseStream.Close();
                    }

                    // A reply that deserializes with a non-empty error field is treated as a
                    // failure, and the cached token and expiry stay as they were.
                    if (!string.IsNullOrEmpty(reapToken.error))
                        return Result.Error("Erro token: " + reapToken.error + ".");

                    s_accessToken = reapToken.access_token;
                    // Expiry is set from the current time plus expires_in seconds. For example,
                    // expires_in 3600 received at 10:00 means calls before 11:00 reuse the token.
                    s_expiredateTime = Sige3AppBase.Now.AddSeconds(reapToken.expires_in);
                    
                }

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                return Result.Error(ex);
            }
        }

        /// <summary>
        /// Reads the cursor, fetches all transactions from it onward, and handles each one in its
        /// own database transaction. A failure stops the whole loop, but items committed before it
        /// stay stored. The finally block saves the cursor on every exit path.
        /// </summary>
        private static Result GetTransactions()
        {
            // The cursor lives in a ConfigParam and holds an ISO 8601 round-trip string that is
            // passed unchanged as the start query value.
            QuabeLor.Business.ConfigParam networkInitDateTime = QuabeLor.Business.ConfigParamList.GetByChave("REAPTransactionsStartDate");

            try
            {
                ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "Início.");

                List<REAPTransaction.Transaction> result = new List<REAPTransaction.Transaction>();
                // On the first run the cursor is created from the configured start date, converted
                // to UTC and formatted with the "o" round-trip pattern.
                if (networkInitDateTime == null)
                {
                    ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "A criar parâmetro 'REAPTransactionsStartDate'.");
                    networkInitDateTime = new QuabeLor.Business.ConfigParam(Sige3AppBase.Database);
                    networkInitDateTime.Chave = "REAPTransactionsStartDate";
                    networkInitDateTime.Valor = s_startDate.ToUniversalTime().ToString("o");
                    if (networkInitDateTime.Insert() <= 0)
                    {
                        ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "Erro ao inserir parâmetro 'REAPTransactionsStartDate'.");
                        return Result.Error(networkInitDateTime.ErrorMsg());
                    }
                }



                ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "A iniciar pedido de transações à API.");
                System.Net.ServicePointManager.SecurityProtocol = Tls12;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(s_apiURL + "/rvms/transactions/?start=" + networkInitDateTime.Valor);
                request.Method = "GET";
                request.Headers["Authorization"] = "Bearer " + s_accessToken;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Stream responseStream = response.GetResponseStream();
                    StreamReader responseStreamReader = new StreamReader(responseStream);
                    string jsonString = responseStreamReader.ReadToEnd();

                    JsonTextReader jsonReader = new JsonTextReader(new StringReader(jsonString));
                    JsonSerializer serializer = new JsonSerializer();
                    result = serializer.Deserialize<List<REAPTransaction.Transaction>>(jsonReader);

                    jsonReader.Close();
                    responseStreamReader.Close();
                    responseStream.Close();
                }

                ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", result.Count + " transações para processar.");

                // Items are handled in the order the API returns them, and the cursor moves to
                // each committed item's created time.
                foreach (var transaction in result)
                {
                    QuabeLor.Business.REAP.REAPRVM currentRVM = GetRVMS(transaction.rvm);
                    // GetRVMS returns null both when the lookup fails and when it cannot store a
                    // new RVM. Either case ends the run here, and the cursor still holds the last
                    // committed item.
                    if (currentRVM==null)
                    {
                        ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "Não foi possível encontrar RVM serial number " + transaction.rvm + ".");
                        return Result.Error("Não foi possível encontrar RVM serial number: " + transaction.rvm + ".");
                    }

                    // Any stored row with this RVM and transaction id is skipped. If the API
                    // returns the item at the cursor again, it is not booked twice.
                    if (REAPTransactionList.GetByRVMTransactionID(Sige3AppBase.Database, currentRVM.ID, transaction.id).Count > 0)
                    {
                        ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "TransactionID " + transaction.id + " da RVM serial number " + transaction.rvm + " já existe.");
                        continue;
                    }

                    ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "A processar TransactionID " + transaction.id + " da RVM serial number " + transaction.rvm + ".");

                    // Each item gets its own database transaction, and every later failure path
                    // rolls it back before returning.
                    Sige3AppBase.Database.StartTransactionIfStartedByMe(true);

                    QuabeLor.Business.REAP.REAPTransaction newTransaction = new QuabeLor.Business.REAP.REAPTransaction(Sige3AppBase.Database);
                    // The record keeps the local time, while the cursor below stores created in
                    // its own round-trip form.
                    newTransaction.Data = transaction.created.ToLocalTime();
                    newTransaction.Serial = transaction.user_id;
                    newTransaction.TransactionID = transaction.id;
                    // The deposit arrives as a string and is parsed with the invariant culture, so
                    // "1.50" gives 1.50 whatever the machine's locale.
                    newTransaction.Valor = Convert.ToDecimal(transaction.deposit, CultureInfo.InvariantCulture);
                    newTransaction.refREAPRVM = currentRVM.ID;

                    // GetStatus fills refCartao and refUtilizador on the record as far as its
                    // checks get, so rejected records keep whatever card and user were found.
                    Result<REAPTransactionStatus> statusResult = GetStatus(newTransaction, transaction);
                    if(statusResult.NotOk)
                    {
                        // A rejected item is still stored with its status and reason but gets no
                        // top-up. Committing it moves the cursor past it.
                        newTransaction.TransactionStatus = statusResult.Value;
                        newTransaction.Obs = statusResult.Message;

                        if (newTransaction.Insert() <= 0)
                        {
                            Sige3AppBase.Database.RollbackIfStartedByMe(true);
                            ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", newTransaction.ErrorMsg());
                            return Result.Error(newTransaction.ErrorMsg());
                        }

                        networkInitDateTime.Valor = transaction.created.ToString("o");
                        Sige3AppBase.Database.CommitIfStartedByMe(true);
                    }
                    else
                    {
                        ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "A processar carregamento.");
                        DateTime now = Sige3AppBase.Now;

                        // A single payment equal to the deposit, using the configured payment
                        // mode, backs the top-up document.
                        DocumentoPagamento pagamento = new DocumentoPagamento(Sige3AppBase.Database);
                        pagamento.DataPagamento = Sige3AppBase.Now;
                        pagamento.ValorEntregue = Convert.ToDecimal(transaction.deposit, CultureInfo.InvariantCulture);
                        pagamento.refModoPagamento = s_modoPagamento.ID;

                        DocumentoPagamentoList collPagamento = new DocumentoPagamentoList(Sige3AppBase.Database);
                        collPagamento.Add(pagamento);
                        
                        // On this path GetStatus has already set the card and user references. The
                        // top-up is posted with the configured cash plan and document series, and
                        // no station is given.
                        ActionResult<Documento> docRes = newTransaction.Utilizador.Conta.Carregamento(false, Convert.ToDecimal(transaction.deposit, CultureInfo.InvariantCulture),
                                                  Sige3AppBase.Now, collPagamento, "", (Posto)null, s_planoCaixa, "", s_serieCarregamento);

                        if(!docRes.IsOk)
                        {
                            Sige3AppBase.Database.RollbackIfStartedByMe(true);
                            ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", docRes.Message);
                            return Result.Error(docRes.Message);
                        }
                        
                        // Links the stored transaction to the top-up document that was created,
                        // before the record is inserted.
                        newTransaction.refDocumento = docRes.Value.ID;

                        newTransaction.TransactionStatus = REAPTransactionStatus.TransactionOK;
                        if (newTransaction.Insert() <= 0)
                        {
                            Sige3AppBase.Database.RollbackIfStartedByMe(true);
                            return Result.Error(newTransaction.ErrorMsg());
                        }

                        // The cursor is updated only in memory here. It is written to the database
                        // in the finally block.
                        networkInitDateTime.Valor = transaction.created.ToString("o");
                        Sige3AppBase.Database.CommitIfStartedByMe(true);
                        ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "TransactionID " + transaction.id + " da RVM serial number " + transaction.rvm + " concluida.");

                    }

                }

                return Result.NewOk();
            }
            catch (Exception ex)
            {
                // Rolls back the current item's transaction, so items already committed stay
                // stored.
                Sige3AppBase.Database.RollbackIfStartedByMe(true);
                ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", ex.Message);
                return Result.Error(ex.Message);
            }
            finally
            {
                // Runs after every return above, including early errors, so the cursor always
                // keeps the last committed item's time.
                networkInitDateTime.Update();
                ScheduleLog.Log(ScheduleLogTipo.Info, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "Get Transactions", "Fim.");
            }

        }

        /// <summary>
        /// Returns the locally stored RVM with this serial number, or fetches it from the API and
        /// stores it on first sight. Returns null when the insert fails or any exception is thrown,
        /// and logs the exception.
        /// </summary>
        private static QuabeLor.Business.REAP.REAPRVM GetRVMS(string serialNumber)
        {
            try
            {
                // Uses the first match when more than one local row has this serial number.
                REAPRVMList rvmList = REAPRVMList.GetBySerialNumber(Sige3AppBase.Database, serialNumber);
                if (rvmList.Count > 0)
                    return rvmList[0];

                REAPRVM.RVM result = new REAPRVM.RVM();
                System.Net.ServicePointManager.SecurityProtocol = Tls12;

                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(s_apiURL + "/rvms/" + serialNumber + "/");
                request.Method = "GET";
                request.Headers["Authorization"] = "Bearer " + s_accessToken;

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    Stream responseStream = response.GetResponseStream();
                    StreamReader responseStreamReader = new StreamReader(responseStream);
                    string jsonString = responseStreamReader.ReadToEnd();

                    JsonTextReader jsonReader = new JsonTextReader(new StringReader(jsonString));
                    JsonSerializer serializer = new JsonSerializer();
                    result = serializer.Deserialize<REAPRVM.RVM>(jsonReader);

                    jsonReader.Close();
                    responseStreamReader.Close();
                    responseStream.Close();
                }

                QuabeLor.Business.REAP.REAPRVM newREAPRVM = new QuabeLor.Business.REAP.REAPRVM(Sige3AppBase.Database);          
                // Only the name and serial number from the API reply are stored.
                newREAPRVM.Nome = result.name;
                newREAPRVM.SerialNumber = result.serial_number;

                if (newREAPRVM.Insert() > 0)
                    return newREAPRVM;
                else
                    return null;
            }
            catch (Exception ex)
            {
                ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "GetRVMS", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Checks the card and its user in order and returns the first failing status with a
        /// message. It returns TransactionOK only when all checks pass.
        /// </summary>
        private static Result<REAPTransactionStatus> GetStatus(QuabeLor.Business.REAP.REAPTransaction newTransaction, REAPTransaction.Transaction transaction)
        {
            try
            {
                // The transaction's user_id is used as the card serial.
                Cartao cartao = Cartao.GetBySerial(transaction.user_id);
                if (cartao == null)
                    return Result<REAPTransactionStatus>.Error("Cartão inválido", REAPTransactionStatus.UserInvalid);

                newTransaction.refCartao = cartao.CartaoID;

                if (cartao.Utilizador == null)
                    return Result<REAPTransactionStatus>.Error("Utilizador inválido", REAPTransactionStatus.CardInvalid);

                newTransaction.refUtilizador = cartao.Utilizador.ID;

                if (cartao.Utilizador.Estado == UtilizadorEstados.Inactivo)
                    return Result<REAPTransactionStatus>.Error("Utilizador processo " + cartao.Utilizador.Processo + " inativo", REAPTransactionStatus.UserInativo);

                // The user's class must be in the configured REAP class list, otherwise no top-up
                // is made.
                if(SIGE.Params.Integracoes.REAPClasses.IndexOf(cartao.Utilizador.refUtilizadorClasse) < 0)
                        return Result<REAPTransactionStatus>.Error("Classe " + cartao.Utilizador.UtilizadorClasse.Nome + " não está configurada para carregamento", REAPTransactionStatus.ClasseInvalida);

                return Result<REAPTransactionStatus>.NewOk(REAPTransactionStatus.TransactionOK);
            }
            catch (Exception ex)
            {
                ScheduleLog.Log(ScheduleLogTipo.Error, ScheduleTasks.GetByChave(Sige3AppBase.Database, "CarregamentosRVM"), "GetStatus", ex.Message);
                // An exception becomes the Error status, so the caller still stores the
                // transaction as rejected.
                return Result<REAPTransactionStatus>.Error(ex.Message, REAPTransactionStatus.Error);
            }
        }

    }
}
