/*
 * Pulls account records page by page from a remote accounts web service and mirrors them into the
 * local user store. Each public entry point fills a WSParameters filter (branch, date window,
 * organic unit, uid, state) and hands it to ProcessMultipleRequest. That method fetches pages
 * through SendMsg and gives each page up to three attempts. With state "active", each page's
 * accounts are created or updated as Utilizador records, along with card serial, groups and user
 * class. Any other state blocks the cards of matching users. Entry points return false as soon as
 * one page cannot be processed, after earlier pages have already been written.
 */
namespace QuabeLor.Partners.TORSARIO.SELVIRIAAccounts {
    using QuabeLor.Applications;
    using QuabeLor.Business.Cartoes;
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Business.Utilizadores.Grupos;
    using QuabeLor.Partners.TORSARIO.SELVIRIAAccounts.Models;
    using QuabeLor.Strings;
    using QuabeLor.Types.Enums2;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Text;

    public class SELVIRIAAccounts {

        /// <summary>
        /// Imports active accounts of every branch. Branch stays null, so no branch parameter is
        /// sent. Branches.undefined makes groups department-type and sets the class to Funcionario.
        /// </summary>
        public static bool ImportSELVIRIAAccountsAll(string baseUrl, string apiKey, DateTime since, DateTime until) {

            MioApplicationBase.Log("Start ImportSELVIRIAAccountsAll", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            wsParametersPost.State = AccountStates.active.ToString();

            // True only when every page, up to the last page count reported, was processed.
            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.undefined)) {
                MioApplicationBase.Log("ImportSELVIRIAAccountsAll Result: All accounts imported successfully!", EventLogEntryType.Information);

                return true;
            } else {
                MioApplicationBase.Log("ImportSELVIRIAAccountsAll Result: Errors importing accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        public static bool ImportSELVIRIAAccountsRH(string baseUrl, string apiKey, DateTime since, DateTime until) {

            MioApplicationBase.Log("Start ImportSELVIRIAAccountsRH", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            // Enum.GetName yields the member name, so the query carries branch=rh. The same
            // Branches value is passed on so that groups and class are chosen for staff.
            wsParametersPost.Branch = Enum.GetName(typeof(Branches), Branches.rh);
            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            wsParametersPost.State = AccountStates.active.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.rh)) {
                MioApplicationBase.Log("ImportSELVIRIAAccountsRH Result: All accounts imported successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("ImportSELVIRIAAccountsRH Result: Errors importing accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        public static bool ImportSELVIRIAAccountsDEP_TORSARIO(string baseUrl, string apiKey, DateTime since, DateTime until) {

            MioApplicationBase.Log("Start ImportSELVIRIAAccountsDEP_TORSARIO", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.Branch = Enum.GetName(typeof(Branches), Branches.dep);
            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            // Narrows the department query to one organic unit, sent as organic_unit=torsario.
            wsParametersPost.Organic_Unit = "torsario";
            wsParametersPost.State = AccountStates.active.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.dep)) {
                MioApplicationBase.Log("ImportSELVIRIAAccountsDEP_TORSARIO Result: All accounts imported successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("ImportSELVIRIAAccountsDEP_TORSARIO Result: Errors importing accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Student accounts get groups of the student-unit type and the class Aluno.
        /// </summary>
        public static bool ImportSELVIRIAAccountsSTUDENT(string baseUrl, string apiKey, DateTime since, DateTime until) {
            MioApplicationBase.Log("Start ImportSELVIRIAAccountsSTUDENT", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.Branch = Enum.GetName(typeof(Branches), Branches.student);
            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            wsParametersPost.State = AccountStates.active.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.student)) {
                MioApplicationBase.Log("ImportSELVIRIAAccountsSTUDENT Result: All accounts imported successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("ImportSELVIRIAAccountsSTUDENT Result: Errors importing accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// The date window is left at default(DateTime), yet buildParametersString still sends it,
        /// e.g. updated_date_begin=0001-01-01 00:00:00, because formatted dates are never empty.
        /// The query therefore carries these dates alongside uid and state.
        /// </summary>
        public static bool ImportSELVIRIAAccountsByUID(string baseUrl, string apiKey, string uid) {
            MioApplicationBase.Log("Start ImportSELVIRIAAccountsByUID", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.UID = uid;
            wsParametersPost.State = AccountStates.active.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.undefined)) {
                MioApplicationBase.Log("ImportSELVIRIAAccountsByUID Result: All accounts imported successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("ImportSELVIRIAAccountsByUID Result: Errors importing accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Sets state to inactive, which makes ProcessMultipleRequest block the cards of the
        /// returned users instead of importing them.
        /// </summary>
        public static bool DeleteSELVIRIAAccountsInactiveRH(string baseUrl, string apiKey, DateTime since, DateTime until) {

            MioApplicationBase.Log("Start DeleteSELVIRIAAccountsInactiveRH", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.Branch = Enum.GetName(typeof(Branches), Branches.rh);
            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            wsParametersPost.State = AccountStates.inactive.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.rh)) {
                MioApplicationBase.Log("DeleteSELVIRIAAccountsInactiveRH Result: All accounts deleted successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("DeleteSELVIRIAAccountsInactiveRH Result: Errors deleting accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        public static bool DeleteSELVIRIAAccountsInactiveDEP_TORSARIO(string baseUrl, string apiKey, DateTime since, DateTime until) {

            MioApplicationBase.Log("Start DeleteSELVIRIAAccountsInactiveDEP_TORSARIO", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.Branch = Enum.GetName(typeof(Branches), Branches.dep);
            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            wsParametersPost.Organic_Unit = "torsario";
            wsParametersPost.State = AccountStates.inactive.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.student)) {
                MioApplicationBase.Log("DeleteSELVIRIAAccountsInactiveDEP_TORSARIO Result: All accounts deleted successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("DeleteSELVIRIAAccountsInactiveDEP_TORSARIO Result: Errors deleting accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        public static bool DeleteSELVIRIAAccountsInactiveSTUDENT(string baseUrl, string apiKey, DateTime since, DateTime until) {
            MioApplicationBase.Log("Start DeleteSELVIRIAAccountsInactiveSTUDENT", EventLogEntryType.Information);

            var wsParametersPost = new WSParameters();

            wsParametersPost.Branch = Enum.GetName(typeof(Branches), Branches.student);
            wsParametersPost.Updated_date_begin = since;
            wsParametersPost.Updated_date_end = until;
            wsParametersPost.State = AccountStates.inactive.ToString();

            if (ProcessMultipleRequest(baseUrl, apiKey, wsParametersPost, Branches.student)) {
                MioApplicationBase.Log("DeleteSELVIRIAAccountsInactiveSTUDENT Result: All accounts deleted successfully!", EventLogEntryType.Information);
                return true;
            } else {
                MioApplicationBase.Log("DeleteSELVIRIAAccountsInactiveSTUDENT Result: Errors deleting accounts!", EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Walks pages 1..total. total starts at 1, so page 1 is always fetched; it is then
        /// replaced by number_of_pages from each successful response. Example: if page 1 reports 3
        /// pages, pages 2 and 3 follow; a response reporting 0 stops after page 1. The shared
        /// parametros object is mutated, with Page set before each request, so the caller's
        /// instance ends on the last page tried.
        /// </summary>
        private static bool ProcessMultipleRequest(string baseUrl, string apiKey, WSParameters parametros, Branches classe) {
            var total = 1;
            for (int page = 1; page <= total; page++) {
                parametros.Page = page;

                var done = false;
                var retry = 0;

                // Only a response with no transport error and no server error field updates total.
                // A failed first page leaves total at 1.
                var wsres = SendMsg(baseUrl, apiKey, parametros);
                if (!wsres.ErrorOcurred && wsres.WSResponse.error == null) {
                    total = wsres.WSResponse.result.number_of_pages;
                }
                // The State filter chooses between import and blocking. Any value other than
                // "active", including null, goes to ProcessDeleteInactive.
                while (!done && retry < 3) {
                    if (parametros.State == AccountStates.active.ToString()) {
                        done = ProcessImportActive(wsres, classe); // Sincroniza Utilizadores
                    } else {
                        done = ProcessDeleteInactive(wsres, classe); // Remove Utilizadores
                    }
                    // A failure at retry 0 or 1 resends the same page. At retry 2, retry becomes 3
                    // and the loop ends without resending. Each page therefore gets three
                    // attempts, logged as Retry=0, 1 and 2.
                    if (!done) {
                        // The null apiKey leaves api_key out of the logged URL, since
                        // buildParametersString drops null values.
                        var req = WSParameters.buildCompleteUrl(baseUrl, null, parametros);
                        MioApplicationBase.Log("Erro: Não foi possível obter os resultados do seguinte pedido (Retry=" + retry + "): " + req, EventLogEntryType.Error);
                        retry++;
                        if (retry < 3) {
                            // A successful resend also refreshes total, so the page count can
                            // change mid-run.
                            wsres = SendMsg(baseUrl, apiKey, parametros);
                            if (!wsres.ErrorOcurred && wsres.WSResponse.error == null) {
                                total = wsres.WSResponse.result.number_of_pages;
                            }
                        }
                    } else {
                        var req = WSParameters.buildCompleteUrl(baseUrl, null, parametros);
                        MioApplicationBase.Log("Página " + page + " recebida e processada com sucesso: " + req);
                    }
                }
                // Pages before this one are already written and stay so; later pages are not
                // requested.
                if (!done) {
                    return false; // Page could not be processed in 3 attempts
                }
            }
            return true;
        }

        /// <summary>
        /// Turns one fetched page into saved users. A transport error, a missing result or a null
        /// accounts list each log and return false, which makes the caller retry the page. An empty
        /// list returns true with nothing saved. Exceptions thrown while saving are not caught here
        /// and leave the whole entry point.
        /// </summary>
        private static bool ProcessImportActive(WSResult WSresult, Branches classe) {

            IList<Account> lst = null;
            if (WSresult.ErrorOcurred) {
                MioApplicationBase.Log("Erro: " + WSresult.ErrorMessage, EventLogEntryType.Error);
                return false;
            } else {
                if (WSresult.WSResponse.result == null) {
                    // With no result, the server's error text is logged instead.
                    MioApplicationBase.Log("Erro: " + WSresult.WSResponse.error, EventLogEntryType.Error);
                    return false;
                }

                lst = WSresult.WSResponse.result.accounts;

                if (lst != null) {
                    SaveAccountsInDatabaseSIGE(lst, classe);
                } else {
                    MioApplicationBase.Log("Erro: Não foi possível finalizar a importação.", EventLogEntryType.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Each account is matched to a local user by uid as ExternalID. Matches are updated;
        /// unknown uids create a new Utilizador. In both cases, fields are mapped and the user is
        /// saved first, then card, groups and class are applied in that order.
        /// </summary>
        private static void SaveAccountsInDatabaseSIGE(IList<Account> listaContas, Branches classe) {

            foreach (Account accounts in listaContas) {
                Utilizador user = Utilizador.GetByExternalID(accounts.uid);
                // A second lookup, taken before any change, is passed as the prior state to
                // LogCreateOrUpdate. It is null when the account is new.
                Utilizador oldUser = Utilizador.GetByExternalID(accounts.uid);

                if (user != null) {
                    ConvertAccountToUserSIGE(accounts, user);
                    user.UpdateOrInsert();
                    AddOrBlockCartaoToUser(accounts, user);
                    AddUserToGrupo(accounts, user, classe);
                    AddClasseInfoToUser(user, classe);
                } else {
                    // New users are bound to the Sige3AppBase database.
                    var newUser = new Utilizador(Sige3.Business.Sige3AppBase.Database);
                    user = newUser;
                    ConvertAccountToUserSIGE(accounts, newUser);
                    newUser.UpdateOrInsert();
                    AddOrBlockCartaoToUser(accounts, newUser);
                    AddUserToGrupo(accounts, newUser, classe);
                    AddClasseInfoToUser(newUser, classe);
                }

                global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogCreateOrUpdate(oldUser, user);
            }
        }

        /// <summary>
        /// Copies account fields onto the user. cc takes precedence over bi for BI, and when both
        /// are empty BI keeps its old value. A postal code "1000-123" gives CodigoPostal "1000" and
        /// extension "123"; "1000" alone leaves the extension as it was. location fills both
        /// CodigoPostalDesignacao and Localidade, and full_name fills both Nome and NomeCompleto.
        /// </summary>
        private static void ConvertAccountToUserSIGE(Account account, Utilizador user) {

            user.ExternalID = account.uid;
            user.NContribuinte = account.documents.nif;
            if (!String.IsNullOrEmpty(account.documents.cc)) {
                user.BI = account.documents.cc;
            } else {
                if (!String.IsNullOrEmpty(account.documents.bi)) {
                    user.BI = account.documents.bi;
                }
            }
            if (account.postal_code != null) {
                string[] cod = account.postal_code.Split('-');
                user.CodigoPostal = cod[0];
                if (cod.Length >= 2) {
                    user.CodigoPostalExtencao = cod[1];
                }
            }
            user.CodigoPostalDesignacao = account.location;
            user.Nome = account.full_name;
            user.NomeCompleto = account.full_name;
            user.Email = account.email;
            user.Morada = account.address;
            user.Localidade = account.location;
            user.Nacionalidade = account.nationality;

            // DateTime.Parse follows the current culture and throws on text it cannot read. A null
            // birthday or created_date becomes 1 January 1900.
            if (account.birthday != null) {
                user.DataNascimento = DateTime.Parse(account.birthday);
            } else {
                user.DataNascimento = new DateTime(1900, 01, 01);
            }

            if (account.created_date != null) {
                user.DataIncricao = DateTime.Parse(account.created_date);
            } else {
                user.DataIncricao = new DateTime(1900, 01, 01);
            }

            // Convert.ToInt64 throws on a non-numeric employee_number; null maps to 0.
            if (account.employee_number != null) {
                user.Processo = Convert.ToInt64(account.employee_number);
            } else {
                user.Processo = 0;
            }

            // Only "male", in any letter case, maps to Masculino. Every other non-null value maps
            // to Feminino, and a null gender leaves Sexo unchanged.
            if (account.gender != null) {
                user.Sexo = account.gender.Equals("male", StringComparison.CurrentCultureIgnoreCase) ? Sexos.Masculino : Sexos.Feminino;
            }

            // Document validity and issue dates are reset to 1 January 1900 on every import.
            user.BIValidade = new DateTime(1900, 01, 01);
            user.BIDataEmissao = new DateTime(1900, 01, 01);
        }

        /// <summary>
        /// Keeps the user's card serial in step with id_mifare. A user without a card who has a
        /// non-empty id_mifare gets a new CartaoTipo.Default card, with the number from
        /// CartaoList.DefaultCardNumber and ValidadeActiva false. The card is saved, then assigned
        /// to the user. For a user with a card, only its serial is replaced. A null or empty
        /// id_mifare changes nothing, and a non-numeric one makes Convert.ToInt64 throw.
        /// </summary>
        private static void AddOrBlockCartaoToUser(Account account, Utilizador user) {
            if (user.Cartao == null) {
                if (account.id_mifare != null && account.id_mifare != string.Empty) {
                    var newCartao = new Cartao(Sige3.Business.Sige3AppBase.Database);
                    newCartao.Serial = Account.ConvertSerialNotInvert((Convert.ToInt64(account.id_mifare)));
                    newCartao.CardNumber = CartaoList.DefaultCardNumber();
                    newCartao.Tipo = CartaoTipo.Default;
                    newCartao.ValidadeActiva = false;
                    newCartao.UpdateOrInsert();
                    newCartao.Atribuir(user);
                }
            } else {
                if (account.id_mifare != null && account.id_mifare != string.Empty) {
                    user.Cartao.Serial = Account.ConvertSerialNotInvert(Convert.ToInt64(account.id_mifare));
                    user.Cartao.UpdateOrInsert();
                }
            }
        }

        /// <summary>
        /// Groups are keyed by "&lt;orgUnit id&gt;-&lt;group type&gt;", e.g. unit 12 becomes
        /// "12-GabinetesDepartamentos". A missing group is created on first sight and later
        /// accounts reuse it. Staff (rh) units are departments, as for dep. A null organic_units
        /// throws.
        /// </summary>
        private static void AddUserToGrupo(Account account, Utilizador user, Branches classe) {
            foreach (OrganicUnit orgUnit in account.organic_units) {
                UtilizadorGrupo grupo = null;
                if (classe == Branches.undefined || classe == Branches.dep || classe == Branches.rh) {
                    grupo = UtilizadorGrupo.GetByExternalID(orgUnit.id + "-" + UtilizadorGrupoTipos.GabinetesDepartamentos.ToString());
                } else if (classe == Branches.student) {
                    grupo = UtilizadorGrupo.GetByExternalID(orgUnit.id + "-" + UtilizadorGrupoTipos.GabinetesNucleosEstudantes.ToString());
                }
                if (grupo != null) {
                    user.Grupos.AddGrupo(grupo);
                } else {
                    // The new group takes its name from the unit description and is saved before
                    // it is added to the user.
                    var oNovoGrupo = new UtilizadorGrupo(Sige3.Business.Sige3AppBase.Database);
                    oNovoGrupo.Nome = orgUnit.description;
                    if (classe == Branches.undefined || classe == Branches.dep || classe == Branches.rh) {
                        oNovoGrupo.ExternalID = orgUnit.id + "-"
                            + UtilizadorGrupoTipos.GabinetesDepartamentos.ToString();
                        oNovoGrupo.Tipo = UtilizadorGrupoTipos.GabinetesDepartamentos;
                    } else if (classe == Branches.student) {
                        oNovoGrupo.ExternalID = orgUnit.id + "-"
                            + UtilizadorGrupoTipos.GabinetesNucleosEstudantes.ToString();
                        oNovoGrupo.Tipo = UtilizadorGrupoTipos.GabinetesNucleosEstudantes;
                    }
                    oNovoGrupo.UpdateOrInsert();

                    user.Grupos.AddGrupo(oNovoGrupo);
                }
                // The user is saved after each unit's group is added, so an account with no
                // organic units saves nothing here.
                user.UpdateOrInsert();
            }
        }

        /// <summary>
        /// Looks up the class by name, Funcionario for undefined, dep or rh and Aluno for student.
        /// When no class is found, one is created for student, rh or dep. An undefined branch with
        /// no Funcionario class leaves refUtilizadorClasse unchanged.
        /// </summary>
        private static void AddClasseInfoToUser(Utilizador user, Branches classe) {

            var classesList = new UtilizadorClasseList(Sige3.Business.Sige3AppBase.Database);

            if (classe == Branches.undefined || classe == Branches.dep || classe == Branches.rh) {
                classesList.GetByName(MioResources.Funcionario);
            } else if (classe == Branches.student) {
                classesList.GetByName(MioResources.Aluno);
            }

            // Only the first class matching the name is used.
            var userClasse = classesList.FirstOrDefault();
            if (userClasse != null) {
                user.refUtilizadorClasse = userClasse.ID;
            } else {
                if (userClasse == null && (classe == Branches.student || classe == Branches.rh || classe == Branches.dep)) {
                    var newClasse = new UtilizadorClasse(Sige3.Business.Sige3AppBase.Database);
                    if (classe == Branches.undefined || classe == Branches.dep || classe == Branches.rh) {
                        newClasse.Nome = MioResources.Funcionario;
                    } else if (classe == Branches.student) {
                        newClasse.Nome = MioResources.Aluno;
                    }
                    newClasse.UpdateOrInsert();

                    user.refUtilizadorClasse = newClasse.ID;
                }
            }
            // The user is saved even when no class was found or set.
            user.UpdateOrInsert();
        }

        /// <summary>
        /// Mirrors ProcessImportActive, with the same false returns on a transport error, a missing
        /// result or a null accounts list, but hands the list to DeleteAccountsInDatabaseSIGE.
        /// </summary>
        private static bool ProcessDeleteInactive(WSResult WSresult, Branches classe) {
            IList<Account> lst = null;
            if (WSresult.ErrorOcurred) {
                MioApplicationBase.Log("Erro: " + WSresult.ErrorMessage, EventLogEntryType.Error);
                return false;
            } else {
                if (WSresult.WSResponse.result == null) {
                    MioApplicationBase.Log("Erro: " + WSresult.WSResponse.error, EventLogEntryType.Error);
                    return false;
                }

                lst = WSresult.WSResponse.result.accounts;

                if (lst != null) {
                    DeleteAccountsInDatabaseSIGE(lst, classe);
                } else {
                    MioApplicationBase.Log("Erro: Não foi possível finalizar a remoção das contas.", EventLogEntryType.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// For each account whose uid matches a local user with a card, the card is blocked through
        /// Bloquear. Unknown uids and users without cards are skipped, and the user record itself
        /// is neither changed nor removed here.
        /// </summary>
        private static void DeleteAccountsInDatabaseSIGE(IList<Account> listaContas, Branches classe) {
            foreach (Account accounts in listaContas) {

                Utilizador user = Utilizador.GetByExternalID(accounts.uid);

                if (user != null) {
                    if (user.Cartao != null) {
                        user.Cartao.Bloquear();
                    }
                }
            }
        }

        /// <summary>
        /// Sends one GET built from baseURL plus the encoded query, with a 60-second default
        /// timeout, and wraps the outcome in a WSResult. 403, 500, any other non-OK status and any
        /// exception all come back with ErrorOcurred set and a message. Only a 200 body is parsed
        /// as JSON into WSResponse.
        /// </summary>
        private static WSResult SendMsg(string baseURL, string apiKey, WSParameters parametros, int requestTimeout = 60000) {

            WSResult WSresultado = new WSResult();

            try {
                var query = WSParameters.buildParametersString(apiKey, parametros);

                Uri uri = new Uri(baseURL + query);
                WebRequest webRequest = WebRequest.CreateDefault(uri);
                webRequest.Timeout = requestTimeout;
                webRequest.Method = "GET";

                // GetResponse runs inside the try, so a timeout or a failed connection turns into
                // an error result rather than an exception.
                WebResponse response = webRequest.GetResponse();
                if (response == null) return null;

                HttpWebResponse httpWebResponse = response as HttpWebResponse;

                switch (httpWebResponse.StatusCode) {
                    case HttpStatusCode.Forbidden:
                        WSresultado.ErrorOcurred = true;
                        WSresultado.ErrorMessage = "Pedido: Acesso negado.";
                        return WSresultado;
                    case HttpStatusCode.InternalServerError:
                        WSresultado.ErrorOcurred = true;
                        WSresultado.ErrorMessage = "Pedido: Erro no servidor.";
                        return WSresultado;
                    case HttpStatusCode.OK:
                        string result = null;
                        // recebe a resposta do servidor
                        using (Stream receiveStream = httpWebResponse.GetResponseStream()) {
                            // The body is read as UTF-8 whatever charset the server declares.
                            StreamReader readStream =
                                new StreamReader(receiveStream, Encoding.UTF8);
                            result = readStream.ReadToEnd();
                        }

                        // Deserialization errors are caught below and reported through the
                        // exception message.
                        var WSresponse = Newtonsoft.Json.JsonConvert.DeserializeObject<WSResponse>(result);

                        WSresultado.ErrorOcurred = false;
                        WSresultado.WSResponse = WSresponse;
                        return WSresultado;
                    default:
                        WSresultado.ErrorOcurred = true;
                        WSresultado.ErrorMessage = "Pedido desconhecido.";
                        return WSresultado;
                }
            } catch (Exception e) {
                // The exception text ends up in ErrorMessage, which ProcessImportActive or
                // ProcessDeleteInactive then logs.
                WSresultado.ErrorOcurred = true;
                WSresultado.ErrorMessage = "Ocorreu uma excepção no processamento do pedido: " + e.Message;
                return WSresultado;
            }
        }
    }
}
