/*
 * Pulls changed user records page by page from a JSON HTTP endpoint and imports them into the
 * local user store. SyncDalviro is the entry point and calls SyncUtilizadores only once the
 * configured number of minutes has passed since the last successful run. SyncUtilizadores reads
 * the "LastExportAPIAD" config value as the lower time bound and fixes the upper bound at its
 * start time. It then requests pages through GetUtilizadores, which builds the query string with
 * GetParametros and deserializes the body into Utilizadores. Each returned Dados goes to
 * ImportarUtilizador, which creates or updates a Utilizador, maps its type with GetByClasse and
 * links a group keyed by categoria. The upper bound is stored as the next lower bound only after
 * an empty page ends the loop.
 */
using System;
using System.Net;
using System.IO;
using QuabeLor.Business;
using QuabeLor.Business;
using QuabeLor.Data.Sige3;
using QuabeLor.Applications;
using BusinessLayer;
using BusinessLayer.ViewModels;
using System.Collections.Generic;
using Newtonsoft.Json;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using System.Web;

namespace QuabeLor.Partners.APIID
{
    /// <summary>
    /// JSON envelope for one page: data holds the user records and meta the paging values, matched
    /// by Newtonsoft to the property names as written. The loop in SyncUtilizadores stops on an
    /// empty data list and does not read meta.
    /// </summary>
    class Utilizadores
    {
        public List<Dados> data { get; set; }
        public Pagination meta { get; set; }
    }
    /// <summary>
    /// Paging values are kept as strings exactly as the JSON carries them.
    /// </summary>
    public class Pagination
    {
        public string total { get; set; }
        public string count { get; set; }
        public string perPage { get; set; }
        public string currentPage { get; set; }
        public string totalPages { get; set; }
    }
    /// <summary>
    /// One user record from the endpoint. ImportarUtilizador reads id, login, email, tipo,
    /// nomeCompleto, primeiroNome, ultimoNome and categoria.
    /// </summary>
    public class Dados
    {
        public string id { get; set; }
        public string login { get; set; }
        public string email { get; set; }
        public string tipo { get; set; }
        public string nomeCompleto { get; set; }
        public string primeiroNome { get; set; }
        public string ultimoNome { get; set; }
        public string nomeAfetacao { get; set; }
        public string localAfetacao { get; set; }
        public string cacifo { get; set; }
        public string extensao { get; set; }
        public string gabinete { get; set; }
        public string categoria { get; set; }
        public string fotoUrl { get; set; }
        public string modificadoEm { get; set; }
    }
    public class SyncAPIAD
    {
        /// <summary>
        /// Starts at DateTime.MinValue, so the first SyncDalviro call always runs a sync.
        /// </summary>
        DateTime _lastsyncUser = new DateTime();
        /// <summary>
        /// Users counted across all pages of one run, reset at its start and reported in the final
        /// log line.
        /// </summary>
        int totalusers = 0;
        /// <summary>
        /// Reset at the start of each run and reported in the final log line beside totalusers.
        /// </summary>
        int totalcomobrigatorios = 0;
        public void SyncDalviro()
        {
            // With APIADTempoUtilizadores = 30 and a last success at 10:00, a call at 10:20 does
            // nothing and a call at 10:31 syncs. _lastsyncUser is set only on success, so after a
            // failed run the next call tries again.
            if (_lastsyncUser.AddMinutes(MioApplication.SIGE.Params.Integracoes.APIADTempoUtilizadores) < DateTime.Now)
                SyncUtilizadores();
        }
        private Boolean SyncUtilizadores()
        {
          
            totalusers = 0;
            totalcomobrigatorios = 0;

            int i = 0;

            ConfigParamList _cpl = new ConfigParamList(MioApplication.Database);
            _cpl.SelectByChave("LastExportAPIAD");

            // Captured once so every page shares the same upper bound and the stored watermark
            // equals it; records changed after this moment come in the next run.
            DateTime today = MioApplication.Now;
            ConfigParam _param = _cpl.FirstOrDefault();

            string _ultimadata = "";

            // With no stored value the lower bound is far in the past, so the first run requests
            // every user. The format matches the one written back below.
            if (_param == null)
                _ultimadata = new DateTime(1900, 1, 1).ToString("yyyy-MM-dd HH:mm:ss");
            else
                _ultimadata = _param.Valor;

            // Pages start at 1 with 100 users each. An empty page ends the loop. A page lost to a
            // request error stops the sync without storing the watermark.
            while (true)
            {
                i++;
                Utilizadores lstusr = GetUtilizadores(i, 100, MioApplication.SIGE.Params.Integracoes.APIADBaseUtilizadores, _ultimadata , today);
                MioApplicationBase.Log("Importação utilizadores APIAD: " + (lstusr == null || lstusr.data == null ? 0 : lstusr.data.Count).ToString() + " pagina: " + i.ToString(), System.Diagnostics.EventLogEntryType.Warning);
                // Null means an exception, a non-OK status or a body that deserialized to null.
                // Returning here leaves the watermark and _lastsyncUser untouched, so the next run
                // starts from the same lower bound; users imported from earlier pages stay saved.
                if (lstusr == null)
                {
                    return false;
                }
                if (lstusr.data == null || lstusr.data.Count == 0)
                {
                    break;
                }
                
                foreach (Dados user in lstusr.data)
                {
                   
                    ImportarUtilizador(user);
                }

                totalusers += lstusr.data.Count;
            }

            // On the first run there is no config row yet, so one is created and then inserted by
            // UpdateOrInsert.
            if (_param == null) 
                _param = new ConfigParam(MioApplication.Database);
            
            _param.Chave = "LastExportAPIAD";
            // Written in the same format the query uses. Both bounds are inclusive, so a record
            // stamped exactly at this moment is fetched again next run.
            _param.Valor = (today).ToString("yyyy-MM-dd HH:mm:ss");
            _param.UpdateOrInsert();

            MioApplicationBase.Log("Importação utilizadores APIAD: " + totalusers.ToString() + " utilizadores " + totalcomobrigatorios.ToString() + " com campos obrigatórios preenchidos", System.Diagnostics.EventLogEntryType.Warning);
            _lastsyncUser = System.DateTime.Now;
            return true;
        }
        /// <summary>
        /// Returns null for a null record or a failed save, and the saved user otherwise;
        /// SyncUtilizadores ignores the result.
        /// </summary>
        private Utilizador ImportarUtilizador(Dados user)
        {

            if (user == null)
            {
                MioApplicationBase.Log("Importação utilizadores APIAD: user null", System.Diagnostics.EventLogEntryType.Warning);
                return null;
            }
            

            UtilizadorTipos _type = GetByClasse(user.tipo);
            // The user is found by login converted to a number. The second lookup is passed after
            // the save to LogCreateOrUpdate as the prior state.
            Utilizador _user = Utilizador.GetByProcessoTipo(MioConv.ToLong(user.login), 0);

            Utilizador _userbefore = Utilizador.GetByProcessoTipo(MioConv.ToLong(user.login), 0);

            if (_user== null)
            {
                _user = new Utilizador(MioApplication.Database);
                // ExternalID is set only for new users; existing users keep theirs.
                _user.ExternalID = user.id;
            }
          
            _user.NomeCompleto= user.nomeCompleto;
            // Nome is built from first and last name joined by one space, while nomeCompleto is
            // stored separately.
            _user.Nome = user.primeiroNome + " " + user.ultimoNome;
            _user.Tipo = _type;
            _user.Email = user.email;
            _user.Processo = MioConv.ToLong(user.login);

            // A result of zero or less counts as a failure; the error is logged and the group step
            // is skipped.
            if (_user.UpdateOrInsert() <= 0)
            {
                MioApplicationBase.Log("Erro a criar utilizador: " + _user.ErrorMsg() );
                return null;
            }
            else
            {
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(_userbefore, _user);
            }

            // The group is found by categoria used as an external id. If none exists and categoria
            // is non-empty, a group is created whose name and external id are both categoria and
            // whose type is the user's type cast by number. An empty categoria links no group.
            UtilizadorGrupo _grupo = UtilizadorGrupo.GetByExternalID(user.categoria);

            if (_grupo == null)
            {
                if (!String.IsNullOrEmpty(user.categoria))
                {

                    _grupo = new UtilizadorGrupo(MioApplication.Database);
                    _grupo.Nome = user.categoria;
                    _grupo.ExternalID = user.categoria;
                    _grupo.Tipo = (QuabeLor.Types.Enums2.UtilizadorGrupoTipos)_type;
                    _grupo.UpdateOrInsert();

                    _user.Grupos.AddGrupo(_grupo);
                }
            }
            else
            {
                _user.Grupos.AddGrupo(_grupo);
            }
            
            return _user;

        }

