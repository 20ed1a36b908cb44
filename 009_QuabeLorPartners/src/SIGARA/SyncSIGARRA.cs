/*
 * Pulls user records from the SIGARRA web service into local users, cards, classes and groups, and
 * pushes local documents not yet transferred back to it. Sync is the entry point: it builds the
 * service client, then runs the user import and the document export only when their configured
 * intervals, in minutes, have passed since the last successful run, tracked in instance fields.
 * The user import pages through GET_UTILIZADORES from a watermark kept under the ConfigParam key
 * LastExportSIGARRA and hands each record to SyncUser. The document export maps documents with
 * GetFromDoc and GetFromLinha and sends them in batches of 50. SyncSaldo applies balances the same
 * way, under the key LastImportSIGARRA.
 */
using QuabeLor.Applications;
using QuabeLor.Partners.SIGARRA2;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace QuabeLor.Partners.SIGARA
{
    public class SyncSIGARRA
    {
        /// <summary>
        /// Web service client, rebuilt at the start of every Sync call and used by all the Sync*
        /// methods, so none of them works before Sync has run.
        /// </summary>
        GPAG_UNICARD_WSService service;
        /// <summary>
        /// In-memory time of the last successful user import. It starts at MinValue, so the first
        /// Sync on a new instance always imports, and it is lost when the instance is.
        /// </summary>
        DateTime _lastsyncUser = DateTime.MinValue;
        /// <summary>
        /// Start time of the last document export that finished without an exception; also MinValue
        /// at first, so the first allowed run always exports.
        /// </summary>
        DateTime _lastsyncDocumentos = DateTime.MinValue;
        /// <summary>
        /// Counters reset by each SyncUtilizadores run and used only in its summary log: records
        /// received, and records that passed CamposObrigatorios.
        /// </summary>
        int totalusers = 0;
        int totalcomobrigatorios = 0;

        public void Sync()
        {
            MioApplicationBase.Log("SyncSIGARRA", EventLogEntryType.Warning);
            service = new GPAG_UNICARD_WSService();
            service.Url = Business.MioApplication.SIGE.Params.Integracoes.SIGARRAServer;
            service.EnableDecompression = true;
            service.RequestEncoding = Encoding.UTF8;
            MioApplicationBase.Log(Business.MioApplication.SIGE.Params.Integracoes.SIGARRAServer, EventLogEntryType.Warning);
            // Example: with a 30 minute interval and a last import at 10:00, a call at 10:20 skips
            // the import and a call at 10:31 runs it.
            if (_lastsyncUser.AddMinutes(Business.MioApplication.SIGE.Params.Integracoes.SIGARRATempoUtilizadores) < DateTime.Now)
                SyncUtilizadores();
            MioApplicationBase.Log("SyncSIGARRA após sync utilizadores", EventLogEntryType.Warning);
            // The export runs only when enabled in the parameters and its interval has passed;
            // both conditions are checked on every call.
            if ((Business.MioApplication.SIGE.Params.Integracoes.SIGARRASincronizaDocumentos && _lastsyncDocumentos.AddMinutes(Business.MioApplication.SIGE.Params.Integracoes.SIGARRATempoDocumentos) < DateTime.Now))
            {
                MioApplicationBase.Log("SyncSIGARRA sync Documentos inicio", EventLogEntryType.Warning);
                // Captured before the export so that the recorded time is when the run began, not
                // when it ended.
                DateTime startdate = DateTime.Now;
                try
                {
                    SyncDocumentos(startdate);
                    // Set only after SyncDocumentos returns, so a failed export leaves the old
                    // time and is retried on the next allowed call.
                    _lastsyncDocumentos = startdate;
                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), EventLogEntryType.Error);
                }
            }
        }

        private bool SyncDocumentos(DateTime startDate)
        {
            Business.Documentos.DocumentoList docs = new Business.Documentos.DocumentoList(Sige3AppBase.Database);
            // Loads only documents without a transfer record; documents the service accepts get
            // one below, so later runs skip them.
            docs.SelectByNotTransferidos();
            List<UNICARD_DOCUMENTO_TYPE_IntType> items = new List<UNICARD_DOCUMENTO_TYPE_IntType>();

            foreach (Business.Documentos.Documento doc in docs)
            {
                UNICARD_DOCUMENTO_TYPE_IntType item = GetFromDoc(doc);
                if (item != null)
                    items.Add(item);
            }
            // Batching example: 120 items go out as three calls with 50, 50 and 20 items, at
            // offsets 0, 50 and 100. With no items, the do/while still makes one call with an
            // empty array.
            const int pageSize = 50;
            int page = 0;
            do
            {
                var sendSize = pageSize;
                // Shrinks the last batch to what remains, so GetRange never reads past the end of
                // the list.
                if (sendSize > items.Count - page)
                {
                    sendSize = items.Count - page;
                }

                var message = new UNICARD_DOCUMENTO_TABLE_CType()
                {
                    UNICARD_DOCUMENTO_TABLE_C = new UNICARD_DOCUMENTO_TABLE_CTypeUNICARD_DOCUMENTO_TABLE_C()
                    {
                        UNICARD_DOCUMENTOS = items.GetRange(page, sendSize).ToArray()
                    }
                };

                UNICARD_DOCUMENTO_STATUS_TAB_CType res = service.PUT_DOCUMENTOS(message);

                if (res != null && res.UNICARD_DOCUMENTO_STATUS_TAB_C != null)
                {
                    foreach (var doc in res.UNICARD_DOCUMENTO_STATUS_TAB_C.UNICARD_DOCUMENTOS_STATUS)
                    {
                        // Status "1" records the transfer under the returned DOCUMENTOID, which
                        // long.Parse must be able to read. Any other status is only logged, so
                        // that document stays untransferred and is sent again on the next run.
                        if (doc.ESTADO == "1")
                        {
                            Business.Documentos.Exportacoes.DocumentoTransferido.InsertTransferencia(long.Parse(doc.DOCUMENTOID));
                        }
                        else
                            MioApplicationBase.Log("SyncSIGARRA sync Documentos erro: " + doc.ESTADO, EventLogEntryType.Warning);
                    }
                }
                page += sendSize;
            } while (page < items.Count);
            MioApplicationBase.Log("SyncSIGARRA sync Documentos fim ", EventLogEntryType.Warning);
            return true;
        }

        /// <summary>
        /// Builds the service record for one document: header fields, payment, parent document and
        /// a line array from GetFromLinha. It always returns a new object, never null.
        /// </summary>
        private UNICARD_DOCUMENTO_TYPE_IntType GetFromDoc(Business.Documentos.Documento item)
        {
            UNICARD_DOCUMENTO_TYPE_IntType d = new UNICARD_DOCUMENTO_TYPE_IntType();
            d.DOCUMENTOID = item.DocumentoID.ToString();
            d.DESCRICAO = item.Descricao;
            // Numeric values here and in GetFromLinha use ToString() with the process's current
            // culture, so that culture decides the decimal separator the service receives.
            d.DATA = item.Data.ToString("yyyy-MM-dd HH:mm:ss");
            // PROCESSO stays unset for documents with no user.
            if (item.Utilizador != null) d.PROCESSO = item.Utilizador.Processo.ToString();
            d.NIF = item.NIF;
            d.TOTAL = item.Total.ToString();
            // The service receives the numeric value of the document type enum, not its name.
            d.TIPO = ((int)item.TipoDocumentoTipo).ToString();
            d.CENTROCUSTO = item.CentroCustoNome;
            d.POSTO = item.PostoNome;
            // Only the first payment is read. Cash goes to PAGAMENTONUMERARIO, and every other
            // mode, including a missing Modo, goes to PAGAMENTOTPA.
            if (item.Pagamentos.Count > 0)
            {
                if (item.Pagamentos[0].Plano != null) d.CAIXA = item.Pagamentos[0].Plano.Codigo;
                if (item.Pagamentos[0].Modo != null && item.Pagamentos[0].Modo.TipoEnum == ModoPagamentoTipos.Numerario)
                    d.PAGAMENTONUMERARIO = item.Pagamentos[0].ValorEntregue.ToString();
                else
                    d.PAGAMENTOTPA = item.Pagamentos[0].ValorEntregue.ToString();
            }

            // A reversal reference takes precedence. Only when there is none does a credit or
            // debit note take its parent from the first receipt-document link, and then only if
            // one exists.
            if (item.refDocumentoExtorno > 0)
                d.DOCUMENTOPAIID = item.refDocumentoExtorno.ToString();
            else
                if (item.TipoDocumentoTipo == TiposDocumento.NotaCredito || item.TipoDocumentoTipo == TiposDocumento.NotaDebito)
            {
                if (item.ReciboDocumentos.Count > 0)
                    d.DOCUMENTOPAIID = item.ReciboDocumentos[0].refDocumento.ToString();
            }

            // Pipe-separated trace of the header fields; unset fields show as empty slots between
            // pipes.
            string logs = "";
            logs += "|" + d.DOCUMENTOID;
            logs += "|" + d.DESCRICAO;
            logs += "|" + d.DATA;
            logs += "|" + d.PROCESSO;
            logs += "|" + d.NIF;
            logs += "|" + d.TOTAL;
            logs += "|" + d.TIPO;
            logs += "|" + d.CENTROCUSTO;
            logs += "|" + d.POSTO;
            logs += "|" + d.PAGAMENTONUMERARIO;
            logs += "|" + d.PAGAMENTOTPA;
            MioApplicationBase.Log("SyncSIGARRA Doc: " + logs, EventLogEntryType.Warning);

            List<UNICARD_DOCUMENTO_LINHA_TYPE_IntType> lines = new List<UNICARD_DOCUMENTO_LINHA_TYPE_IntType>();
            foreach (Business.Documentos.DocumentoLinha l in item.Linhas)
            {
                lines.Add(GetFromLinha(l));
            }
            d.LINHADOCUMENTO = lines.ToArray();
            return d;

        }

        private UNICARD_DOCUMENTO_LINHA_TYPE_IntType GetFromLinha(Business.Documentos.DocumentoLinha l)
        {

            UNICARD_DOCUMENTO_LINHA_TYPE_IntType d = new UNICARD_DOCUMENTO_LINHA_TYPE_IntType();
            d.VALORINCIDENCIA = l.TotalSemIva.ToString();
            d.VALORIVA = l.TotalIva.ToString();
            // CODIGOIVA is left unset when the line has no product or the product has no VAT
            // entry.
            if (l.Produto != null && l.Produto.Iva != null)
                d.CODIGOIVA = l.Produto.Iva.Codigo.ToString();
            
            MioApplicationBase.Log("SyncSIGARRA DocLinha: " + d.VALORINCIDENCIA + "|" + d.VALORIVA + "|" + d.CODIGOIVA, EventLogEntryType.Warning);
            return d;
        }


        /// <summary>
        /// Imports balances page by page from the date stored under LastImportSIGARRA, defaulting
        /// to 1900-01-01. The caller's startDate is then saved as the next watermark, and it is
        /// also the date passed to each balance adjustment.
        /// </summary>
        private bool SyncSaldo(DateTime startDate)
        {
            int page = 0;

            QuabeLor.Business.ConfigParamList param = new QuabeLor.Business.ConfigParamList(Sige3AppBase.Database);
            param.SelectByChave("LastImportSIGARRA");

            QuabeLor.Business.ConfigParam config = param.FirstOrDefault();
            string d = "";
            if (config == null)
                d = new DateTime(1900, 1, 1).ToString("yyyy-MM-dd HH:mm:ss");
            else
                d = config.Valor;
            // Pages are numbered from 1. The loop stops at the first response with no table, no
            // rows or an empty row array.
            while (true)
            {
                page++;
                var r = service.GET_SALDO(page.ToString(), d);

                if (r.UNICARD_SALDO_TABLE_C == null ||
                    r.UNICARD_SALDO_TABLE_C.UNICARD_SALDOS == null ||
                    r.UNICARD_SALDO_TABLE_C.UNICARD_SALDOS.Length == 0)
                {
                    break;
                }

                foreach (var row in r.UNICARD_SALDO_TABLE_C.UNICARD_SALDOS)
                {
                    SyncSaldo(row, startDate);
                }
            }
            if (config == null) config = new QuabeLor.Business.ConfigParam(Sige3AppBase.Database);

            config.Chave = "LastImportSIGARRA";
            config.Valor = startDate.ToString("yyyy-MM-dd HH:mm:ss");
            config.UpdateOrInsert();
            return true;
        }

        private void SyncSaldo(UNICARD_SALDO_TYPE_IntType item, DateTime data)
        {
            // Looks the user up by process number with type 0 only. Rows without a matching user,
            // or whose user has no account, are skipped silently.
            Business.Utilizadores.Utilizador u = Business.Utilizadores.Utilizador.GetByProcessoTipo(long.Parse(item.PROCESSO), 0);
            if (u != null && u.Conta != null)
            {
                u.Conta.Plano.AjustaSaldo(data, item.SALDO);
            }
        }

        private bool SyncUtilizadores()
        {
            try
            {

                // Counters are reset here so that each summary log covers only the current run.
                totalusers = 0;
                totalcomobrigatorios = 0;

                int page = 0;

                QuabeLor.Business.ConfigParamList param = new QuabeLor.Business.ConfigParamList(Sige3AppBase.Database);
                param.SelectByChave("LastExportSIGARRA");
                // Taken before any page is fetched. Changes made on the service while the import
                // runs are then still newer than the saved watermark and are fetched again next
                // time.
                DateTime startDate = Sige3AppBase.Now;
                QuabeLor.Business.ConfigParam config = param.FirstOrDefault();
                string d = "";

                // With no stored watermark, the import asks for everything changed since
                // 1900-01-01, in the same text format the watermark is saved in.
                if (config == null)
                    d = new DateTime(1900, 1, 1).ToString("yyyy-MM-dd HH:mm:ss");
                else
                    d = config.Valor;


                while (true)
                {
                    page++;
                    UNICARD_USER_TABLE_CType r = service.GET_UTILIZADORES(page.ToString(), d);

                    if (r.UNICARD_USER_TABLE_C == null ||
                        r.UNICARD_USER_TABLE_C.UNICARD_USERS == null ||
                        r.UNICARD_USER_TABLE_C.UNICARD_USERS.Length == 0)
                    {
                        break;
                    }

                    foreach (var user in r.UNICARD_USER_TABLE_C.UNICARD_USERS)
                    {
                        SyncUser(user);
                    }
                    totalusers += r.UNICARD_USER_TABLE_C.UNICARD_USERS.Length;
                }
                // The watermark and _lastsyncUser advance only after every page has been
                // processed. Any exception, including one rethrown by SyncUser, keeps the old
                // watermark, so the whole range is requested again on the next run.
                if (config == null) config = new QuabeLor.Business.ConfigParam(Sige3AppBase.Database);


                config.Chave = "LastExportSIGARRA";
                config.Valor = startDate.ToString("yyyy-MM-dd HH:mm:ss");
                config.UpdateOrInsert();
                MioApplicationBase.Log("Importação utilizadores SIGARRA: " + totalusers.ToString() + " utilizadores " + totalcomobrigatorios.ToString() + " com campos obrigatórios preenchidos", EventLogEntryType.Warning);
                // Interval checks use DateTime.Now, while the stored watermark uses
                // Sige3AppBase.Now.
                _lastsyncUser = DateTime.Now;

            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex.ToString(), EventLogEntryType.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Creates or updates one local user from a service record, along with the user's class,
        /// card and group. Errors are logged and rethrown, so one bad record stops the whole import
        /// run.
        /// </summary>
        private void SyncUser(UNICARD_USER_TYPE_IntType user)
        {
            try
            {
                if (user == null || String.IsNullOrEmpty(user.PROCESSO)) return;
                Business.Utilizadores.UtilizadorTipos t = GetByClasse(user.CLASSE);
                Business.Utilizadores.Utilizador u = Business.Utilizadores.Utilizador.GetByProcessoTipo(long.Parse(user.PROCESSO), (int)t);
                // A second lookup, passed to LogCreateOrUpdate as the user's state before the
                // changes below.
                var beforeUpdate = Business.Utilizadores.Utilizador.GetByProcessoTipo(long.Parse(user.PROCESSO), (int)t);
                if (u == null)
                {
                    u = new Business.Utilizadores.Utilizador(Sige3AppBase.Database);
                    // New users start with this fixed taxpayer number, which is replaced below
                    // only when NIF is non-empty.
                    u.NContribuinte = "999999990";
                }
                else
                {
                    // ESTADO "0" on an existing user expires the card as of yesterday, marks it
                    // unusable and stops there, leaving the other fields unchanged. A new user
                    // with ESTADO "0" is still created below.
                    if (user.ESTADO == "0")
                    {
                        if (u.Cartao != null)
                        {
                            Business.Cartoes.Cartao s = u.Cartao;
                            s.DataValidade = Sige3AppBase.Now.AddDays(-1);
                            s.ValidadeActiva = true;
                            s.Estado = CartaoEstados.Inutilizado;
                            s.Update();
                        }
                        return;
                    }

                }
                // Records missing a required field are skipped and not counted in
                // totalcomobrigatorios.
                if (!CamposObrigatorios(user)) return;
                totalcomobrigatorios++;

                u.NomeCompleto = user.NOME;
                if (!String.IsNullOrEmpty(user.NOMECARTAO))
                    u.Nome = user.NOMECARTAO;
                else u.Nome = user.NOME;

                u.CodigoPostal = user.CODIGOPOSTAL;
                u.CodigoPostalExtencao = user.CODIGOPOSTALEXTENCAO;
                u.CodigoPostalDesignacao = user.CODIGOPOSTALLOCALIDADE;
                DateTime dt;
                // If the date cannot be parsed, dt keeps DateTime.MinValue and that value is
                // stored. Parsing uses the current culture.
                DateTime.TryParse(user.DATANASCIMENTO, out dt);
                u.DataNascimento = dt;
                u.Email = user.EMAIL;
                u.ExternalID = user.PROCESSO;
                u.Morada = user.MORADA;
                if (!String.IsNullOrEmpty(user.NIF))
                    u.NContribuinte = user.NIF;
                u.Processo = long.Parse(user.PROCESSO);
                u.Tipo = t;

                // CLASSE is used both as a numeric class ID for the lookup (so a non-numeric CLASSE
                // throws here) and as the name of a new class, which the lookup by name finds again.
                Business.Utilizadores.UtilizadorClasse classe = Business.Utilizadores.UtilizadorClasse.Select(Sige3AppBase.Database, long.Parse(user.CLASSE)) ?? Business.Utilizadores.UtilizadorClasseList.SelectByName(Sige3AppBase.Database, user.CLASSE);
                // A class not found by ID or by name is created under the CLASSE text.
                if (classe == null)
                {
                    classe = new Business.Utilizadores.UtilizadorClasse(Sige3AppBase.Database);
                    classe.Nome = user.CLASSE;
                    classe.Insert();
                }
                u.refUtilizadorClasse = classe.ID;


                // Any value other than "M", including an empty or null one, is stored as female.
                u.Sexo = user.SEXO == "M" ? Sexos.Masculino : Sexos.Feminino;
                long newid = u.UpdateOrInsert();
                // A non-positive id is only logged; the card and group steps still run.
                if (newid > 0)
                {
                    global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogCreateOrUpdate(beforeUpdate, u);
                }
                else
                    MioApplicationBase.Log("SyncSIGARRA: erro a actualizar utilizador " + u.ErrorMsg());

                // A new card uses the process number as its card number, starts active, and has
                // ValidadeActiva off. An existing card only gets its serial refreshed.
                if (u.Cartao == null)
                {
                    Business.Cartoes.Cartao cartao = new Business.Cartoes.Cartao(Sige3AppBase.Database);
                    cartao.Tipo = Business.Cartoes.CartaoTipo.Default;
                    cartao.Estado = CartaoEstados.Activo;
                    cartao.CardNumber = long.Parse(user.PROCESSO);
                    cartao.Serial = ToHex(user.SERIALCARTAO);
                    cartao.refUtilizador = u.ID;
                    cartao.ValidadeActiva = false;
                    cartao.UpdateOrInsert();
                }
                else if (u.Cartao != null)
                {
                    u.Cartao.Serial = ToHex(user.SERIALCARTAO);
                    u.Cartao.UpdateOrInsert();
                }

                // Renews an active, expired card for one year from now. It only affects cards with
                // ValidadeActiva set, which excludes cards just created above.
                if (user.ESTADO == "1" && u.Cartao != null && u.Cartao.DataValidade < Sige3AppBase.Now && u.Cartao.ValidadeActiva)
                {
                    u.Cartao.DataValidade = Sige3AppBase.Now.AddYears(1);
                    u.Cartao.UpdateOrInsert();
                }
                
                // Groups are matched on ExternalID. An unknown non-empty GRUPO creates a group
                // whose name and external ID are both that text; an empty or unmatched GRUPO
                // without text adds no group.
                Business.Utilizadores.Grupos.UtilizadorGrupo grupo = Business.Utilizadores.Grupos.UtilizadorGrupo.GetByExternalID(user.GRUPO);
                if (grupo == null)
                {
                    if(!String.IsNullOrEmpty(user.GRUPO))
                    {
                        grupo = new Business.Utilizadores.Grupos.UtilizadorGrupo(Sige3AppBase.Database);
                        grupo.Nome = user.GRUPO;
                        grupo.ExternalID = user.GRUPO;
                        grupo.UpdateOrInsert();
                        u.Grupos.AddGrupo(grupo);
                    }
                }
                else
                    u.Grupos.AddGrupo(grupo);
            }
            catch (Exception)
            {
                MioApplicationBase.Log("SyncSIGARRA:SyncUser erro", EventLogEntryType.Error);
                throw;
            }
         
            
        }

        /// <summary>
        /// Converts a decimal serial to uppercase hex with an even number of digits: "255" gives
        /// "FF", and "4095" gives "FFF", padded to "0FFF". Text that is not a number throws
        /// FormatException.
        /// </summary>
        private string ToHex(string p)
        {
            long l = long.Parse(p);
            string hex = l.ToString("X");
            int size = hex.Length % 2;
            return hex.PadLeft(hex.Length + size, '0');
        }

        /// <summary>
        /// Maps CLASSE codes 1, 3, 4, 5 and 8 to Aluno and 2 to Funcionario. Code 7 and any other
        /// value, including null, map to Outros.
        /// </summary>
        private Business.Utilizadores.UtilizadorTipos GetByClasse(string p)
        {
            switch (p)
            {
                case "1": return Business.Utilizadores.UtilizadorTipos.Aluno;
                case "3": return Business.Utilizadores.UtilizadorTipos.Aluno;
                case "4": return Business.Utilizadores.UtilizadorTipos.Aluno;
                case "5": return Business.Utilizadores.UtilizadorTipos.Aluno;
                case "8": return Business.Utilizadores.UtilizadorTipos.Aluno;
                case "2": return Business.Utilizadores.UtilizadorTipos.Funcionario;
                case "7": return Business.Utilizadores.UtilizadorTipos.Outros;

                default: return Business.Utilizadores.UtilizadorTipos.Outros;
            }
        }

        /// <summary>
        /// A record passes only when PROCESSO, NOME, SERIALCARTAO, ESTADO and CLASSE are all
        /// non-empty, which also lets the later long.Parse calls on PROCESSO and SERIALCARTAO
        /// receive text.
        /// </summary>
        private Boolean CamposObrigatorios(UNICARD_USER_TYPE_IntType user)
        {
            if (String.IsNullOrEmpty(user.PROCESSO) ||
               String.IsNullOrEmpty(user.NOME) ||
               String.IsNullOrEmpty(user.SERIALCARTAO) ||
               String.IsNullOrEmpty(user.ESTADO) ||
               String.IsNullOrEmpty(user.CLASSE)) return false;
            return true;
        }

    }
}
