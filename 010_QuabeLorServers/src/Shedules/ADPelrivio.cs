/*
 * Imports Active Directory user entries into the local user table and deactivates local users
 * whose directory account is gone or disabled. Load reads one directory entry's attributes into
 * the proxy's properties. It rejects entries without an employee number or with a placeholder
 * external ID, and resolves a user class from the study-program attribute or the employee type.
 * When a local user with the same external ID and type exists, Load overwrites that user and its
 * card. DesativaUtilizadoresApagadosLDAP runs every local user through UserInAD, which queries the
 * configured domains and updates three counters that end up in a schedule log entry.
 */
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Types;
using QuabeLor.Data.Sige3;
using System;
using System.DirectoryServices;
using static QuabeLor.Business.MioApplication;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Salas;
using QuabeLor.Applications;

namespace QuabeLor.Servers.Shedules
{
    public class ADPelrivio : ADProxy
    {
        /// <summary>
        /// Counters filled by UserInAD and written by DesativaUtilizadoresApagadosLDAP; they are
        /// only ever incremented, so the logged totals cover every check made on this instance.
        /// </summary>
        private int _findCount;
        private int _notFindCount;
        private int _notFromAd;

        public ADPelrivio(DirectoryEntry entry, Dominio dominio) : base(entry, dominio)
        {
        }

        public override void Init()
        {
        }

        public override LoadResult Load()
        {
            // Each property read is followed by an AdiconarCampo call naming that property; keep
            // the two paired when adding or renaming fields.
            Codigo = GetString("employeeID");
            AdiconarCampo("Codigo");
            
            Processo = GetLong("employeeNumber");
            // A zero employee number rejects the entry before anything else is read; NCartao comes
            // from the same attribute below, so it is never zero past this point.
            if (Processo == 0) return LoadResult.error;

            ExternalID = GetString("extensionattribute10");
            // The external ID is the key for matching local users, so null, empty, "NULL", "0",
            // "1" and "2" are treated as not set and reject the entry.
            if (ExternalID == null || ExternalID.Equals("0") || ExternalID.Equals("1") || ExternalID.Equals("2") ||
                ExternalID == "" || ExternalID.Equals("NULL"))
                return LoadResult.error;


            string cateogory = GetString("employeeType");
            Tipo = GetTipo(cateogory);
            AdiconarCampo("Processo");
            AdiconarCampo("ExternalID");
            AdiconarCampo("Tipo");

            WindowsUserName = GetString("sAMAccountName");
            AdiconarCampo("WindowsUserName");
            NomeCompleto = GetString("Name");
            AdiconarCampo("NomeCompleto");
            NomeCurto = GetString("givenName");
            AdiconarCampo("NomeCurto");

            NCartao = GetLong("employeeNumber");
            AdiconarCampo("NCartao");

            NIF = GetString("extensionattribute11");
            // A missing fiscal number is replaced by a fixed default, so the field is never empty.
            if (string.IsNullOrEmpty(NIF)) NIF = "999999990";
            AdiconarCampo("NIF");

            Email = GetString("mail");
            AdiconarCampo("Email");

            // The class comes from the study-program attribute when present, otherwise from the
            // employee type; e.g. no extensionattribute12 and employeeType "Staff" gives
            // "Docentes/não Docentes e Investigadores".
            string classeName = string.IsNullOrEmpty(GetString("extensionattribute12")) ? GetClasseWithType(cateogory) : GetClasse(GetString("extensionattribute12"));
            var classe = UtilizadorClasseList.SelectByName(Sige3AppBase.Database, classeName);
            // Classes are looked up by name and inserted on first sight, so any name returned by
            // the mapping methods becomes a stored class, even for entries that end up not
            // updating a user.
            if (classe == null)
            {
                classe = new UtilizadorClasse(Sige3AppBase.Database);
                classe.Nome = classeName;
                classe.Insert();
            }
            Classe = classe;
            AdiconarCampo("Classe");

            Estado = UtilizadorEstados.Activo;
            AdiconarCampo("Estado");

            Utilizador = Utilizador.GetByExternalID(ExternalID);
            // With no local user for this external ID, the method returns ok without writing the
            // user here.
            if (Utilizador == null || Utilizador.ExternalID == null) return LoadResult.ok;

            // A type mismatch also returns ok and leaves the existing user unchanged.
            if (Utilizador.Tipo != Tipo) return LoadResult.ok;
            // A larger stored process number wins: stored 1200 and incoming 1100 returns igonre
            // with no changes, while incoming 1300 overwrites the user below.
            if (Utilizador.Processo > Processo) return LoadResult.igonre;
           
            Utilizador.Processo = Processo;
            Utilizador.ExternalID = ExternalID;
            Utilizador.Tipo = Tipo;
            Utilizador.WindowsUserName = WindowsUserName;
            Utilizador.NomeCompleto = NomeCompleto;
            Utilizador.Nome = NomeCurto;
            Utilizador.NContribuinte = NIF;
            Utilizador.Email = Email;
            Utilizador.refUtilizadorClasse = classe.ID;
            Utilizador.Estado = Estado;
            Utilizador.Codigo = Codigo ?? "";
            // Custom holds the domain link that UserInAD later checks; UpdateOrInsert writes it
            // whether or not the record exists yet.
            Utilizador.Custom.refDominio = Dominio.ID;
            Utilizador.Custom.UpdateOrInsert();

            try
            {
                // A first card is created only when the user has none. It is active, valid for
                // three years from now, numbered with the employee number, and tied to the default
                // establishment, or 0 when there is none.
                if (Utilizador.Cartoes.Count == 0 && NCartao != 0)
                {
                    var c = new Cartao(Sige3AppBase.Database);

                    c.refUtilizador = Utilizador.ID;
                    c.Estado = Types.Enums2.CartaoEstados.Activo;
                    c.Tipo = CartaoTipo.Default;
                    c.ValidadeActiva = true;
                    c.DataEmissao = Sige3AppBase.Now;
                    c.DataValidade = Sige3AppBase.Now.AddYears(3);
                    c.CardNumber = NCartao;
                    c.refEstablecimento = Establecimento.GetDefaultEntidade()?.ID ?? 0;
                    c.Insert();
                }
                else
                {
                    // Otherwise the number on the user's current card is overwritten.
                    Utilizador.Cartao.CardNumber = NCartao;
                    Utilizador.Cartao.Update();
                }
            }
            catch (Exception ex)
            {
                // Card failures are logged with the external ID and do not stop the user update
                // below.
                MioApplicationBase.Log("Erro Continue: " + ExternalID);
            }
            Utilizador.Update();

            // Returns igonre even after a successful update.
            return LoadResult.igonre;
        }

