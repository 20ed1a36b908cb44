/*
 * Reads person records from a MySQL view and maps them onto local user records, with their class,
 * groups and card. The static loaders open a connection, read only rows whose
 * numero_processo_unicard is not null, and build one instance per row. The first constructor call
 * looks up or creates three user classes and keeps their IDs in static fields that every instance
 * then shares. NeedUpdate compares an instance with an existing user and returns true on any
 * difference, and CopyTo writes the instance's data onto the user and saves it. Group links
 * written by the import carry the marker "_imported_", which both CopyTo and NeedUpdate test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace QuabeLor.Partners.VelriLin
{
    using QuabeLor.Business.Utilizadores;
    using QuabeLor.Business.Utilizadores.Grupos;
    using QuabeLor.Business.Cartoes;
    using CartoesTipoEnum = QuabeLor.Business.Cartoes.CartaoTipoEnum;
    using MySqlConnector;
    using QuabeLor.Types.Enums2;
    using QuabeLor.Business.Escaloes;
    using QuabeLor.Applications;
    using static QuabeLor.Business.MioApplication.SIGE.POS;
    using QuabeLor.Business.Biometria;
    using QuabeLor.Sige3.Business;

    /// <summary>
    /// One instance holds one row of the view, and its properties are copied onto a Utilizador by
    /// CopyTo.
    /// </summary>
    public class IPLUtilizador
    {
        /// <summary>
        /// Set once by the first constructor call and shared by all instances; CopyTo and
        /// NeedUpdate compare users' refUtilizadorClasse against these three IDs.
        /// </summary>
        public static long ClasseEstudanteID;
        public static long ClasseColaboradorID;
        public static long ClasseOutroID;

        /// <summary>
        /// Every row read by the loaders runs this constructor, but only the first call, while
        /// ClasseEstudanteID is still 0, does database work.
        /// </summary>
        public IPLUtilizador()
        {
            // If the first lookup or insert gives back 0, the guard stays open and the next
            // constructor call tries again.
            if (ClasseEstudanteID == 0)
            {
                ClasseEstudanteID = GetOrCreateClasse("Estudante");
                ClasseColaboradorID = GetOrCreateClasse("Colaborador");
                // The "Outro" value coming from the view is mapped onto this "Visitante" class.
                ClasseOutroID = GetOrCreateClasse("Visitante");
                MioApplicationBase.Log("Classes:" + ClasseEstudanteID + "," + ClasseColaboradorID + "," + ClasseOutroID);
            }
        }

        /// <summary>
        /// Only the name is matched. The type and escalão passed in are applied only when a new
        /// group is created, so an existing group keeps its own settings.
        /// </summary>
        private UtilizadorGrupo GetOrCreateGrupo(string p, UtilizadorGrupoTipos tipo, long EscalaoID)
        {
            var l = new UtilizadorGrupoList(Sige3AppBase.Database);
            // Every group is read and then searched in memory, on each call.
            l.SelectAll();
            UtilizadorGrupo ret = l.Find(ug => ug.Nome == p);
            if (ret != null)
            {
                // ExternalID is kept equal to Nome because NeedUpdate looks groups up with
                // UtilizadorGrupo.GetByExternalID using the same string.
                if (ret.ExternalID != ret.Nome)
                {
                    ret.ExternalID = ret.Nome;
                    ret.Update();
                }
                return ret;
            }
            ret = new UtilizadorGrupo(Sige3AppBase.Database);
            ret.Nome = p;
            ret.ExternalID = p;
            ret.Tipo = tipo;
            ret.refEscalao = EscalaoID;
            ret.Insert();
            return ret;
        }

        /// <summary>
        /// Returns the ID of the class whose name matches, or inserts one that uses the name as
        /// both code and name.
        /// </summary>
        private long GetOrCreateClasse(string p)
        {
            var r = UtilizadorClasseList.SelectByName(Sige3AppBase.Database, p);
            if (r != null)
                return r.ID;
            else
            {
                r = new UtilizadorClasse(Sige3AppBase.Database);
                r.Codigo = p;
                r.Nome = p;
                // Insert's return value is used as the new class ID.
                return r.Insert();
            }
        }

        public string id { get; set; }
        public string globalid { get; set; }
        /// <summary>
        /// Filled from numero_processo_unicard, which is 0 if that column is null. CopyTo writes it
        /// both as the user's process number and as the card number.
        /// </summary>
        public long numero_mecanografico { get; set; }
        public string nome_completo { get; set; }
        public string primeiro_nome { get; set; }
        public string ultimo_nome { get; set; }
        /// <summary>
        /// The loaders put "999999990" here when the column is null, so CopyTo's non-empty check
        /// overwrites NContribuinte with that value.
        /// </summary>
        public string numero_identificacao_fiscal { get; set; }
        public string email_institucional { get; set; }
        public string tipo_utilizador { get; set; }
        public string tipo_utilizador_unicard { get; set; }
        public string nome_classe_unicard { get; set; }
        public string nome_unidade_organica { get; set; }
        /// <summary>
        /// CopyTo maps "M" to Masculino and anything else, including "", to Feminino.
        /// </summary>
        public string genero { get; set; }

        public static List<IPLUtilizador> GetUtilizadorByGlobalID(string connectionString, string globalid)
        {
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            // The global ID is passed as a parameter and not built into the SQL text.
            MySqlCommand myComand = new MySqlCommand("SELECT * FROM VW_UNICARD_PESSOA_UTILIZADOR where global_id=@globalid and numero_processo_unicard is not null", myConnection);
            myComand.Parameters.AddWithValue("@globalid", globalid);
            myComand.CommandTimeout = 200;
            MySqlDataReader myReader = myComand.ExecuteReader();
            List<IPLUtilizador> ret = new List<IPLUtilizador>();
            // Only the first matching row is read, so the list holds zero or one element.
            if (myReader.Read())
            {
                IPLUtilizador u = new IPLUtilizador();
                ret.Add(u);
                // Nullable text columns become "" so that CopyTo's IsNullOrEmpty checks skip them.
                u.email_institucional = myReader.IsDBNull(myReader.GetOrdinal("email_institucional")) ? "" : myReader.GetString("email_institucional");
                u.genero = myReader.IsDBNull(myReader.GetOrdinal("genero")) ? "" : myReader.GetString("genero");
                u.globalid = myReader.GetString("global_id");
                u.nome_classe_unicard = myReader.GetString("nome_classe_unicard");
                u.nome_completo = myReader.GetString("nome_completo");
                u.nome_unidade_organica = myReader.IsDBNull(myReader.GetOrdinal("nome_unidade_organica_ad")) ? "" : myReader.GetString("nome_unidade_organica_ad");
                u.numero_identificacao_fiscal = myReader.IsDBNull(myReader.GetOrdinal("numero_identificacao_fiscal")) ? "999999990" : myReader.GetString("numero_identificacao_fiscal");
                u.numero_mecanografico = myReader.IsDBNull(myReader.GetOrdinal("numero_processo_unicard")) ? 0 : myReader.GetInt64("numero_processo_unicard");
                u.primeiro_nome = myReader.GetString("primeiro_nome");
                u.tipo_utilizador = myReader.GetString("tipo_utilizador");
                u.tipo_utilizador_unicard = myReader.GetString("tipo_utilizador_unicard");
                u.ultimo_nome = myReader.GetString("ultimo_nome");
            }
            myReader.Close();
            myConnection.Close();
            return ret;
        }

        public static List<string> GetAllGlobalID(string connectionString)
        {
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            // Unlike Load, this query does not filter out a null global_id.
            MySqlCommand myComand = new MySqlCommand("SELECT global_id FROM VW_UNICARD_PESSOA_UTILIZADOR where numero_processo_unicard is not null", myConnection);
            myComand.CommandTimeout = 200;
            MySqlDataReader myReader = myComand.ExecuteReader();
            List<string> ret = new List<string>();
            while (myReader.Read())
            {
                ret.Add(myReader.GetString("global_id"));
            }
            myReader.Close();
            myConnection.Close();
            return ret;
        }

        public static List<IPLUtilizador> Load(string connectionString)
        {
            MySqlConnection myConnection = new MySqlConnection(connectionString);
            myConnection.Open();
            // Rows without a global_id are left out, since CopyTo writes it to ExternalID.
            MySqlCommand myComand = new MySqlCommand("SELECT * FROM VW_UNICARD_PESSOA_UTILIZADOR where numero_processo_unicard is not null and global_id is not null", myConnection);
            myComand.CommandTimeout = 200;
            MySqlDataReader myReader = myComand.ExecuteReader();
            List<IPLUtilizador> ret = new List<IPLUtilizador>();
            // Each row builds a new instance through the constructor, so the static class IDs are
            // resolved before any row is copied.
            while (myReader.Read())
            {
                IPLUtilizador u = new IPLUtilizador();
                ret.Add(u);
                u.email_institucional = myReader.IsDBNull(myReader.GetOrdinal("email_institucional")) ? "" : myReader.GetString("email_institucional");
                u.genero = myReader.IsDBNull(myReader.GetOrdinal("genero")) ? "" : myReader.GetString("genero");
                u.globalid = myReader.GetString("global_id");
                u.nome_classe_unicard = myReader.GetString("nome_classe_unicard");
                u.nome_completo = myReader.GetString("nome_completo");
                u.nome_unidade_organica = myReader.IsDBNull(myReader.GetOrdinal("nome_unidade_organica_ad")) ? "" : myReader.GetString("nome_unidade_organica_ad");
                u.numero_identificacao_fiscal = myReader.IsDBNull(myReader.GetOrdinal("numero_identificacao_fiscal")) ? "999999990" : myReader.GetString("numero_identificacao_fiscal");
                u.numero_mecanografico = myReader.IsDBNull(myReader.GetOrdinal("numero_processo_unicard")) ? 0 : myReader.GetInt64("numero_processo_unicard");
                u.primeiro_nome = myReader.GetString("primeiro_nome");
                u.tipo_utilizador = myReader.GetString("tipo_utilizador");
                u.tipo_utilizador_unicard = myReader.GetString("tipo_utilizador_unicard");
                u.ultimo_nome = myReader.GetString("ultimo_nome");
            }
            myReader.Close();
            myConnection.Close();
            return ret;
        }

        public bool CopyTo(Utilizador usr)
        {
            var o = Utilizador.GetByID(usr.ID);
            // The custom record is linked to the user and saved with biometrics switched off
            // before the user itself is saved.
            usr.Custom.refUtilizador = usr.UtilizadorID;
            usr.Custom.TipoBio = BiometriaModoTipos.Nenhum;
            usr.Custom.UpdateOrInsert();
            usr.WindowsUserName = this.id;
            usr.ExternalID = this.globalid;
            usr.Processo = this.numero_mecanografico;
            usr.NomeCompleto = this.nome_completo;
            usr.Nome = this.primeiro_nome + " " + this.ultimo_nome;
            // An empty value leaves the user's existing NContribuinte and e-mail as they are.
            if (string.IsNullOrEmpty(numero_identificacao_fiscal) == false)
                usr.NContribuinte = numero_identificacao_fiscal;
            if (string.IsNullOrEmpty(this.email_institucional) == false)
                usr.EmailUtilizador = this.email_institucional;
            // The default Aluno is the group type used for groups created below whenever the
            // switch does not change it. For example, a Funcionario whose incoming type is
            // "Estudante" keeps Funcionario, but new groups get the type Aluno.
            UtilizadorGrupoTipos tipo = UtilizadorGrupoTipos.Aluno;
            // Colaborador always wins. Estudante does not demote an existing Funcionario, and
            // Outro applies only to users who are neither Funcionario nor Aluno. Any other value
            // leaves usr.Tipo unchanged.
            switch (this.tipo_utilizador_unicard)
            {
                case "Estudante":
                    if (usr.Tipo != UtilizadorTipos.Funcionario)
                    {
                        usr.Tipo = UtilizadorTipos.Aluno;
                        tipo = UtilizadorGrupoTipos.Aluno;
                    }
                    break;
                case "Colaborador":
                    usr.Tipo = UtilizadorTipos.Funcionario;
                    tipo = UtilizadorGrupoTipos.Funcionarios;
                    break;
                case "Outro":
                    if (usr.Tipo != UtilizadorTipos.Funcionario && usr.Tipo != UtilizadorTipos.Aluno)
                    {
                        usr.Tipo = UtilizadorTipos.Visitante;
                        tipo = UtilizadorGrupoTipos.Visitante;
                    }
                    break;
            }

            usr.Estado = UtilizadorEstados.Activo;
            // The class switch runs for new users, users without a class, incoming class
            // "Colaborador", incoming "Estudante" when the class differs, and incoming "Estudante"
            // for Alunos. For example, an existing user with a class and incoming "Outro" skips
            // the switch and keeps that class.
            if (!(usr.ID != 0 && usr.refUtilizadorClasse != 0 && nome_classe_unicard != "Colaborador") ||
                (nome_classe_unicard == "Estudante" && usr.refUtilizadorClasse != ClasseEstudanteID) || ( nome_classe_unicard=="Estudante" && usr.Tipo==UtilizadorTipos.Aluno)
                )
                switch (nome_classe_unicard)
                {
                    case "Estudante":
                        usr.refUtilizadorClasse = ClasseEstudanteID;
                        break;
                    case "Colaborador":
                        // A Colaborador row does not replace a student class that is already set.
                        if (usr.refUtilizadorClasse != ClasseEstudanteID)
                        {
                            usr.refUtilizadorClasse = ClasseColaboradorID;
                        }
                        break;
                    case "Outro":
                        // Outro only fills in a class that is neither Colaborador nor Estudante.
                        if (usr.refUtilizadorClasse != ClasseColaboradorID && usr.refUtilizadorClasse != ClasseEstudanteID) usr.refUtilizadorClasse = ClasseOutroID;
                        break;
                    default:
                        MioApplicationBase.Log(this.nome_classe_unicard + " não encontrado");
                        break;
                }
            var gs = new UtilizadorGruposList(Sige3AppBase.Database);
            gs.SelectByrefUtilizador(usr.UtilizadorID);
            // Links to the two groups this row names are marked "_imported_" first, so the next
            // line removes them together with every link marked by earlier imports.
            gs.FindAll(p => p !=null && p.Grupo != null && (p.Grupo.Nome == this.tipo_utilizador || p.Grupo.Nome==this.nome_unidade_organica)).ForEach(p => { p.ExternalID = "_imported_"; p.Update(); });
            gs.FindAll(p => p != null && p.ExternalID == "_imported_").ForEach(p => p.Delete());
            // The two groups are linked again after the deletion. Both calls take the first
            // escalão's ID with no null check, so at least one escalão has to exist.
            usr.Grupos.AddGrupo(GetOrCreateGrupo(this.tipo_utilizador, tipo, EscalaoList.GetAll().FirstOrDefault().ID), "_imported_");
            usr.Grupos.AddGrupo(GetOrCreateGrupo(this.nome_unidade_organica, tipo, EscalaoList.GetAll().FirstOrDefault().ID), "_imported_");
            // The main escalão is worked out again after the group changes.
            usr.EscalaoPrincipal = usr.GetEscalaoDefault();
            usr.Sexo = genero == "M" ? Sexos.Masculino : Sexos.Feminino;
            // New users, and users without a PIN, get "1234". An existing PIN is kept.
            if (usr.ID == 0 || string.IsNullOrEmpty(usr.Pin))
                usr.Pin = "1234";
            // A result of 0 means the save failed. It is only logged, and the card steps below
            // still run with that id.
            long id = usr.UpdateOrInsert();
            if (id == 0)
                MioApplicationBase.Log(usr.NomeCompleto + " | " + numero_mecanografico + " | Save error: " + usr.ErrorMsg());
            // A user without a card number gets a new active card numbered with the process
            // number. Its validity date is set years ahead, but validity is not enforced.
            if (usr.CardNumber == 0)
            {
                Cartao db = new Cartao(Sige3AppBase.Database);
                db.refUtilizador = id;
                db.CardNumber = usr.Processo;
                db.TipoAsInt = (int)CartoesTipoEnum.Nenhum;
                db.DataEmissao = Sige3AppBase.Now;
                db.Estado = CartaoEstados.Activo;
                db.ValidadeActiva = false;
                db.DataValidade = Sige3AppBase.Now.AddYears(Params.ValidadeDeCartoesRegistadoNoQuiosque);
                long retID = db.Insert();
                if (retID == 0)
                {
                    MioApplicationBase.Log(usr.NomeCompleto + " Save cartão error:" + db.ErrorMsg());
                }
            }
            else
            {
                // An existing card is renumbered to the process number, which keeps NeedUpdate's
                // card comparison equal.
                usr.Cartao.CardNumber = usr.Processo;
                usr.Cartao.Update();
            }
            // The result is true even when a save has failed. Failures show up only in the log.
            return true;
        }

        /// <summary>
        /// Returns true as soon as any check finds a difference, from the cheapest structural
        /// checks down to the group lookups. Only a user that matches the row in every respect
        /// gives false.
        /// </summary>
        public bool NeedUpdate(Utilizador usr)
        {
            var gs = new UtilizadorGruposList(Sige3AppBase.Database);
            gs.SelectByrefUtilizador(usr.UtilizadorID);
            // Users with no "_imported_" group link, such as users never imported by CopyTo,
            // always need an update.
            if (gs.FindAll(v => v.ExternalID == "_imported_").Count == 0) return true;
            // Also flags new or classless users, system users, a type that differs from
            // tipo_utilizador_unicard, and a class that differs from nome_classe_unicard.
            if (usr.ID == 0 || usr.refUtilizadorClasse == 0 ||
                (usr.Tipo == UtilizadorTipos.Msg52System ||
                (usr.Tipo == UtilizadorTipos.Aluno && tipo_utilizador_unicard != "Estudante") ||
                (usr.Tipo == UtilizadorTipos.Funcionario && tipo_utilizador_unicard != "Colaborador") ||
                (usr.Tipo == UtilizadorTipos.Visitante && tipo_utilizador_unicard != "Outro")
                )||
                    (usr.refUtilizadorClasse != ClasseEstudanteID && nome_classe_unicard=="Estudante") ||
                        (usr.refUtilizadorClasse != ClasseColaboradorID && nome_classe_unicard == "Colaborador") ||
                            (usr.refUtilizadorClasse != ClasseOutroID && nome_classe_unicard == "Outro")
                )
                return true;
            else
                if ((this.id ?? "") != (usr.WindowsUserName ?? "")
                || this.numero_mecanografico != usr.Processo
                || (this.nome_completo ?? "") != (usr.NomeCompleto ?? "")
                || (this.primeiro_nome + " " + this.ultimo_nome != (usr.Nome ?? ""))
                || (this.numero_mecanografico != usr.CardNumber)
                || (this.numero_identificacao_fiscal ?? "") != (usr.NContribuinte ?? "")
                || (this.email_institucional ?? "") != (usr.EmailUtilizador ?? ""))
                return true;
                else if(((genero == "M" ? 1 : 0) != ((int)usr.Sexo)))
                        return true;
                    else if (usr.IsInGrupo(UtilizadorGrupo.GetByExternalID(this.tipo_utilizador) != null ?UtilizadorGrupo.GetByExternalID(this.tipo_utilizador).ID:-1) == false
                        ||
usr.IsInGrupo(UtilizadorGrupo.GetByExternalID(this.nome_unidade_organica) != null ? UtilizadorGrupo.GetByExternalID(this.nome_unidade_organica).ID : -1) == false
                        )
                         return true;

            // Reached only when the identity fields, sex, class, type and both group memberships
            // all match the row. The sex check above compares "M" as 1 against the integer value
            // of usr.Sexo, and a group that does not exist is looked up as -1, so that check
            // fails.
            return false;
        }
    }
}
