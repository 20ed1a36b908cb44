/*
 * Reads users page by page from the BRATERIA REST service and copies them into local users, cards
 * and groups. Sync builds the client and then calls SyncUtilizadores, which reads the last import
 * time from the config key "LastImportBRATERIA" and passes it to every page request. It stops at
 * the first empty page, saves the start time as the new import time and writes a summary to the
 * schedule log. SyncUser processes one record and shares the counter fields. Those fields and the
 * page number are set only when the instance is created, so they add up across repeated Sync
 * calls.
 */
using System;
using System.Text;
using QuabeLor;
using QuabeLor.Applications;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Data;
using QuabeLor.Forms;
using System.Windows.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.BusinessLayer;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;

namespace QuabeLor.Partners.BRATERIA
{
    public class syncBRATERIA
    {
        /// <summary>
        /// Set by Sync, so SyncUtilizadores must not run before Sync.
        /// </summary>
        private BRATERIA_REST service;
        /// <summary>
        /// Counts every record on every fetched page, including skipped ones, so the summary's
        /// updated count is this minus totalInserted.
        /// </summary>
        private int totalusers = 0;
        /// <summary>
        /// Raised for a non-numeric PROCESSO, inside CamposObrigatorios for missing fields, and
        /// when UpdateOrInsert fails.
        /// </summary>
        private int userComErro = 0;
        /// <summary>
        /// Raised as soon as no stored user is found, before validation, so a new record that is
        /// then rejected still counts here.
        /// </summary>
        private int totalInserted = 0;
        private int inativos = 0;
        private int desativados = 0;
        /// <summary>
        /// Incremented before each request, so the first request asks for page 1.
        /// </summary>
        private int page = 0;
        private const string chaveBRATERIA = "ProcessaBRATERIA";

        public void Sync(string url, string username, string passwd)
        {
            MioApplicationBase.Log("SYNC BRATERIA");

            service = new BRATERIA_REST(username, passwd);
            SyncUtilizadores( url);
        }

        protected QuabeLor.Business.Salas.ScheduleTasks GetBRATERIATask()
        {
            return QuabeLor.Business.Salas.ScheduleTasks.GetByChave(Sige3AppBase.Database, chaveBRATERIA);
        }

