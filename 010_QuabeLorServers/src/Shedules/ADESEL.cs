/*
 * Maps one directory user entry onto the shared user fields of ADProxy and, in a separate
 * scheduled pass, marks stored users inactive when their directory entry can no longer be found.
 * Load reads attributes through the base GetString/GetLong helpers and records each field it sets
 * with AdiconarCampo. It may also insert a missing user class into the database.
 * AddCustomProperties then copies the three codes kept in private properties onto a user.
 * DesativaUtilizadoresApagadosLDAP sends every stored user through UserInAD, whose three counters
 * build up on the instance and feed the final log message.
 */
using System;
using System.DirectoryServices;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Cartoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Armazems;
using QuabeLor.Types.Enums2;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Schedule;
using QuabeLor.Business;
using QuabeLor.Applications;
using QuabeLor.Business.Licences;
using QuabeLor.Business.Salas;

namespace QuabeLor.Servers.Shedules
{
    public class ADESEL : ADProxy
    {
        /// <summary>
        /// Codes read by Load and written out only by AddCustomProperties, so that method must run
        /// after a successful Load on the same instance.
        /// </summary>
        string CodigoAluno { get; set; }
        string CodigoDocente { get; set; }
        string CodigoCurso { get; set; }
        /// <summary>
        /// Counters for UserInAD outcomes; they only grow, so a reused instance reports totals
        /// across calls.
        /// </summary>
        int FindCount = 0;
        int NotFindCount = 0;
        int NotFromAd = 0;

        public ADESEL(DirectoryEntry entry, Dominio dominio)
            : base(entry, dominio)
        {

        }

        public override void Init()
        {

        }

        public override LoadResult Load()
        {
            // The process number comes from extensionAttribute14; an entry whose value converts to
            // 0 is rejected before any field is recorded.
            Processo = GetLong("extensionAttribute14");
            if (Processo == 0)
                return LoadResult.error;
            AdiconarCampo("Processo");
            ExternalID = Processo.ToString();
            AdiconarCampo("ExternalID");
            Utilizador = Utilizador.GetByProcessoTipo(Processo, 0);
            string description = GetString("Description");
            // The same description string drives Tipo here, and also the class name below through
            // GetClasse whenever the course code matches neither special case.
            Tipo = GetTipo(description);
            AdiconarCampo("Tipo");
            WindowsUserName = GetString("sAMAccountName");
            AdiconarCampo("WindowsUserName");
            NomeCompleto = GetString("name");
            AdiconarCampo("NomeCompleto");
            NomeCurto = GetString("displayName");
            AdiconarCampo("NomeCurto");
            // Card number and NIF both reuse the process number, e.g. process 12345 gives card
            // 12345 and NIF "12345".
            NCartao = Processo;
            AdiconarCampo("NCartao");
            NIF = Processo.ToString();
            AdiconarCampo("NIF");
            Email = GetString("mail");
            AdiconarCampo("Email");

            string tipoPensao = "";
            // extensionAttribute1 is also stored as CodigoCurso below; two specific values pick a
            // fixed class name, and any other value falls back to the class derived from the
            // description.
            switch (GetString("extensionAttribute1"))
            {
                case "9500":
                    tipoPensao = "Aluno Licenciatura";
                    break;

                case "50":
                    tipoPensao = "Residente Externo";
                    break;

                default:
                    tipoPensao = GetClasse(description);
                    break;
            }

            // Finds the class by name and inserts it when absent, so each distinct class name gets
            // one row, created on first use.
            UtilizadorClasse utilizadorClasse = UtilizadorClasseList.SelectByName(Sige3AppBase.Database, tipoPensao);
            if(utilizadorClasse == null)
            {
                utilizadorClasse = new UtilizadorClasse(Sige3AppBase.Database);
                utilizadorClasse.Nome = tipoPensao;
                utilizadorClasse.Insert();
            }
            Classe = utilizadorClasse;
            AdiconarCampo("Classe");

            // The group is derived from Tipo, so a description matching none of the three known
            // strings lands in the external group.
            Grupo = GetGrupoAtravesTipo(Tipo);
            AdiconarCampo("Grupo");

            // Every loaded user is set active; deactivation happens only in
            // DesativaUtilizadoresApagadosLDAP.
            Estado = UtilizadorEstados.Activo;
            AdiconarCampo("Estado");

            CodigoAluno = GetString("extensionAttribute4");
            AdiconarCampo("CodigoAluno");
            CodigoDocente = GetString("employeeType");
            AdiconarCampo("CodigoDocente");
            CodigoCurso = GetString("extensionAttribute1");
            AdiconarCampo("CodigoCurso");

            return LoadResult.ok;
        }

        /// <summary>
        /// Maps the three known description strings to class names; anything else, including null,
        /// becomes "Outro".
        /// </summary>
        private string GetClasse(string p)
        {
            switch(p)
            {
                case "Funcionario da PRIVIVEL":
                    return "Funcionário";
                case "Docente da PRIVIVEL":
                    return "Professor";
                case "Estudante da PRIVIVEL":
                    return "Aluno";
                default:
                    return "Outro";
            }
        }

