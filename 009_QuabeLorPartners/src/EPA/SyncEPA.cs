/*
 * Imports data from an external EPA SQL Server database into the application. RunUtilizadores
 * points CDB at that database, runs the UserEpaList procedure and passes the rows to
 * ImportaUtilizadores. For each row, ImportaUtilizadores creates or updates a Utilizador keyed by
 * external ID, finds or creates a Cartao by serial, links card and user, and assigns groups or a
 * class according to the mapped user type. RunRefeicoes only runs the RefeicaoEpa procedure for a
 * date range. Both entry points catch every exception and return false, and UserEpa maps the
 * procedure's columns to typed properties by position.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Types.Enums2;
using BusinessLayer.ViewModels;
using QuabeLor.Applications;
using QuabeLor.Data.Access;
using QuabeLor.Sige3.Business;
using IR.Bases.Data;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.NotasFaltas;
using System.Diagnostics;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business;

namespace QuabeLor.Partners.EPA
{
    public class SyncEPA
    {
        /// <summary>
        /// Returns true when the procedure call completes; any exception is caught and gives false,
        /// with nothing logged.
        /// </summary>
        public static bool RunRefeicoes(DateTime datai, DateTime dataf)
        {
            string constr = MioApplication.SIGE.Params.Integracoes.EPAConnectionString;
             // A null or empty configured string falls back to the fixed connection string below,
             // and RunUtilizadores repeats the same fallback.
             if (String.IsNullOrEmpty(constr))
                constr = @"Server=dbserver.example;database=SIM;User ID=sa;Password=<password>";

            try
            {
                // Called with the SqlClient provider name and the chosen connection string before
                // the list is built, on every run.
                CDB.Init("System.Data.SqlClient", constr);

                RefeicaoEpaList list = new RefeicaoEpaList();
                // Dates are passed as quoted strings from the current culture's ToString, so the
                // procedure must parse that format.
                list.ExecuteProcedure("'" + datai.ToString() + "'", "'" + dataf.ToString() + "'");
                // The rows the procedure returns are not read here, so true only means that no
                // exception was thrown.
                return true;
            }
            catch
            {
                return false;
            }


        }


        /// <summary>
        /// Any exception, including one raised by a single row inside ImportaUtilizadores, is
        /// logged and ends the whole run with false; rows handled before it have already been
        /// saved.
        /// </summary>
        public static bool RunUtilizadores()
        {
            string constr = MioApplication.SIGE.Params.Integracoes.EPAConnectionString;
            if (String.IsNullOrEmpty(constr))
                constr = @"Server=dbserver.example;database=SIM;User ID=sa;Password=<password>";

            try
            {
                CDB.Init("System.Data.SqlClient", constr);

                UserEpaList list = new UserEpaList();
                list.ExecuteProcedure();
                ImportaUtilizadores(list);
                return true;
            }
            catch (Exception ex)
            {
                MioApplication.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// Rows are processed in list order: user fields, then card, then card-to-user link, then
        /// groups or class, then save and log. Nothing is caught per row, so one failing row stops
        /// all later rows.
        /// </summary>
        private static void ImportaUtilizadores(UserEpaList uel)
        {
            foreach (var item in uel)
            {
                // The type is mapped once per row and is used both for ute.Tipo and to choose
                // between the student branch and the named-group branch.
                UtilizadorTipos utitpo = GetFromEPA(item.tipoFuncao);

                // Both lookups use idEntidade as text. ute is the instance that gets changed and
                // saved, while u is only tested for null later to detect a new user and is passed
                // to LogCreateOrUpdate next to ute.
                Utilizador ute = Utilizador.GetByExternalID(item.idEntidade.ToString());
                Utilizador u = Utilizador.GetByExternalID(item.idEntidade.ToString());

                if (ute == null)
                {
                    ute = new Utilizador(Sige3AppBase.Database);
                    // refProcessoID comes from numTurma only when the user is created; existing
                    // users keep their current value.
                    ute.refProcessoID = item.numTurma;
                }

                // These fields are overwritten from the EPA row on every run, so values edited in
                // the application are replaced.
                ute.ExternalID = item.idEntidade.ToString();
                ute.Tipo = utitpo;
                ute.Nome = item.nomeAbrv;
                ute.NomeCompleto = item.nome;
                // sexo false maps to Masculino and true to Feminino.
                ute.Sexo = item.sexo == false ? Sexos.Masculino : Sexos.Feminino;
                ute.NContribuinte = item.nif;
                ute.Morada = item.morada;
                // Both postal fields are derived from the single codigoPostal column through two
                // MioConv helpers.
                ute.CodigoPostal = MioConv.CodigoPostal(item.codigoPostal);
                ute.CodigoPostalExtencao = MioConv.CodigoPostalExtensao(item.codigoPostal);
                ute.Localidade = item.localidade;
                ute.WindowsUserName = item.username;
                // Cards are looked up by the serial in nCartao, independently of the user found
                // above.
                Cartao c = Cartao.GetBySerial(item.nCartao);


                if (c == null)
                {
                    // A new card takes the entity ID as CardNumber and starts as Activo with the
                    // Default type. If the insert fails (a result of 0 or less), the error is
                    // logged and processing continues with that card.
                    c = new Cartao(Sige3AppBase.Database);
                    c.CardNumber = item.idEntidade;
                    c.Serial = item.nCartao;
                    c.Estado = CartaoEstados.Activo;
                    c.Tipo = CartaoTipo.Default;
                    if (c.Insert() <= 0)
                        MioApplication.Log(c.ErrorMsg(), EventLogEntryType.Error);

                }
                // When this block runs, the validity date is copied, marked active and saved with
                // Update.
                if (item.dataValidadeCartao != null)
                {
                    c.DataValidade = item.dataValidadeCartao;
                    c.ValidadeActiva = true;
                    c.Update();
                }
                // There are three cases. If the user holds a different card, that card is deleted
                // and c is linked instead. If the user has no card, c is linked. If the user
                // already holds c, nothing changes.
                if (ute.Cartao != null && ute.Cartao.CartaoID != c.ID)
                {
                    ute.Cartao.Delete();
                    c.refUtilizador = ute.ID;
                    c.Update();
                }
                else if (ute.Cartao == null)
                {
                    c.refUtilizador = ute.ID;
                    c.Update();
                }
                // Students join the group whose type is Aluno, and every other type joins a group
                // named after the raw tipoFuncao text.
                if (utitpo == UtilizadorTipos.Aluno)
                {
                    ute.Grupos.AddGrupo(UtilizadorGrupo.GetGrupoByTipo(Sige3AppBase.Database, utitpo));
                    // A class is only assigned when numTurma is positive. It is found by year text
                    // and name; for ano 7 the lookup uses "7", with categoria as the class name.
                    if (item.numTurma > 0 )
                    {
                        Turma tu = Turma.GetByAnoNome(Sige3AppBase.Database, item.ano.ToString(), item.categoria);
                        if (tu == null)
                        {
                            // A missing class is created with the Ano resolved from the same year
                            // text and is saved before being assigned.
                            tu = new Turma(Sige3AppBase.Database);
                            tu.Ano = Ano.GetFromNome(item.ano.ToString());
                            tu.Nome = item.categoria;
                            tu.UpdateOrInsert();
                        }

                        // Only when the user is not already in this class are the current classes
                        // removed through RemoveTurmas before AddTurma adds this one.
                        if (ute.Turmas.IndexOfTurma(tu) == -1)
                        {
                            ute.Turmas.RemoveTurmas(false);
                            ute.Turmas.AddTurma(tu);
                        }

                    }
                }
                else
                {

                    // All groups are loaded and matched by exact Nome against tipoFuncao. For
                    // example, "ADMIN" reuses or creates a group named "ADMIN" whose TipoAsInt is
                    // the Funcionario value.
                    UtilizadorGrupoList gl = new UtilizadorGrupoList(Sige3AppBase.Database);
                    gl.SelectAll();
                    UtilizadorGrupo g = gl.Find(p => p.Nome == item.tipoFuncao);
                    if (g == null)
                    {
                        g = new UtilizadorGrupo(Sige3AppBase.Database);
                        g.Nome = item.tipoFuncao;
                        g.TipoAsInt = (int)utitpo;
                        g.Insert();
                    }
                    ute.Grupos.AddGrupo(g);

                }
                // Saving comes after cards and groups, so a new user's card is linked again once
                // the user has its ID.
                ute.UpdateOrInsert();
                // A null u marks a user created in this row; only in that case is c relinked after
                // the save.
                if (u == null)
                {
                    c.refUtilizador = ute.ID;
                    c.Update();
                }
                // Receives the earlier lookup, which is null for a new user, together with the
                // saved user.
                RegistoAcessoInformacaoHelper.LogCreateOrUpdate(u, ute);

            }
        }

        /// <summary>
        /// Maps function codes by exact, case-sensitive match, so "ADMIN" gives Funcionario and
        /// "VOLUNTARIO" gives Encarregado. Any other text, including null or "admin", gives Outros.
        /// </summary>
        private static UtilizadorTipos GetFromEPA(string tipofuncao)
        {
            switch (tipofuncao)
            {
                case "ADMIN":
                    return UtilizadorTipos.Funcionario;

                case "PROF":
                    return UtilizadorTipos.Professor;
                case "ALUNO":
                    return UtilizadorTipos.Aluno;
                case "VOLUNTARIO":
                    return UtilizadorTipos.Encarregado;
                default:
                    return UtilizadorTipos.Outros;
            }
        }
    }



    /// <summary>
    /// Maps one row of SIGEutilizadores. InitFields registers the key at position 0 and seventeen
    /// fields after it, and each property reads FieldValues at the matching index, so inserting a
    /// field means shifting every later index.
    /// </summary>
    public class UserEpa : IRItemBase
    {
        protected override string TableName
        {
            get { return "SIGEutilizadores"; }
        }

        protected override void InitFields()
        {
            AddKey<long>("idEntidade", false);
            AddField<long>("numTurma");
            AddField<string>("tipoFuncao");
            AddField<string>("categoria");
            AddField<string>("ano");
            AddField<string>("nome");
            AddField<string>("nomeAbrv");
            AddField<bool>("sexo");
            AddField<string>("nif");
            AddField<string>("nCartao");
            AddField<DateTime>("dataValidadeCartao");
            AddField<string>("morada");
            AddField<string>("codigoPostal");
            AddField<string>("localidade");
            AddField<string>("freguesia");
            AddField<string>("concelho");
            AddField<string>("distrito");
            AddField<string>("username");
        }

        public long idEntidade
        {
            get
            {
                return (long)FieldValues[0];
            }

            set
            {
                FieldValues[0] = value;
            }
        }

        /// <summary>
        /// Declared as long in InitFields and converted to int here.
        /// </summary>
        public int numTurma
        {
            get
            {
                // Convert.ToInt32 throws OverflowException for values outside the int range, which
                // ends the import loop in RunUtilizadores.
                return Convert.ToInt32(FieldValues[1]);
            }

            set
            {
                FieldValues[1] = value;
            }
        }

        public string tipoFuncao
        {
            get
            {
                return (string)FieldValues[2];
            }

            set
            {
                FieldValues[2] = value;
            }
        }

        public string categoria
        {
            get
            {
                return (string)FieldValues[3];
            }

            set
            {
                FieldValues[3] = value;
            }
        }

        /// <summary>
        /// Declared as string in InitFields and converted to byte here.
        /// </summary>
        public byte ano
        {
            get
            {
                // Convert.ToByte parses the text, so "7" gives 7 and a null value gives 0. Text
                // that is not a whole number from 0 to 255, such as "256", throws and stops the
                // import.
                return Convert.ToByte(FieldValues[4]);
            }

            set
            {
                FieldValues[4] = value;
            }
        }

        public string nome
        {
            get
            {
                return (string)FieldValues[5];
            }

            set
            {
                FieldValues[5] = value;
            }
        }

        public string nomeAbrv
        {
            get
            {
                return (string)FieldValues[6];
            }

            set
            {
                FieldValues[6] = value;
            }
        }

        public bool sexo
        {
            get
            {
                return (bool)FieldValues[7];
            }

            set
            {
                FieldValues[7] = value;
            }
        }

        public string nif
        {
            get
            {
                return (string)FieldValues[8];
            }

            set
            {
                FieldValues[8] = value;
            }
        }

        public string nCartao
        {
            get
            {
                return (string)FieldValues[9];
            }

            set
            {
                FieldValues[9] = value;
            }
        }

        public DateTime dataValidadeCartao
        {
            get
            {
                return (DateTime)FieldValues[10];
            }

            set
            {
                FieldValues[10] = value;
            }
        }


        public string morada
        {
            get
            {
                return (string)FieldValues[11];
            }

            set
            {
                FieldValues[11] = value;
            }
        }

        public string codigoPostal
        {
            get
            {
                return (string)FieldValues[12];
            }

            set
            {
                FieldValues[12] = value;
            }
        }

        public string localidade
        {
            get
            {
                return (string)FieldValues[13];
            }

            set
            {
                FieldValues[13] = value;
            }
        }

        public string freguesia
        {
            get
            {
                return (string)FieldValues[14];
            }

            set
            {
                FieldValues[14] = value;
            }
        }

        public string concelho
        {
            get
            {
                return (string)FieldValues[15];
            }

            set
            {
                FieldValues[15] = value;
            }
        }

        public string distrito
        {
            get
            {
                return (string)FieldValues[16];
            }

            set
            {
                FieldValues[16] = value;
            }
        }
        public string username
        {
            get
            {
                return (string)FieldValues[17];
            }

            set
            {
                FieldValues[17] = value;
            }
        }
    }



    /// <summary>
    /// Adds nothing to the base list; RunUtilizadores uses it to run the procedure and iterate over
    /// the returned rows.
    /// </summary>
    public class UserEpaList : IRListBase<UserEpa>
    {

    }
}
