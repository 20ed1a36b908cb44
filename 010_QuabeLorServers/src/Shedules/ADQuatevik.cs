/*
 * Maps one directory user entry onto the user fields of ADProxy and runs scheduled checks of
 * stored users against every configured directory domain. Load reads the entry's attributes in a
 * fixed order: Utilizador is fetched before GetEscalao reads it, and ExternalID is set before
 * GetRefeitorio calls GetGrupo. DesativaUtilizadoresApagadosLDAP walks every stored user through
 * UserInAD, which either marks the user Apagado or rewrites refEscalao from the directory
 * description. The domain list is static and shared by all instances, while the four counters
 * belong to each instance and are only incremented.
 */
using System;
using System.Linq;
using System.Text;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using System.DirectoryServices;
using QuabeLor.Applications;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Escaloes;
using QuabeLor.Types;
using Enums2 = QuabeLor.Types.Enums2;

namespace QuabeLor.Servers.Shedules
{
    public class ADQuatevik : ADProxy
    {
        public ADQuatevik(DirectoryEntry entry, Dominio dominio)
            : base(entry, dominio)
        {
            // The domain list is loaded by the first instance built and reused by all later ones,
            // so domains added afterwards are not seen until the process restarts.
            if (Ads == null)
                Ads = DominioList.GetAll();
        }

        /// <summary>
        /// Every configured domain; UserInAD searches each of them in turn when checking a user's
        /// escalao.
        /// </summary>
        private static DominioList Ads;
        /// <summary>
        /// Incremented by UserInAD on each user it finds in a directory.
        /// </summary>
        private int FindCount = 0;
        private int NotFindCount = 0;
        private int NotFromAd = 0;
        /// <summary>
        /// Counts users found only through a non-student directory entry on the escalao search
        /// path.
        /// </summary>
        private int AleracaoEscalao = 0;

        /// <summary>
        /// Returns LoadResult.error when extensionAttribute1 yields 0 or when any step throws,
        /// since the catch logs the exception and turns it into an error result.
        /// </summary>
        public override LoadResult Load()
        {
            try
            {
                Processo = GetLong("extensionAttribute1");
                AdiconarCampo("Processo");

                BI = GetLong("extensionAttribute1").ToString();
                AdiconarCampo("BI");

                if (Processo == 0)
                    return LoadResult.error;

                // Must run before GetEscalao, which prefers the escalao already stored on this
                // user.
                Utilizador = Utilizador.GetByProcessoTipo(Processo, 0);

                var desciption = GetString("description");

                Tipo = GetTipo(desciption);
                AdiconarCampo("Tipo");
                Escalao = GetEscalao(desciption);
                AdiconarCampo("Escalao");

                ExternalID = GetString("mail");
                AdiconarCampo("ExternalID");
                Email = ExternalID;
                AdiconarCampo("Email");

                NomeCompleto = GetString("displayName");
                AdiconarCampo("NomeCompleto");

                NomeCurto = GetString("displayName");
                AdiconarCampo("NomeCurto");

                NIF = GetString("extensionAttribute2");
                // An empty or missing extensionAttribute2 is replaced by this fixed value, so NIF
                // is never empty after Load.
                if (string.IsNullOrEmpty(NIF))
                    NIF = "999999990";
                AdiconarCampo("NIF");

                // Only the exact string "0" gives Masculino; any other value, including a missing
                // attribute, gives Feminino.
                Sexo = GetString("extensionAttribute3") == "0" ? Enums2.Sexos.Masculino : Enums2.Sexos.Feminino;
                AdiconarCampo("Sexo");

                // Depends on ExternalID set above, because GetGrupo takes the mail domain from it;
                // a mail with no '@' throws there and Load returns error.
                Refeitorio = GetRefeitorio();
                AdiconarCampo("Refeitorio");

                NCartao = Processo;
                AdiconarCampo("NCartao");

                return LoadResult.ok;
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("Load:" + ex.ToString());
                return LoadResult.error;
            }
        }

        public override void Init()
        {
        }

        private UtilizadorTipos GetTipo(string p)
        {
            if (p == null)
                return UtilizadorTipos.Todos;

            switch (p.ToLower())
            {
                case "staff":
                    return UtilizadorTipos.Funcionario;
                case "faculty":
                    return UtilizadorTipos.Professor;
                case "student":
                    return UtilizadorTipos.Aluno;
                default:
                    return UtilizadorTipos.Todos;
            }
        }

        /// <summary>
        /// An existing user's principal escalao is kept when its ExternalID is empty; otherwise the
        /// description picks escalao 4 for staff and faculty, 1 for student, and null for anything
        /// else.
        /// </summary>
        private dbEscalao GetEscalao(string p)
        {

            if (Utilizador != null && Utilizador.EscalaoPrincipal != null && string.IsNullOrEmpty(Utilizador.EscalaoPrincipal.ExternalID))
                return Utilizador.EscalaoPrincipal;

            if (p == null)
                return null;

            switch (p.ToLower())
            {
                case "staff":
                case "faculty":
                    return dbEscalao.GetByID(Sige3AppBase.Database, 4L);
                case "student":
                    return dbEscalao.GetByID(Sige3AppBase.Database, 1L);
                default:
                    break;
            }

            return null;
        }