        private UtilizadorTipos GetTipo(string p)
        {
            if (p == null)
                return UtilizadorTipos.Todos;
            switch (p)
            {
                case "Funcionario da PRIVIVEL":
                    return UtilizadorTipos.Funcionario;
                case "Docente da PRIVIVEL":
                    return UtilizadorTipos.Professor;
                case "Estudante da PRIVIVEL":
                    return UtilizadorTipos.Aluno;
                default:
                    return UtilizadorTipos.Visitante;
            }
        }

        private UtilizadorGrupoTipos GetGrupoAtravesTipo(UtilizadorTipos p)
        {
            switch(p)
            {
                case UtilizadorTipos.Aluno:
                    return UtilizadorGrupoTipos.Aluno;
                case UtilizadorTipos.Funcionario:
                    return UtilizadorGrupoTipos.Funcionarios;
                case UtilizadorTipos.Professor:
                    return UtilizadorGrupoTipos.Professores;
                default:
                    return UtilizadorGrupoTipos.Externos;
            }
        }

        public override bool IgnoreUser(Utilizador user)
        {
            return false;
        }

        /// <summary>
        /// Users for whom UserInAD answers false are set inactive and saved one by one; users not
        /// tied to a domain stay untouched because UserInAD answers true for them.
        /// </summary>
        public override bool DesativaUtilizadoresApagadosLDAP(ScheduleTasks task)
        {
            UtilizadorList lista = UtilizadorList.SelectAll(Sige3AppBase.Database);
            lista.ForEach((p) =>
            {
                if (!UserInAD(p))
                {
                    p.Estado = UtilizadorEstados.Inactivo;
                    p.Update();
                }
            });
            // One log row per run records the three counters.
            ScheduleLog log = new ScheduleLog(Sige3AppBase.Database);
            log.refScheduleTasks = task.ID;
            log.Data = DateTime.Now;
            log.Mensagem = "Utilizadores Encontrados: " + FindCount.ToString() + " Não encontrados: " + NotFindCount.ToString() + " Não pertencem a AD: " + NotFromAd.ToString();
            log.Insert();
            return true;
        }

        /// <summary>
        /// Answers true when the user has no domain, when exactly one directory user carries the
        /// process number, or when several do (logged as a repeated process); only zero matches
        /// returns false. Every outcome except the repeated case bumps one counter.
        /// </summary>
        public bool UserInAD(Utilizador usr)
        {
            if(usr.Custom == null || usr.Custom.refDominio == 0)
            {
                ++NotFromAd;
                return true;// nao faz parte
            } 
            // Opens a new directory connection per user from the domain's stored path and
            // credentials; the path is appended after a space and slash, e.g. domain value D and
            // path P give "D /P".
            Dominio dominio = Dominio.GetByID(usr.Custom.refDominio);
            string Caminho = dominio.Caminho;
            string SetCaminho = string.Format(" /" + Caminho);
            using (DirectoryEntry de = new DirectoryEntry(dominio.Dominio + SetCaminho, dominio.Username, dominio.Pass))
            {
            // The search is not disposed: under Mono its Dispose unbinds the connection and then aborts the connection's
            // reader thread, which the unbind has just ended, so now and then the task failed (NullReferenceException)
            // or the runtime aborted the service. The directory closes the idle connection.
            DirectorySearcher ds = new DirectorySearcher(de);
            // Matches user objects whose extensionAttribute14 equals the process number, the same
            // attribute Load reads.
            ds.Filter = "(&(objectClass=user)(extensionAttribute14=" + usr.Processo.ToString() + "))";
            using (SearchResultCollection resultados = ds.FindAll())
            if (resultados.Count == 1)
            {
                ++FindCount;
                return true;
            }
            // The search runs again to test for more than one match; reaching here means the first
            // count was not 1.
            using (SearchResultCollection resultados = ds.FindAll())
            if (resultados.Count > 1)
            {
                MioApplicationBase.Log("Processo Repetido/Inválido: " + usr.Processo.ToString());
                return true;
            }
            ++NotFindCount;
            return false;
            }
        }

        /// <summary>
        /// Copies the codes from the last Load; a non-empty teacher code takes precedence over the
        /// student code for Codigo. Load must have run first, since before it CodigoDocente is
        /// null.
        /// </summary>
        public override void AddCustomProperties(Utilizador utilizador)
        {
            utilizador.Custom.CodigoAluno = CodigoAluno;
            utilizador.Custom.CodigoDocente = CodigoDocente;
            utilizador.Custom.CodigoCurso = CodigoCurso;
            if (CodigoDocente.Length > 0)
                utilizador.Codigo = CodigoDocente;
            else
                utilizador.Codigo = CodigoAluno;
        }
    }
}