        /// <summary>
        /// The stored time is only advanced when every page finishes, because any exception skips
        /// the save below.
        /// </summary>
        private void SyncUtilizadores(string url)
        {
            try
            {
                MioApplicationBase.Log("LOG 1");
                ConfigParamList list = new ConfigParamList(Sige3AppBase.Database);
                list.SelectByChave("LastImportBRATERIA");
                // Taken before any page is fetched, and this start time, not the finish time,
                // becomes the next starting point.
                DateTime lastupdate = Sige3AppBase.Now;
                ConfigParam par = list.FirstOrDefault();
                // With no stored value, 1900-01-01 gives "19000101000000" and a full import; a
                // stored "yyyy-MM-dd HH:mm:ss" value is parsed and turned into the same 14-digit
                // form.
                string d1 = par == null ? new DateTime(1900, 1, 1).ToString("yyyyMMddHHmmss") : DateTime.Parse(par.Valor).ToString("yyyyMMddHHmmss");
                MioApplicationBase.Log("LOG 2");
                while (true)
                {
                    page++;
                    var result = this.service.GetResult(page, d1, url);
                    if (result.Count == 0) { break; }
                    // SyncUser rethrows its errors, so one failing record ends the whole import.
                    foreach (USER_BRATERIA user in result) SyncUser(user);
                    this.totalusers += result.Count;
                }
                MioApplicationBase.Log("LOG Impor Users Correu bem");
                if (par == null) par = new QuabeLor.Business.ConfigParam(Sige3AppBase.Database);
                par.Chave = "LastImportBRATERIA";
                par.Valor = lastupdate.ToString("yyyy-MM-dd HH:mm:ss");
                par.UpdateOrInsert();
                // Updated is derived, e.g. 120 records with 20 inserted gives "Atualizados: 100",
                // which also counts skipped and failed records.
                QuabeLor.Business.Schedule.ScheduleLog.Log(QuabeLor.Business.Schedule.ScheduleLogTipo.Info, GetBRATERIATask(), "Utilizadores BRATERIA", "Importados: " + totalInserted.ToString() + ", Atualizados: " + (totalusers - totalInserted).ToString() + " Erros: " + userComErro.ToString() + " Utilizadores Inativos: "  + inativos.ToString() + " Utilizadores Desativados: " + desativados.ToString());
                MioApplicationBase.Log("Importação utilizadores BRATERIA: " + this.totalusers.ToString() + " utilizadores ",  System.Diagnostics.EventLogEntryType.Warning);
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log(ex.ToString(),  System.Diagnostics.EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Looks up the user by PROCESSO and type, then either deactivates it, skips it, or updates
        /// it and makes sure its card and group exist.
        /// </summary>
        private void SyncUser(USER_BRATERIA user)
        {
            try
            {
                if (user == null) return;
                // An unknown or null TIPO becomes Outros, and the type is part of the lookup key,
                // so one PROCESSO under two types gives two users.
                UtilizadorTipos utztype = GetTipo(user.TIPO);


                long processo;
                // An empty or non-numeric PROCESSO counts as both an error and inactive, and
                // nothing is written.
                if (!long.TryParse(user.PROCESSO, out processo))
                {
                    //inativo por não cumprir os campos obrigatórios
                    this.userComErro++;
                    inativos++;
                    return;
                }
                // Two separate loads: utilizador_after is never changed and keeps the stored state
                // (null for a new user), while utilizador_before receives the changes;
                // LogCreateOrUpdate compares the two.
                Utilizador utilizador_after = Utilizador.GetByProcessoTipo(processo, (int)utztype);
                Utilizador utilizador_before = Utilizador.GetByProcessoTipo(processo, (int)utztype);

                if (utilizador_before == null)
                {
                    utilizador_before = new Utilizador(Sige3AppBase.Database);
                    utilizador_before.NContribuinte = "999999990";
                    this.totalInserted++;
                }
                else if (user.ESTADO == "0")
                {
                    //esse processo existe, logo tem de ser desativado não importado ou atualizado
                    utilizador_before.Estado = UtilizadorEstados.Inactivo;
                    utilizador_before.Update();
                    desativados++;
                    return;
                }

                // When CamposObrigatorios fails it has already raised userComErro.
                if (!CamposObrigatorios(user) || user.ESTADO.Equals("0"))
                {
                    //inativo por não cumprir os campos obrigatórios
                    inativos++;
                    return;
                }
                    

                utilizador_before.NomeCompleto = user.NOME;
                utilizador_before.Email = user.EMAIL;
                utilizador_before.ExternalID = user.PROCESSO;
                utilizador_before.WindowsUserName = user.USERNAME;
                if (!String.IsNullOrEmpty(user.NIF))
                    utilizador_before.NContribuinte = user.NIF;
                // This cannot throw, because the same string passed TryParse above.
                utilizador_before.Processo = long.Parse(user.PROCESSO);
                utilizador_before.Tipo = utztype;

                utilizador_before.Estado = UtilizadorEstados.Activo;

                UtilizadorClasse utzclasse = null;
                long t;
                // A numeric class is looked up by ID, and if nothing is found the user's current
                // class is kept; a non-numeric one is found by name or created, so later records
                // reuse it.
                if (long.TryParse(user.CLASSE, out t))
                {
                    //vai buscar a classe numérica
                    utzclasse = UtilizadorClasse.Select(Sige3AppBase.Database, t);
                }
                else
                {
                    //vai buscar pelo nome
                    utzclasse = UtilizadorClasseList.SelectByName(Sige3AppBase.Database, GetClasse(user.CLASSE));
                    if (utzclasse == null)
                    {
                        utzclasse = new UtilizadorClasse(Sige3AppBase.Database);
                        utzclasse.Nome = GetClasse(user.CLASSE);
                        utzclasse.Insert();
                    }
                }


                if (utzclasse != null)
                    utilizador_before.refUtilizadorClasse = utzclasse.ID;

                // A result of zero or less counts as a failure, but the card and group steps still
                // run.
                long result = utilizador_before.UpdateOrInsert();


                if (result <= 0)
                {

                    MioApplicationBase.Log("SyncBRATERIA: erro a actualizar utilizador " + utilizador_before.ErrorMsg());
                    this.userComErro++;
                }
                else
                {
                    global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogCreateOrUpdate(utilizador_after, utilizador_before);

                }

                Cartao cartao = utilizador_before.Cartao;
                // A new card starts inactive, with validity off and the process number as card
                // number.
                if (cartao == null)
                {
                    cartao = new Cartao(Sige3AppBase.Database)
                    {
                        Tipo = CartaoTipo.Default,
                        Estado = Types.Enums2.CartaoEstados.Inativo,
                        CardNumber = long.Parse(user.PROCESSO),
                        refUtilizador = utilizador_before.ID,
                        ValidadeActiva = false
                    };

                }

                UtilizadorGrupo gr;
                if (!String.IsNullOrEmpty(user.SerialCartao))
                {
                    // The decimal serial is written as hex with its byte order reversed, e.g.
                    // 305419896 gives "12345678" and then "78563412"; values from 4294967295
                    // upward use 14 hex digits. A non-numeric serial throws and ends the import.
                    long ll = Convert.ToInt64(user.SerialCartao);
                    string hex = "";
                    if (ll < (long)UInt32.MaxValue)
                        hex = ll.ToString("X8");
                    else
                        hex = ll.ToString("X14");
                    string hexinverted = "";
                    for (int a = 2; a <= hex.Length; a = a + 2)
                    {
                        hexinverted = hexinverted + hex.Substring(hex.Length - a, 2);
                    }
                    cartao.Serial = hexinverted;
                }
                // The card is saved whether or not a serial arrived.
                cartao.UpdateOrInsert();

                //se for ativo e a data de expiração for menor que a atual, faz update à data de expiração (se o cartão não tiver expirado o valor vai ser o mesmo) para renovar o cartão
                if (user.ESTADO == "1" && cartao != null && cartao.DataValidade < Sige3AppBase.Now && cartao.ValidadeActiva)
                {
                    cartao.DataValidade = Sige3AppBase.Now.AddYears(1);
                    cartao.UpdateOrInsert();
                }

                // With an empty TIPO the lookup uses "Outros", and the user joins that group only
                // if it already exists, because the return below stops the group from being
                // created.
                gr = UtilizadorGrupo.GetByExternalID(this.getGrupoFromTipo(user.TIPO));
                if (gr == null)
                {

                    if (String.IsNullOrEmpty(user.TIPO)) return;
                    gr = new UtilizadorGrupo(Sige3AppBase.Database)
                    {
                        Nome = this.getGrupoFromTipo(user.TIPO),
                        ExternalID = this.getGrupoFromTipo(user.TIPO),
                        Tipo = (QuabeLor.Types.Enums2.UtilizadorGrupoTipos)GetTipo(user.TIPO)
                    };
                    gr.UpdateOrInsert();
                    utilizador_before.Grupos.AddGrupo(gr, "LDAP");
                }
                else
                    utilizador_before.Grupos.AddGrupo(gr, "LDAP");

            }
            catch (Exception)
            {
                // The error is rethrown after logging, so SyncUtilizadores stops and keeps the old
                // import time.
                MioApplicationBase.Log("SyncBRATERIA:SyncUser erro", System.Diagnostics.EventLogEntryType.Error);
                throw;
            }
        }

        /// <summary>
        /// Accepts the same inputs as GetTipo, and null or unknown text falls to "Outros".
        /// </summary>
        private string getGrupoFromTipo(string p)
        {

            switch (p)
            {
                case "Aluno": return "Alunos";
                case "Professor": return "Professores";
                case "Funcionário": return "Funcionários";
                case "Outro": return "Visitantes";
                default: return "Outros";
            }
        }

        private UtilizadorTipos GetTipo(string p)
        {
            switch (p)
            {
                case "Aluno": return UtilizadorTipos.Aluno;
                case "Professor": return UtilizadorTipos.Professor;
                case "Funcionário": return UtilizadorTipos.Funcionario;
                case "Outro": return UtilizadorTipos.Visitante;
                default: return UtilizadorTipos.Outros;
            }
        }

        /// <summary>
        /// Maps class codes to class names; any other text gives "Outro".
        /// </summary>
        private string GetClasse(string p)
        {
            switch (p)
            {
                case "1": return "Alunos SelneNix (1º e 2º Ciclo)";
                case "2": return "Externos (Outros Utentes Autorizados)";
                case "3": return "Funcionários SelneNix";
                case "5": return "Outros Estudantes Autorizados";
                case "9": return "Alunos ZalvoVel (3º Ciclo)";
                default: return "Outro";
            }
        }

        /// <summary>
        /// Checks eight fields (not SerialCartao) and raises userComErro as a side effect when any
        /// is null or empty.
        /// </summary>
        private bool CamposObrigatorios(USER_BRATERIA user)
        {
            if (string.IsNullOrEmpty(user.PROCESSO) || string.IsNullOrEmpty(user.NOME)
                || string.IsNullOrEmpty(user.USERNAME) || string.IsNullOrEmpty(user.NIF) || string.IsNullOrEmpty(user.EMAIL)
                    || string.IsNullOrEmpty(user.ESTADO) || string.IsNullOrEmpty(user.TIPO) || string.IsNullOrEmpty(user.CLASSE))
            {
                this.userComErro++;
                return false;
            }
            return true;
        }

        private Encoding encoding = Encoding.UTF8;
    }
}