        /// <summary>
        /// Returns null on any exception (logged with its stack), on a non-OK status or on JSON
        /// that deserializes to null. The Authorization header is sent exactly as configured.
        /// </summary>
        private Utilizadores GetUtilizadores(int page, int total ,string basedn, string ultimadata, DateTime dataactual )
        {
            try
            {
               
               // The full URL is logged before the request; the request builds the same query
               // string again.
               string _completo = MioApplication.SIGE.Params.Integracoes.APIADServer + "?" + GetParametros(page, total, basedn, ultimadata, dataactual);

                MioApplicationBase.Log(_completo);

                WebRequest myRequest = WebRequest.CreateDefault(new Uri(MioApplication.SIGE.Params.Integracoes.APIADServer + "?" + GetParametros(page, total, basedn, ultimadata, dataactual)));
                // 30 000 ms, so a request gets 30 seconds before it throws and is caught below.
                myRequest.Timeout = 30000;
                myRequest.Method = "GET";
                myRequest.ContentType = "application/json; charset=UTF-8";
                myRequest.Headers.Add("Authorization", MioApplication.SIGE.Params.Integracoes.APIADAutoriation);

                Utilizadores _alunos = null;

                WebResponse myResponse = myRequest.GetResponse();
                if (myResponse == null)
                    return null;

                HttpWebResponse response = myResponse as HttpWebResponse;

                if (response.StatusCode == HttpStatusCode.OK)
                {

                    // The reader detects the encoding from a byte order mark and otherwise reads
                    // UTF-8.
                    using (TextReader tr = new StreamReader(response.GetResponseStream(), true))
                    {                        
                        _alunos = JsonConvert.DeserializeObject<Utilizadores>(tr.ReadToEnd());
                    }

                    if (_alunos == null)
                        return null;

                    return _alunos;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("SyncDalviro|" + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return null;
            }
        }
        /// <summary>
        /// Exact, case-sensitive match: "Docente" gives Professor, while "docente", null or any
        /// other text gives Outros.
        /// </summary>
        private UtilizadorTipos GetByClasse(string classe)
        {

            switch (classe)
            {

                case "Estudante": return UtilizadorTipos.Aluno;
                case "Funcionario": return UtilizadorTipos.Funcionario;
                case "Docente": return UtilizadorTipos.Professor;
                default: return UtilizadorTipos.Outros;
            }
        }
        private String GetParametros(int page, int total, string basedn, string ultimadata, DateTime dataactual)
        {

            // Mongo-style filter on modificadoEm between the two bounds, both inclusive.
            // ultimadata is inserted as given, so it must already be in the yyyy-MM-dd HH:mm:ss
            // form.
            string _query = "{ \"modificadoEm\": { \"$gte\": \"" + ultimadata + "\",\"$lte\": \"" + dataactual.ToString("yyyy-MM-dd HH:mm:ss") + "\" } }";           
            // Each value is URL-encoded; page 3 with 100 per page adds "&page=3&perPage=100", and
            // the filter text after q= is fully escaped.
            string _parametros = "basedn=" + HttpUtility.UrlEncode(basedn) +
                "&page=" + HttpUtility.UrlEncode(page.ToString()) +
                "&perPage=" + HttpUtility.UrlEncode(total.ToString()) +
                "&q=" + HttpUtility.UrlEncode(_query);

            return _parametros;
        }
    }
}