        private UtilizadorGrupo GetGrupo(string mail)
        {
            var grupos = UtilizadorGrupo.GetAll();

            // Index [1] is the text after the first '@'; a value with no '@' has a single part and
            // the index throws.
            var domian = mail.Split('@')[1];
            switch (domian)
            {
                case "ese.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESES");

                case "esdrm.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESDRM");

                case "esa.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESAS");

                case "esg.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESGTS");

                case "essaude.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESSS");

                case "sas.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "SAS");

                case "sc.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "SC");

                default:
                    return null;
            }
        }

        /// <summary>
        /// Resolves the group from the mail domain and maps its name to a fixed refeitorio ID; an
        /// unknown domain or a group not found gives null.
        /// </summary>
        private Refeitorio GetRefeitorio()
        {
            var grupo = GetGrupo();

            switch (grupo == null ? null : grupo.Nome)
            {
                case "ESGTS":
                case "ESES":
                case "SAS":
                case "SC":
                    return Refeitorio.GetByID(1);
                case "ESDRM":
                    return Refeitorio.GetByID(5);
                case "ESAS":
                    return Refeitorio.GetByID(3);
                case "ESSS":
                    return Refeitorio.GetByID(2);

                default:
                    break;
            }

            return null;
        }

        #region Overrides

        /// <summary>
        /// Returns true when both the stored and the new mail have a numeric part before '@' and
        /// the stored number is larger. Example: stored "20210@a" and new "20190@a" give 20210 &gt;
        /// 20190, so true. Any non-numeric, missing or extra-'@' case returns false, and an
        /// exception returns true.
        /// </summary>
        public override bool IgnoreUser(Utilizador user)
        {
            try
            {
                if (user == null)
                    return false;

                var newExternal = Email;
                if (newExternal == null || user.ExternalID == null)
                    return false;

                var oldarr = user.ExternalID.Split('@');
                var newarr = newExternal.Split('@');

                long oldnum = 0;
                long newnum = 0;

                if (oldarr.Length == 2 && long.TryParse(oldarr[0], out oldnum))
                {
                    if (newarr.Length == 2 && long.TryParse(newarr[0], out newnum))
                    {
                        if (oldnum > newnum)
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MioApplicationBase.Log("IgnoreUser:" + ex.Message);
                return true;
            }

            return false;
        }

        /// <summary>
        /// For every stored user: not found in a directory sets Estado to Apagado; found, not a
        /// student, with refEscalao 1 and a non-empty description sets refEscalao from that
        /// description. Example: a Professor with refEscalao 1 whose entry says "faculty" gets
        /// refEscalao 4.
        /// </summary>
        public override bool DesativaUtilizadoresApagadosLDAP(ScheduleTasks task)
        {
            var users = UtilizadorList.SelectAll(Sige3AppBase.Database);
            users.ForEach(p =>
            {
                bool isAluno = false;
                string escalao = "";
                if (!UserInAD(p, out isAluno, out escalao))
                {
                    p.Estado = UtilizadorEstados.Apagado;
                    p.Update();
                }
                else if (!isAluno && p.refEscalao == 1 && escalao != "")
                {
                    // An unrecognised description maps to 0, so refEscalao can be set to 0 here.
                    p.refEscalao = GetEscalaoEnum(escalao);
                    p.Update();
                }
            });

            users.Clear();
            return true;
        }

        /// <summary>
        /// Returns true for found users and for users with no domain link, and false only after a
        /// search finds no entry with a mail. The description of the matched entry comes back
        /// through the out parameter.
        /// </summary>
        public bool UserInAD(Utilizador usr, out bool isAluno, out string description)
        {
            description = "";
            isAluno = false;
            var userIsAluno = false;
            var desc2 = "";
            // Users with no Custom data or no domain reference are counted as not from a directory
            // and reported present, so they are never marked Apagado.
            if (usr.Custom == null || usr.Custom.refDominio == 0)
            {
                NotFromAd++;
                return true;
            }

            // Non-student users with escalao 1 are searched by exact mail across all domains
            // rather than only their own.
            if (usr.Tipo != UtilizadorTipos.Aluno && usr.refEscalao == 1)
            {
                //Alteração de escalao
                foreach (var item in Ads)
                {
                    string s = string.Format(" /" + item.Caminho);

                    using (DirectoryEntry entry = new DirectoryEntry(item.Dominio + s, item.Username, item.Pass))
                    {
                        // Reading NativeObject makes the entry bind to the directory, so a bad
                        // path or credentials fails here before the search is built.
                        object nativeObject = entry.NativeObject;
                        using (DirectorySearcher mySearcher = new DirectorySearcher(entry))
                        {
                            // The mail is escaped so characters such as '*' or '(' in it are
                            // matched literally instead of changing the filter.
                            mySearcher.Filter
                                = ("(&(objectClass=user)(mail=" + EscapeLdapFilter(usr.ExternalID) + "))");
                            using (SearchResultCollection result = mySearcher.FindAll())
                            foreach (SearchResult sr in result)
                            {
                                description = (string)sr.GetDirectoryEntry().Properties["description"].Value ?? "";
                                object mail = sr.GetDirectoryEntry().Properties["mail"].Value;
                                if (mail != null)
                                {
                                    // A student entry ends the whole search at once; a non-student
                                    // entry only records its description and the loop goes on to
                                    // later results and domains.
                                    if (description.ToLower() == "student")
                                    {
                                        isAluno = true;
                                        FindCount++;
                                        return true;
                                    }
                                    else
                                    {
                                        userIsAluno = true;
                                        desc2 = description;
                                    }
                                }
                            }
                        }
                    }
                }

                // Reached only when no student entry was found but at least one non-student entry
                // with a mail was; the last such description is returned for the escalao update.
                if (userIsAluno)
                {
                    AleracaoEscalao++;
                    isAluno = false;
                    description = desc2;
                    FindCount++;
                    return true;
                }

            }
            else
            {
                // Other users are searched only in the domain they are linked to.
                var dominio = Dominio.GetByID(usr.Custom.refDominio);
                string s = string.Format(" /" + dominio.Caminho);
                using (DirectoryEntry entry = new DirectoryEntry(dominio.Dominio + s, dominio.Username, dominio.Pass))
                {
                    object nativeObject = entry.NativeObject;
                    using (DirectorySearcher mySearcher = new DirectorySearcher(entry))
                    {
                        // The escaped mail is wrapped in wildcards, so any entry whose mail
                        // contains it matches, and the first such entry with a mail decides the
                        // result.
                        mySearcher.Filter
                            = ("(&(objectClass=user)(mail=*" + EscapeLdapFilter(usr.ExternalID) + "*))");
                        using (SearchResultCollection result = mySearcher.FindAll())

                        foreach (SearchResult sr in result)
                        {
                            description = (string)sr.GetDirectoryEntry().Properties["description"].Value ?? "";
                            object mail = sr.GetDirectoryEntry().Properties["mail"].Value;
                            if (mail != null)
                            {
                                if (description.ToLower() == "student")
                                    isAluno = true;
                                FindCount++;
                                return true;
                            }
                        }
                    }
                }
            }
            NotFindCount++;
            return false;
        }

        /// <summary>
        /// Replaces backslash, '*', '(', ')' and NUL with a backslash and two hex digits, leaving
        /// other characters unchanged. Example: "a*b" becomes "a\2ab". Null input returns null.
        /// </summary>
        private static string EscapeLdapFilter(string value)
        {
            if (value == null)
                return null;

            var sb = new StringBuilder();
            foreach (var c in value)
            {
                switch (c)
                {
                    case '\\':
                        sb.Append("\\5c");
                        break;
                    case '*':
                        sb.Append("\\2a");
                        break;
                    case '(':
                        sb.Append("\\28");
                        break;
                    case ')':
                        sb.Append("\\29");
                        break;
                    case '\0':
                        sb.Append("\\00");
                        break;
                    default:
                        sb.Append(c);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Gives the escalao ID for a directory description, matching the IDs GetEscalao loads: 4
        /// for staff or faculty, 1 for student, 0 for null or anything else.
        /// </summary>
        private long GetEscalaoEnum(string p)
        {
            if (p == null)
                return 0;

            switch (p.ToLower())
            {
                case "staff":
                case "faculty":
                    return 4;

                case "student":
                    return 1;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Takes the domain after '@' in ExternalID and returns the group whose Nome matches it, or
        /// null for an unknown domain or a group not in the list. A null ExternalID or one without
        /// '@' throws.
        /// </summary>
        public override UtilizadorGrupo GetGrupo()
        {
            var grupos = UtilizadorGrupo.GetAll();

            var domian = this.ExternalID.Split('@')[1];
            switch (domian)
            {
                case "ese.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESES");

                case "esdrm.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESDRM");

                case "esa.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESAS");

                case "esg.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESGTS");

                case "essaude.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "ESSS");

                case "sas.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "SAS");

                case "sc.ipquatevik.pt":
                    return grupos.Find(p => p.Nome == "SC");

                default:
                    return null;
            }
        }

        /// <summary>
        /// Fills the refeitorio only when the user has none and Load resolved one, so an existing
        /// assignment is never overwritten.
        /// </summary>
        public override void GetRefeitorio(Utilizador utilizador)
        {
            if (utilizador.refRefeitorio == 0 && this.Refeitorio != null)
                utilizador.refRefeitorio = Refeitorio.ID;
        }
    }
    #endregion
}
