/*
 * Imports students from an external school database, reached over ODBC, into the application's
 * users, classes and subsidy levels. SetupODBC can first write the DSN settings to the registry.
 * Load then opens the connection and reads students, transfers, class tables and enrolment tables
 * into in-memory lists that every later lookup depends on. SelectAlunosComInscricoes attaches each
 * student's first matching enrolment and caches the students that have one, and ListaDeTurmas,
 * Subsidios and Import all start from that list. Import skips unnamed or transferred students. For
 * each other student it creates or updates the user, links a class that it finds or inserts by
 * year and name, and saves, reporting progress and errors without stopping.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.RegimeEnsinos;
using QuabeLor.DTS;
using QuabeLor.Business.Turmas;
using QuabeLor;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.DataAccess;
using QuabeLor.Sige3.Business;
using System.Data;
using QuabeLor.Business.Escaloes;
using Microsoft.Win32;
using QuabeLor.Forms;
using QuabeLor.Strings;
using System.Data.Common;
using QuabeLor.Partners.JPM.Inscricoes;
using QuabeLor.Partners.JPM.Turmas;
using BusinessLayer.ViewModels;
using static QuabeLor.Business.MioApplication.SIGE;
namespace QuabeLor.Partners.JPM
{
    /// <summary>
    /// Holds the connection in a static field shared by all instances, while the loaded lists and
    /// caches belong to each instance.
    /// </summary>
    public class JPM
    {
        /// <summary>
        /// Shared connection. It is created lazily by the two properties below or replaced by each
        /// Load call, and only Load attaches the field-name handler to it.
        /// </summary>
        private static DataBaseImport jpmImport;
        /// <summary>
        /// Transfer records, filled once by LoadTransferencias and scanned by Tranferido for each
        /// student.
        /// </summary>
        private List<Transferencia> _Transferencias;

        /// <summary>
        /// Gives the helper of the shared connection, creating the connection on the DSN if nothing
        /// has opened it yet; GetColumnName runs its queries through this.
        /// </summary>
        public static DatabaseHelper DataBase
        {
            get 
            {
                if (jpmImport == null)
                {
                    jpmImport = new DataBaseImport(QuabeLor.DataAccess.Providers.Odbc, "DSN=mioimport1");
                }
                return jpmImport.Db;
            }
        }

        /// <summary>
        /// Same lazy creation as DataBase, but returns the connection object itself.
        /// </summary>
        public static DataBaseImport DbImport
        {
            get
            {
                if (jpmImport == null)
                {
                    jpmImport = new DataBaseImport(QuabeLor.DataAccess.Providers.Odbc, "DSN=mioimport1");
                }
                return jpmImport;
            }
        }
        /// <summary>
        /// Maps a source subsidy value, as listed by Subsidios, to the level given to imported
        /// students; values without an entry get the default level.
        /// </summary>
        private Dictionary<string, dbEscalao> _SubsidiosJPMvsSIGE = new Dictionary<string, dbEscalao>();
       
        public Dictionary<string, dbEscalao> SubsidiosJPMvsSIGE
        {
            get { return _SubsidiosJPMvsSIGE; }
            set { _SubsidiosJPMvsSIGE = value; }
        }

        public List<String> Subsidios
        {
            get
            {

                return ListaSubsidios();
            }
        }

        /// <summary>
        /// Collects distinct non-null Subsidiado values, in first-seen order, from students with
        /// enrolments, and keeps the result so later calls return the same list. Example: values A,
        /// null, B, A give [A, B].
        /// </summary>
        private List<String> ListaSubsidios()
        {
            
            if (_Subsidios != null)
                return _Subsidios;

            List<JPMAluno> l = SelectAlunosComInscricoes();
            _Subsidios = new List<string>();
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].Subsidiado != null && !_Subsidios.Contains(l[i].Subsidiado))
                    _Subsidios.Add(l[i].Subsidiado);                
            }
            return _Subsidios;
        }

        /// <summary>
        /// Every student read by Load; _AlunosComInscricao is the cached subset that has an
        /// enrolment.
        /// </summary>
        List<JPMAluno> _Alunos;
        private List<JPMAluno> _AlunosComInscricao;
        private List<String> _Subsidios;
        /// <summary>
        /// Class tables by level, read by GetIDMISI to find the school code of a class.
        /// </summary>
        List<JPMTurma1Ciclo> _Turmas1Ciclo;
        List<JPMTurma23Ciclo> _Turmas23Ciclo;
        List<JPMTurmaProfissional> _TurmasProfissional;
        List<JPMTurmaRecorrente> _TurmasRecorrente;
        List<JPMTurmaSecundario> _TurmasSecundario;

        /// <summary>
        /// Enrolment tables by level, searched in a fixed priority by SelectInscricaoByNp.
        /// </summary>
        private ListaInscricoes<Inscricoes1Ciclo> _ListaInscricoes1Ciclo;
        private ListaInscricoes<Inscricoes23Ciclo> _ListaInscricoes23Ciclo;
        private ListaInscricoes<InscricoesProfissional> _ListaInscricoesProfissional;
        private ListaInscricoes<InscricoesSecundario> _ListaInscricoesSecundario;
        private ListaInscricoes<InscricoesRecorrente> _ListaIncricoesRecorrente;
        private ListaInscricoes<InscricoesOutros> _ListaIncricoesOutros;

        public List<JPMAluno> Alunos
        {
            get { return _Alunos; }
        }

        /// <summary>
        /// Writes the DSN settings first and reads the database only if that succeeds.
        /// </summary>
        public bool Load(string DriverPath, string DataBasePath, string Password)
        {
            if (SetupODBC(DriverPath, DataBasePath, Password))
                return Load();
            return false;
        }

        public bool Load()
        {
            try
            {
                
                // A fresh connection replaces any earlier one, so the lazy properties afterwards
                // return this one.
                jpmImport = new DataBaseImport(QuabeLor.DataAccess.Providers.Odbc, "DSN=mioimport1");        
                // Field-name requests raised by the connection are answered by GetColumnName,
                // which inspects the table's actual columns.
                jpmImport.OnFieldNameRequired += new VariableFieldNameAttribute.OnFieldNameRequiredDelegate(jpmImport_OnFieldNameRequired);
                ImportEvents.ReportProgress(QuabeLor.Strings.CalteviaResources.ALigarBaseDados, 0);
                _Alunos = jpmImport.GetList<JPMAluno>();
                // Class and enrolment lists must be loaded before any lookup, because GetIDMISI
                // reads the class lists and SelectInscricaoByNp reads the enrolment lists.
                LoadTransferencias();
                LoadTurmas();                
                LoadInscricoes();
              
            }
            catch
            {
                // Any exception in the steps above is reported here and turns into false; lists
                // assigned before the failure stay assigned.
                ImportEvents.ReportProgress(QuabeLor.Strings.CalteviaResources.Erro_ao_ligar_a_Base_de_Dados_JPM, 0);
                MsgBox.Go(MsgTipo.Error, CalteviaResources.Erro_ao_ligar_a_Base_de_Dados_JPM, MsgBots.Ok);
                return false;
            }
            return true;
        }

        private void LoadTransferencias()
        {
            // Loads only when the list is empty, so the transfers read by the first Load are kept.
            if(_Transferencias == null)
                _Transferencias = jpmImport.GetList<Transferencia>();            
        }

        /// <summary>
        /// XORs each character with two values that depend on its position. Since ^ binds more
        /// loosely than + and -, each step is Pass[i] ^ (48 + i) ^ (217 - i). The result is what
        /// SetupODBC stores as the table password.
        /// </summary>
        private string EncryptPassWord(string Pass)
        {
            string result = "";
            for (int i = 0; i < Pass.Length; i++)
            {
                result += ((char)((int)Pass[i] ^ 47 + i + 1 ^ 217 + 1 - (i+ 1))).ToString();
            }
            return result;
        }

        public void Import()
        {
            // Only the student import runs here, and it needs the lists filled by Load.
            ImportAlunos();   
        }

        /// <summary>
        /// Builds the distinct year and class pairs of the students with enrolments, dropping
        /// repeats through List.Contains and so through TurmaNormal's equality, then sorts them
        /// with CompareTurmas.
        /// </summary>
        public List<TurmaNormal> ListaDeTurmas()
        {
            List<TurmaNormal> tl = new List<TurmaNormal>();            
            _AlunosComInscricao = this.SelectAlunosComInscricoes();
            for (int i = 0; i < _AlunosComInscricao.Count; i++)
            {
                TurmaNormal tmp = new TurmaNormal(_AlunosComInscricao[i].Inscricao.Ano, _AlunosComInscricao[i].Inscricao.Turma);
                if (!tl.Contains(tmp))
                    tl.Add(tmp);
            }
            tl.Sort(CompareTurmas);
            return tl;
        }

        /// <summary>
        /// Orders by year text, then by class text, ignoring case. Because the comparison is on
        /// text, year "10" sorts before year "9".
        /// </summary>
        private int CompareTurmas(TurmaNormal t1, TurmaNormal  t2)
        { 
            if (t1.Ano != t2.Ano)
                return StringComparer.OrdinalIgnoreCase.Compare(t1.Ano, t2.Ano);
            return StringComparer.OrdinalIgnoreCase.Compare(t1.Turma, t2.Turma);
        }

        private void ImportAlunos()
        {
            // Obtained once before the loop and added to every imported user's groups.
            UtilizadorGrupo ug = UtilizadorGrupo.AddDefaultUserGroup(QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno, "Alunos");
            
            List<JPMAluno> alunos = this.SelectAlunosComInscricoes();
            for (int i = 0;i < alunos.Count; i++)
            {     
                // Each student runs in its own try block, so one failure is reported and the loop
                // goes on with the next student.
                try
                {           
                    // Students without a name are skipped. Tranferido also strips the classes from
                    // an existing user before the transferred student is skipped.
                    if (!String.IsNullOrEmpty(alunos[i].Nome) && !Tranferido(alunos[i]))
                    {
                        JPMAluno jpmA = alunos[i];
                        // Kept as the prior state for the access log that is written after a
                        // successful save.
                        Utilizador antigo = Utilizador.GetByProcessoTipo(jpmA.N_Processo, (int)UtilizadorTipos.Aluno);

                        string msg = String.Format(CalteviaResources.A_salvar_informacao_do_aluno_X, jpmA.Nome);
                        // Progress is the index against the last index, so the final student
                        // reports i equal to the total.
                        ImportEvents.ReportProgress(msg, i, alunos.Count - 1);
                        
                        Utilizador ut = Utilizador.GetByProcessoTipo(jpmA.N_Processo, (int)UtilizadorTipos.Aluno);
                        // A new user is stored as a temporary record through InsertTemp before its
                        // fields are set, and is saved by Update below.
                        if (ut == null)
                        {
                            ut = new Utilizador(Sige3AppBase.Database);
                            ut.InsertTemp();                          
                            ut.Tipo = UtilizadorTipos.Aluno;
                        }

                        ut.NomeCompleto = jpmA.Nome;
                        ut.Nome = jpmA.Nome_Abreviado;
                        ut.BI = jpmA.BI_Numero;
                        ut.BIArquivo = jpmA.BI_Arquivo;
                        ut.BIDataEmissao = jpmA.BI_Emissao;
                        ut.CodigoPostal = jpmA.Cp4;
                        ut.CodigoPostalDesignacao = jpmA.CPostal;
                        ut.CodigoPostalExtencao = jpmA.Cp3;
                        ut.DataNascimento = jpmA.Data_Nascimento;
                        ut.Localidade = jpmA.Morada2;
                        ut.Morada = jpmA.Morada1;
                        ut.Nacionalidade = jpmA.Nacionalidade;
                        ut.Naturalidade = jpmA.Nat_Concelho + " " + jpmA.Nat_Freguesia;
                        ut.Processo = jpmA.N_Processo;

                        // An empty value gives 0, which is also what "FEMININO" gives in any case;
                        // any other text gives 1. Example: "Masculino" gives 1 and "feminino"
                        // gives 0.
                        if (String.IsNullOrEmpty(jpmA.Sexo))
                            ut.SexoAsInt = 0;    
                        else
                            ut.SexoAsInt = jpmA.Sexo.ToUpper() == "FEMININO" ? 0 : 1;

                        ut.Telemovel = jpmA.Telefone;
                        ut.TelCasa = jpmA.Telefone_Casa;
                        ut.TelEmprego = jpmA.Telefone_emprego;
                        ut.Email = jpmA.Email;
                        ut.EncEducacao = jpmA.EE_Nome;
                        ut.Ferias = Gestor.Params.PerfilFeriasDefault;
                        // A subsidy with an entry in the map sets that level; a null or unmapped
                        // value sets the default level.
                        if (jpmA.Subsidiado != null && _SubsidiosJPMvsSIGE.ContainsKey(jpmA.Subsidiado))
                        {
                            ut.SetEscalao(_SubsidiosJPMvsSIGE[jpmA.Subsidiado]);
                        }
                        else
                        {
                            ut.SetEscalao(Gestor.Params.EscalaoDefault);
                        }
                        ImportTurma(jpmA, ut);
                        ut.Grupos.AddGrupo(ug);

                        // A user with no dependants gets one created from its own data, and the
                        // list is refreshed so that later code sees it.
                        if (ut.Dependentes.Count == 0)
                        {
                            Terceiro.NewFromUtilizador(true, ut);
                            ut.DependentesRefresh();
                        }

                        // Clears the deletion mark, so a previously deleted user becomes active
                        // again on import.
                        ut.deleted = 0;
                        
                        // A failed save is reported with the user's error message, and no access
                        // log entry is written for it.
                        if (!ut.Update())
                        {
                            ImportEvents.ReportProgress(ut.ErrorMsg(), 0);
                            continue;
                        }
                        else
                        {
                            global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogCreateOrUpdate(antigo, ut);
                        }

                    }                                        
                }
                catch (Exception ex)
                {
                    ImportEvents.ReportProgress(ex.ToString(), 0);
                }
            }
        }

        /// <summary>
        /// Returns true when the student's process number is in the transfer list. As a side
        /// effect, an existing user with that number loses all its classes. Needs
        /// LoadTransferencias to have run first.
        /// </summary>
        private bool Tranferido(JPMAluno jPMAluno)
        {
            for (int i = 0; i < _Transferencias.Count; i++)
            {
                if (jPMAluno.N_Processo == _Transferencias[i].N_Processo)
                {
                    Utilizador jpmAluno = Utilizador.GetByProcessoTipo(jPMAluno.N_Processo, (int)UtilizadorTipos.Aluno);
                    if (jpmAluno != null)
                    {
                        // Classes are removed from the last index down, so no class shifts into a
                        // slot that has already been visited.
                        for (int x = jpmAluno.Turmas.Count - 1; x >= 0; x--)
                        {
                            jpmAluno.Turmas.RemoveTurma(jpmAluno.Turmas[x]);
                        }
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a candidate class from the enrolment's year and class name with the default
        /// regime, and attaches the school found by code when there is one. All classes are then
        /// read and compared by year and name only. A match replaces the candidate; otherwise the
        /// candidate is inserted. The school takes no part in the match.
        /// </summary>
        private void ImportTurma(JPMAluno AlunoJPM, Utilizador ut)
        {
            Turma t = new Turma(Sige3AppBase.Database);
            t.Ano = Ano.GetFromNome(AlunoJPM.Inscricao.Ano.ToString());
            t.Nome = AlunoJPM.Inscricao.Turma;
            t.refRegime = RegimeEnsino.GetDefault();
            Establecimento escola = Establecimento.GetByIDMISI(GetIDMISI(AlunoJPM.Inscricao.Turma, AlunoJPM.Inscricao.Ano));
            if(escola != null)
                t.refEstablecimento = escola.ID;
            TurmaList tl = new TurmaList(Sige3AppBase.Database);
            tl.SelectAll();
            int c = ContainsContent(tl, t);
            if (c == -1)            
                t.Insert();            
            else
                t = tl[c];
            
            ut.Turmas.AddTurma(t);
        }

        /// <summary>
        /// Searches _Turmas23Ciclo, _TurmasProfissional, _TurmasRecorrente and _TurmasSecundario by
        /// class and year, then _Turmas1Ciclo by class alone, and returns the school code of the
        /// first match. A code that is not a number parses to 0, and no match also gives 0.
        /// </summary>
        private int GetIDMISI(string turma, string ano)
        {
            int tmp = 0;
            for (int i = 0; i < _Turmas23Ciclo.Count; i++)
            {
                if (_Turmas23Ciclo[i].Turma == turma && _Turmas23Ciclo[i].Ano ==ano)
                {
                    int.TryParse(_Turmas23Ciclo[i].Codigo_Escola, out tmp);
                    return tmp;
                }
            }
            for (int i = 0; i < _TurmasProfissional.Count; i++)
            {
                if (_TurmasProfissional[i].Turma == turma && _TurmasProfissional[i].Ano ==ano)
                {
                    int.TryParse(_TurmasProfissional[i].Codigo_Escola, out tmp);
                    return tmp;
                }
            }                      
            for (int i = 0; i < _TurmasRecorrente.Count; i++)
            {
                if (_TurmasRecorrente[i].Turma == turma && _TurmasRecorrente[i].Ano ==ano)
                {
                    int.TryParse(_TurmasRecorrente[i].Codigo_Escola, out tmp);
                    return tmp;
                }
            } 
            for (int i = 0; i < _TurmasSecundario.Count; i++)
            {
                if (_TurmasSecundario[i].Turma == turma && _TurmasSecundario[i].Ano ==ano)
                {
                    int.TryParse(_TurmasSecundario[i].Codigo_Escola, out tmp);
                    return tmp;
                }
            }
            for (int i = 0; i < _Turmas1Ciclo.Count; i++)
            {
                // First-cycle rows match on class name only. Their code comes from Codigo, which
                // Junta1Ciclo fills from Codigo_Escola for the appended rows.
                if (_Turmas1Ciclo[i].Turma == turma)
                {
                    int.TryParse(_Turmas1Ciclo[i].Codigo, out tmp);
                    return tmp;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Linear search that returns the index of the first class equal to t under CompareTurmas,
        /// or -1 when none is equal.
        /// </summary>
        public int ContainsContent(TurmaList tl, Turma t)
        { 
            for(int i = 0; i < tl.Count; i++)
            {            
                if(CompareTurmas(tl[i], t) ==0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// Orders by year number, treating a conversion result of 0 as 999 so that those years
        /// follow numbered ones. Equal numbers are compared by year text and then by class name.
        /// Example: years "5" and "10" give 5 &lt; 10, so -1; years "" and "7" give 999 &gt; 7, so
        /// 1.
        /// </summary>
        private int CompareTurmas(Turma t1, Turma t2)
        {
            int ano1, ano2;

            string s1 = t1.AnoNome ?? "";
            ano1 = CalteviaConv.ToInt(s1);

            if (ano1 == 0)
                ano1 = 999;

            string tn1 = t1.Nome;

            string s2 = t2.AnoNome ?? "";
            ano2 = CalteviaConv.ToInt(s2);

            if (ano2 == 0)
                ano2 = 999;

            string tn2 = t2.Nome;

            if (ano1 < ano2)
                return -1;

            if (ano1 > ano2)
                return 1;
            else
            {
                ano1 = CalteviaCompare.String(s1, s2);

                if (ano1 != 0)
                    return ano1;
                else return CalteviaCompare.String(tn1, tn2);
            }

        }


        /// <summary>
        /// Answers the connection's request for a field name with the column that GetColumnName
        /// picks in that table.
        /// </summary>
        private string jpmImport_OnFieldNameRequired(string TableName, string KeyName)
        {
            return GetColumnName(KeyName, TableName);
        }

        /// <summary>
        /// Checks each column whose name starts with the key using a distinct non-null query. A
        /// column with RecordsAffected above 1 is returned at once. A column with exactly 1 is
        /// remembered, and a later such column overrides an earlier one. If no column meets either
        /// test, the empty string is returned.
        /// </summary>
        private static string GetColumnName(String Start, string TableName)
        {
            DataTable dt = jpmImport.GetShcema(TableName);
            string[] cols = FindColumnsSartingWith(dt, Start);
            string colName = "";
            string select = "";
            string ret = "";
            for (int i = 0; i < cols.Length; i++)
            {
                colName = cols[i];
                select = String.Format("SELECT DISTINCT {0} FROM {1} where {0} is not null", colName, TableName);
                DbDataReader re = DataBase.ExecuteReader(select);
                
                if (re.RecordsAffected >= 1)
                {
                    if (re.RecordsAffected == 1)
                        ret = colName;
                    else
                    {
                        // Closed before the early return, because the loop's own close is skipped
                        // on that path.
                        re.Close();
                        return colName;
                    }
                }
                re.Close();
            }      
            return ret;
        }

        private static string[] FindColumnsSartingWith(DataTable tbl, string start)
        {
            List<String> ret = new List<String>();
            for (int i = 0; i < tbl.Columns.Count; i++)
            {
                // Upper-casing both names makes the prefix match ignore case, while the original
                // column name is what gets returned.
                if (tbl.Columns[i].ColumnName.ToUpper().StartsWith(start.ToUpper()))
                    ret.Add(tbl.Columns[i].ColumnName);
            }

            return ret.ToArray();
        }


        /// <summary>
        /// Writes the DSN settings under the local-machine ODBC.INI key, which needs write access
        /// to that hive. The subkey mioimport1 is the DSN that the connection string names. Any
        /// exception is shown in a message box and gives false.
        /// </summary>
        public bool SetupODBC(string DriverPath, string DataBasePath, string Password)
        {
            try
            {
                RegistryKey regEditKey;
                RegistryKey odbc = Registry.LocalMachine.CreateSubKey("SOFTWARE").CreateSubKey("ODBC").CreateSubKey("ODBC.INI");

                if (!CalteviaImporExists(odbc))
                {
                    regEditKey = odbc.CreateSubKey("mioimport1");
                }
                else
                    regEditKey = odbc.OpenSubKey("mioimport1", true);

                regEditKey.SetValue("Driver", DriverPath);
                regEditKey.SetValue("ConnectionType", "Local");
                regEditKey.SetValue("RemoteHostName", "");
                regEditKey.SetValue("RemoteIPAddress", "127.0.0.1");
                regEditKey.SetValue("RemotePort", "12005");
                regEditKey.SetValue("RemoteService", "");
                regEditKey.SetValue("RemoteCompression", "0");
                regEditKey.SetValue("UID", "");
                regEditKey.SetValue("PWD","");
                regEditKey.SetValue("RemoteReadAhead", "50");
                regEditKey.SetValue("CatalogName", DataBasePath);
                regEditKey.SetValue("ReadOnly", "False");
                regEditKey.SetValue("LockRetryCount", "15");
                regEditKey.SetValue("LockWaitTime", "100");
                regEditKey.SetValue("ForceBufferFlush", "False");
                regEditKey.SetValue("StrictChangeDetection", "False");
                // The password is stored only in the transformed form produced by EncryptPassWord.
                regEditKey.SetValue("TablePassword1", EncryptPassWord(Password));

                // The data source list entry is registered under the name calteviaImport1, which
                // differs from the mioimport1 subkey that the connection string names.
                regEditKey = odbc.CreateSubKey("ODBC Data Sources");
                regEditKey.SetValue("calteviaImport1", "DBISAM 4 ODBC Driver (Read-Only)");
                return true;
            }
            catch (Exception ex)
            {
                MsgBox.Go(MsgTipo.Error, ex.Message, MsgBots.Ok);
                return false;
            }
            
        }

        /// <summary>
        /// Looks for a mioimport1 subkey, ignoring case; a null key counts as absent.
        /// </summary>
        private bool CalteviaImporExists(RegistryKey odbc)
        {
            if (odbc == null)
                return false;
            string[] keys = odbc.GetSubKeyNames();
            for (int i = 0; i < keys.Length; i++)
            {
                if (!String.IsNullOrEmpty(keys[i]))
                    if (keys[i].ToUpper() == "MIOIMPORT1")
                        return true;
            }

            return false;             
        }

        
        private void LoadTurmas()
        {
            // First-cycle classes come from two tables, and Junta1Ciclo appends the rows of the
            // second table to the first list.
            this._Turmas1Ciclo = jpmImport.GetList<JPMTurma1Ciclo>();
            List<JPMTurma1CicloP> tt = jpmImport.GetList<JPMTurma1CicloP>();
            Junta1Ciclo(this._Turmas1Ciclo, tt);
            this._Turmas23Ciclo = jpmImport.GetList<JPMTurma23Ciclo>();
            this._TurmasProfissional = jpmImport.GetList<JPMTurmaProfissional>();
            this._TurmasRecorrente = jpmImport.GetList<JPMTurmaRecorrente>();
            this._TurmasSecundario = jpmImport.GetList<JPMTurmaSecundario>();
        }

        /// <summary>
        /// Appends to the list it is given, which is the field itself, copying only the class name
        /// and the school code from each row.
        /// </summary>
        private void Junta1Ciclo(List<JPMTurma1Ciclo> _Turmas1Ciclo, List<JPMTurma1CicloP> tt)
        {
            for (int i = 0; i < tt.Count; i++)
            {
                JPMTurma1Ciclo tmp = new JPMTurma1Ciclo();
                tmp.Turma = tt[i].Turma;
                tmp.Codigo = tt[i].Codigo_Escola;

                _Turmas1Ciclo.Add(tmp);
            }
        }

        private void LoadInscricoes()
        {
            // Each call builds fresh lists. The first-cycle list holds the rows of both tables,
            // with the second table's rows converted by Converter1Ciclo.
            _ListaIncricoesRecorrente = new ListaInscricoes<InscricoesRecorrente>();
            _ListaIncricoesRecorrente.AddRange(jpmImport.GetList<InscricoesRecorrente>());
            
            _ListaInscricoesProfissional = new ListaInscricoes<InscricoesProfissional>();
            _ListaInscricoesProfissional.AddRange(jpmImport.GetList<InscricoesProfissional>());
            
            _ListaInscricoes1Ciclo = new ListaInscricoes<Inscricoes1Ciclo>();
            _ListaInscricoes1Ciclo.AddRange(jpmImport.GetList<Inscricoes1Ciclo>());
            _ListaInscricoes1Ciclo.AddRange(jpmImport.GetList<Inscricoes1CicloP>().ConvertAll<Inscricoes1Ciclo>(Converter1Ciclo));

            _ListaInscricoes23Ciclo = new ListaInscricoes<Inscricoes23Ciclo>();
            _ListaInscricoes23Ciclo.AddRange(jpmImport.GetList<Inscricoes23Ciclo>());

            _ListaInscricoesSecundario = new ListaInscricoes<InscricoesSecundario>();
            _ListaInscricoesSecundario.AddRange(jpmImport.GetList<InscricoesSecundario>());
            
            _ListaIncricoesOutros = new ListaInscricoes<InscricoesOutros>();
            _ListaIncricoesOutros.AddRange(jpmImport.GetList<InscricoesOutros>());

        }

        /// <summary>
        /// Field-by-field copy, so rows of the second first-cycle table can share the list and the
        /// lookups of the first.
        /// </summary>
        private Inscricoes1Ciclo Converter1Ciclo(Inscricoes1CicloP c)
        {
            Inscricoes1Ciclo ret = new Inscricoes1Ciclo();
            ret.Ano = c.Ano;
            ret.Data_Evento = c.Data_Evento;
            ret.Inscricao = c.Inscricao;
            ret.N_Processo = c.N_Processo;
            ret.N_Turma = c.N_Turma;
            ret.Obs = c.Obs;
            ret.Obs_Final = c.Obs_Final;
            ret.Ocorrencias = c.Ocorrencias;
            ret.R_Final = c.R_Final;
            ret.TableName = c.TableName;
            ret.Tipo_Evento = c.Tipo_Evento;
            ret.Turma = c.Turma;
            return ret;

        }

        /// <summary>
        /// Returns the first enrolment found for the process number, checking the lists in the
        /// order below, or null when no list has it. Example: a number enrolled in both
        /// _ListaInscricoesSecundario and _ListaIncricoesOutros yields the
        /// _ListaInscricoesSecundario record.
        /// </summary>
        public InscricoesBase SelectInscricaoByNp(int Np)
        {
            InscricoesBase ret = _ListaInscricoesProfissional.SelectByNP(Np);
            if (ret != null)
                return ret;
            ret = _ListaInscricoesSecundario.SelectByNP(Np);
            if (ret != null)
                return ret;
            ret = _ListaInscricoes23Ciclo.SelectByNP(Np);
            if (ret != null)
                return ret;
            ret = _ListaIncricoesRecorrente.SelectByNP(Np);
            if (ret != null)
                return ret;
            ret = _ListaInscricoes1Ciclo.SelectByNP(Np);
            if (ret != null)
                return ret;
            ret = _ListaIncricoesOutros.SelectByNP(Np);
            return ret;            
        }
       
     
        public  InscricoesBase SelectInscricaoByAluno(JPMAluno a)
        {
            return SelectInscricaoByNp(a.N_Processo);
        }

        /// <summary>
        /// Needs _Alunos, which only Load sets. The first call sets Inscricao on every student, to
        /// null for those without one, and keeps the students that have one. Later calls return the
        /// same cached list without checking again.
        /// </summary>
        public List<JPMAluno> SelectAlunosComInscricoes()
        {
            if (_AlunosComInscricao != null)
                return _AlunosComInscricao;
            _AlunosComInscricao = new List<JPMAluno>();
            for (int i = 0; i < this._Alunos.Count; i++)
            {
                _Alunos[i].Inscricao = SelectInscricaoByAluno(_Alunos[i]);
                if (_Alunos[i].Inscricao != null)
                    _AlunosComInscricao.Add(_Alunos[i]);
                else
                { 
                    //não tem inscricoes
                }
            }
            return _AlunosComInscricao;            
        }

    }
}