        /// <summary>
        /// Maps study-program names to user class names. Several names are listed both with accents
        /// and with the accented letters shown as '?', so both spellings map alike. Unmatched
        /// values are logged and fall back to "Outros".
        /// </summary>
        private string GetClasse(string p)
        {
            switch(p)
            {
                case "Bacharel em Enfermagem":
                case "CESE":
                case "CET":
                case "Complemento de Formação em Enfermagem":
                case "Complemento de Forma??o em Enfermagem":
                case "Complementos":
                case "Curso de Especialidade - (Grau de Licenciatura)":
                case "Curso Superior de Enfermagem - (Grau de BACHAREL)":
                case "Especialização":
                case "Especializa??o":
                case "Licenciado em Enfermagem":
                case "Licenciatura":
                case "Licenciatura em Enfermagem":
                case "Mestrado":
                case "Mobilidade":
                case "Pós Graduação":
                case "P?s Gradua??o":
                case "Pós-Graduação":
                case "P?s-Gradua??o":
                case "Pós-Licenciatura":
                case "P?s-Licenciatura":
                case "Qualificação":
                case "Qualifica??o":
                case "Técnico Superior Profissional":
                case "T?cnico Superior Profissional":
                case "Tecnico Superior Profissional":
                    return "Estudantes 1º e 2º ciclo";
                case "Doutoramento":
                    return "Estudantes 3º ciclo";
                case "Regime extraordinário":
                case "Regime extraordin?rio":
                case "Regime Extraordinario":
                case "Curso de Verão":
                case "Curso de Ver?o":
                case "Estágios":
                case "Est?gios":
                case "Estagios":
                case "Flad":
                case "Formação Livre":
                case "Forma??o Livre":
                    return "Estudante/Docentes visitantes";
                case "Grau a Atribuir":
                    return "Outros visitantes";
            }
            MioApplicationBase.Log("Classe: " + p);
            return "Outros";
        }

        private UtilizadorTipos GetTipo(string p)
        {
            if (p == null) return UtilizadorTipos.Todos;

            switch (p.ToLower())
            {
                case "staff":
                    return UtilizadorTipos.Funcionario;
                case "faculty":
                    return UtilizadorTipos.Professor;
                case "student":
                    return UtilizadorTipos.Aluno;
            }
            return UtilizadorTipos.Outros;
        }

        /// <summary>
        /// Fallback when no study-program attribute exists: staff and faculty share one class, and
        /// every other type, students included, gets "Outro 1".
        /// </summary>
        private string GetClasseWithType(string p)
        {
            switch(p.ToLower())
            {
                case "staff":
                case "faculty":
                    return "Docentes/não Docentes e Investigadores";
            }
            return "Outro 1";
        }

        /// <summary>
        /// No user is excluded by this proxy.
        /// </summary>
        public override bool IgnoreUser(Utilizador user)
        {
            return false;
        }

        public override bool DesativaUtilizadoresApagadosLDAP(ScheduleTasks task)
        {

            // Every local user is checked, including ones never imported from the directory;
            // UserInAD reports those as present, so they stay active.
            var users = UtilizadorList.SelectAll(Sige3AppBase.Database);
            users.ForEach(p =>
            {
                // Only users not already inactive are written, so repeated runs skip users that
                // were deactivated before.
                if (!UserInAD(p))
                    if (p.Estado != UtilizadorEstados.Inactivo)
                    {
                        p.Estado = UtilizadorEstados.Inactivo;
                        p.Update();
                    }
            });
            // One log entry per run records the three counters, e.g. "Utilizadores Encontrados: 40
            // Não encontrados: 3 Não pertencem a AD: 7".
            new Business.Schedule.ScheduleLog(Sige3AppBase.Database)
            {
                refScheduleTasks = task.ID,
                Data = DateTime.Now,
                Mensagem = "Utilizadores Encontrados: " + _findCount + " Não encontrados: " + _notFindCount + " Não pertencem a AD: " + _notFromAd
            }.Insert();
            // Always returns true; an exception inside the loop propagates instead.
            return true;
        }

        public bool UserInAD(Utilizador usr)
        {
            // Users with no domain link are counted as not from AD and reported as present, so
            // this check never deactivates them.
            if (usr.Custom == null || usr.Custom.refDominio == 0)
            {
                _notFromAd++;
                return true;
            }

            // Every configured domain is searched, not only the user's own refDominio, and the
            // first enabled match in any of them counts.
            foreach (var d in DominioList.GetAll())
            {
                // The bind path is the domain value, a space and a slash, then Caminho;
                // string.Format with no arguments just returns the concatenated text.
                string sgrande = string.Format(" /" + d.Caminho);

                using (var search = new DirectoryEntry(d.Dominio + sgrande, d.Username, d.Pass))
                using (var ds = new DirectorySearcher(search))
                {
                // Matches on the stored Processo as employee number; e.g. Processo 1234 gives
                // (&(objectClass=user)(employeeNumber=1234)).
                ds.Filter = "(&(objectClass=user)(employeeNumber=" + usr.Processo + "))";

                using (var find = ds.FindAll())
                foreach (SearchResult str in find)
                {
                    using (DirectoryEntry entry = str.GetDirectoryEntry())
                    {
                    int flags = (int)entry.Properties["userAccountControl"].Value;
                    // Bit 0x0002 of userAccountControl is the Active Directory account-disabled
                    // flag; a disabled match is skipped and the search continues.
                    if (!Convert.ToBoolean(flags & 0x0002))
                    {
                        _findCount++;
                        return true;
                    }
                    }
                }
                }
            }
            // Reached only when no domain holds an enabled account with this number.
            _notFindCount++;
            return false;
        }
    }
}
