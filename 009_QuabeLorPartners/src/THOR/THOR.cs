/*
 * Reads a set of pipe-delimited files that share the FMM extension from one folder, then writes
 * their subjects, rooms, classes, teachers and timetable slots into the application's business
 * entities. Load registers the teacher group and calls LoadSV, which fills the in-memory lists.
 * Import then clears the existing timetable and walks the lists in a fixed order. It matches each
 * record by external ID, creates it when there is no match, and saves it. The timetable pass runs
 * last because SetHorario finds its subject, room, teacher and class through the same
 * lookup-or-create methods. Save failures are sent through OnError and progress through
 * ImportEvents.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using QuabeLor.DTS.CSV;
using System.IO;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.DTS;
using QuabeLor.Strings;
using THORDisciplina = QuabeLor.Partners.DCS.DcsDisciplina;
using THORTempo = QuabeLor.Partners.DCS.DcsTempo;
using THORTurma = QuabeLor.Partners.DCS.DcsTurma;

namespace QuabeLor.Partners.THOR
{
    public class THOR
    {
        public delegate void OnErrorDelegate(string Message);
        /// <summary>
        /// Raised by ShowError with the error text of any entity whose Update returns false; with
        /// no subscriber the message is dropped.
        /// </summary>
        public event OnErrorDelegate OnError;

        /// <summary>
        /// Created by LoadSV, and the lists below are taken from it only after its Load has run.
        /// </summary>
        private CsvDataBase THORDatabase;
        /// <summary>
        /// Set by Load and added to every teacher's groups in SetUtilizador, so Load must run
        /// before Import; calling LoadSV alone leaves it null.
        /// </summary>
        private QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo GrupoProfessores; 
        
        #region Enums public

        public enum EnumVersao
        {
            Undefined = 0,
            v1 = 1
        }
        #endregion

        #region Fields Private

        /// <summary>
        /// Only stored; GetExtension returns the same extension whatever this holds.
        /// </summary>
        private EnumVersao _Versao;
        private string _Path;
        private ListaHorarios _Horarios;
        private List<THORProfessor> _Professores;
        private List<THORSala> _Salas;
        private List<THORTempo> _Tempos;
        private List<THORTurma> _Turmas;
        private List<THORDisciplina> _Disciplinas;
        /// <summary>
        /// The only list created inline and never filled by LoadSV; an entry here makes
        /// GetSigeTurma return the mapped class instead of looking one up by external ID.
        /// </summary>
        private List<TurmasSIGEToTHOR> _THORToSigeTurmasMap = new List<TurmasSIGEToTHOR>();

        #endregion

        #region Proeprties Public
        
        public EnumVersao Versao { get { return _Versao; } set { _Versao = value; } }
        /// <summary>
        /// LoadSV replaces this with a new list each time it runs.
        /// </summary>
        public ListaHorarios Horarios { get { return _Horarios; } }
        public List<THORProfessor> Professores { get { return _Professores; } set { _Professores = value; } }
        public List<THORSala> Salas { get { return _Salas; } set { _Salas = value; } }
        public List<THORTempo> Tempos { get { return _Tempos; } set { _Tempos = value; } }
        public List<THORTurma> Turmas { get { return _Turmas; } set { _Turmas = value; } }
        public List<THORDisciplina> Disciplinas { get { return _Disciplinas; } set { _Disciplinas = value; } }
        public List<TurmasSIGEToTHOR> THORToSigeTurmasMap { get { return _THORToSigeTurmasMap; } set { _THORToSigeTurmasMap = value; } }

        #endregion

        #region Constructors Public

        /// <summary>
        /// Starts with empty lists, so Import run before loading has nothing to walk; the path is
        /// kept for LoadSV.
        /// </summary>
        public THOR(string Path, THOR.EnumVersao vers)
        {
            _Path = Path;
            _Versao = vers;

            _Disciplinas = new List<THORDisciplina>();
            _Horarios = new ListaHorarios();
            _Professores = new List<THORProfessor>();
            _Salas = new List<THORSala>();
            _Tempos = new List<THORTempo>();
            _Turmas = new List<THORTurma>();
        }
        #endregion

        #region Public Methods

        public void Load()
        {
            GrupoProfessores = Business.Utilizadores.Grupos.UtilizadorGrupo.AddDefaultUserGroup(Types.Enums2.UtilizadorGrupoTipos.Professores, QuabeLor.Strings.MioResources.Professores);
            LoadSV();
        }

        public void LoadSV()
        {
            // All six files are read from _Path with '|' as the separator and the extension that
            // GetExtension gives.
            THORDatabase = new CsvDataBase(_Path, GetExtension(_Versao), true, '|');
            THORDatabase.AddClass(typeof(THORDisciplina));
            THORDatabase.AddClass(typeof(THORHorario));
            THORDatabase.AddClass(typeof(THORProfessor));
            THORDatabase.AddClass(typeof(THORSala));
            THORDatabase.AddClass(typeof(THORTempo));
            THORDatabase.AddClass(typeof(THORTurma));
            // All six types are registered before Load, and the lists are read from the database
            // only after it.
            THORDatabase.Load();

            _Disciplinas = THORDatabase.GetList<THORDisciplina>();
            _Professores = THORDatabase.GetList<THORProfessor>();
            _Salas = THORDatabase.GetList<THORSala>();
            _Tempos = THORDatabase.GetList<THORTempo>();
            _Turmas = THORDatabase.GetList<THORTurma>();

            _Horarios = new ListaHorarios();
            // Parent is set before Load, so the list already refers to this instance while it
            // processes the THORHorario rows.
            _Horarios.Parent = this;
            _Horarios.Load(THORDatabase.GetList<THORHorario>());
        }

        public string GetExtension(EnumVersao versao)
        {
            // Ignores versao: v1 and Undefined both give "FMM", the same extension CheckForFiles
            // tests.
            return "FMM";
        }

        public void Import()
        {
            // Runs before any record is written; each later step upserts by external ID, and
            // ImportHorarios rebuilds the timetable slots.
            HorarioList.DeleteAll();
            ImportDisciplinas();
            ImportSalas();
            ImportTurmas();
            ImportProfessores();
            // Runs last because SetHorario looks up the subject, room, teacher and class the
            // earlier steps have just saved; any that is still missing gets created there.
            ImportHorarios();
            // The loops only report 0 to 99 percent, so completion is sent here.
            ImportEvents.ReportProgress(MioResources.ImportacaoConcluida,100);
        }

        public static bool ShowImport()
        {
            QuabeLor.Partners.DCS.frmImportTHOR frm = new DCS.frmImportTHOR();
            frm.ShowDialog();
            // Returns true whatever the dialog result.
            return true;
        }

        public static EnumVersao CheckForFiles(string Folder)
        {
            // Returns v1 only when all six files exist; any one missing gives Undefined.
            if (CheckForFiles(Folder, "FMM")) return EnumVersao.v1;
            else return EnumVersao.Undefined;
        }

        #endregion

        #region Methods Private

        private static bool CheckForFiles(string Folder, string Extension)
        {
            // The && chain stops at the first missing file.
            return CsvDataBase.FileExists(Folder, typeof(THORDisciplina), Extension)
                && CsvDataBase.FileExists(Folder, typeof(THORHorario), Extension)
                && CsvDataBase.FileExists(Folder, typeof(THORProfessor), Extension)
                && CsvDataBase.FileExists(Folder, typeof(THORSala), Extension)
                && CsvDataBase.FileExists(Folder, typeof(THORTurma), Extension)
                && CsvDataBase.FileExists(Folder, typeof(THORTempo), Extension);
        }

        private void ImportProfessores()
        {
            for (int i = 0; i < _Professores.Count; i++)
            {
                // Read before GetSigeUtilizador and SetUtilizador run, then passed with the saved
                // ut to the access log helper, which is called only when Update succeeds.
                Business.Utilizadores.Utilizador uti = Business.Utilizadores.Utilizador.GetByExternalID(_Professores[i].Codigo);
                ImportEvents.ReportProgress(MioResources.A_importar_professores_ + " " + _Professores[i].Nome, GetPercent(i, _Professores.Count));
                Business.Utilizadores.Utilizador ut = GetSigeUtilizador(_Professores[i]);
                // For a teacher just created in GetSigeUtilizador this is the second SetUtilizador
                // call; for an existing one it is the only call, since the lookup returns the
                // match unchanged.
                SetUtilizador(_Professores[i], ut);
                if(!ut.Update()) ShowError(ut.ErrorMsg());
                else global::BusinessLayer.ViewModels.RegistoAcessoInformacaoHelper.LogCreateOrUpdate(uti, ut);
            }
        }

        private void ImportDisciplinas()
        {
            for (int i = 0; i < _Disciplinas.Count; i++)
            {
                ImportEvents.ReportProgress(MioResources.A_importar_disciplinas_ + " " + _Disciplinas[i].NomeCompleto, GetPercent(i, _Disciplinas.Count));
                Disciplina dis = GetSigeDisciplina(_Disciplinas[i]);
                SetDisciplina(_Disciplinas[i], dis);
                // A failed save is reported and the loop moves on. An exception is not caught and
                // leaves Import; for example, a CorAsString that is not an integer throws when Cor
                // is read.
                if (!dis.Update()) ShowError(dis.ErrorMsg());
            }
        }

        private void ImportTurmas()
        {
            for (int i = 0; i < _Turmas.Count; i++)
            {
                ImportEvents.ReportProgress(MioResources.A_importar_turmas_ + " " + _Turmas[i].Abreviatura, GetPercent(i, _Turmas.Count));
                Turma tur = GetSigeTurma(_Turmas[i]);
                // A class found through THORToSigeTurmasMap has its fields set only here, not in
                // GetSigeTurma.
                SetTurma(_Turmas[i], tur);
                if (!tur.Update()) ShowError(tur.ErrorMsg());
            }
        }

        private void ImportSalas()
        {
            for (int i = 0; i < _Salas.Count; i++)
            {
                ImportEvents.ReportProgress(MioResources.A_importar_salas_ + " " + _Salas[i].Descritivo, GetPercent(i, _Salas.Count));
                Business.Salas.Sala sala = GetSigeSala(_Salas[i]);
                // GetSigeSala has already applied SetSala, so this repeats the same assignments,
                // including the GetSigeBloco lookup.
                SetSala(_Salas[i], ref sala);

                if (!sala.Update()) ShowError(sala.ErrorMsg());
            }
        }

        private void ImportHorarios()
        {
            for (int i = 0; i < _Horarios.Count; i++)
            {
                // An exception in one entry drops that entry without calling OnError, and the loop
                // goes on with the next entry.
                try
                {
                    // Progress is reported before the skip test, so skipped entries still advance
                    // the percentage.
                    ImportEvents.ReportProgress(MioResources.A_importar_horarios_ + " " + _Horarios[i].TurmaAsStr, GetPercent(i, _Horarios.Count));
                    // Skips an entry whose class text is wrapped in angle brackets or whose period
                    // number is 0.
                    if ((_Horarios[i].TurmaAsStr.StartsWith("<") && _Horarios[i].TurmaAsStr.EndsWith(">")) || _Horarios[i].TempoAsInt == 0) 
                        continue;
                    Business.Utilizadores.Horarios.Horario horario = GetSigeHorario(_Horarios[i]);
                    if (!horario.Update()) ShowError(horario.ErrorMsg());
                }
                catch { }
            }
        }

        private int GetPercent(int i, int Count)
        {
            // Truncates toward zero: i = 2 and Count = 3 give 66.67, reported as 66. Callers only
            // pass an i below Count, so Count is never 0 here.
            return (int)((double)i / (double)Count * 100);
        }

        /// <summary>
        /// Returns the first user whose external ID is the teacher's Codigo, unchanged. With no
        /// match, a new user is inserted as temporary, given the default Escalao and filled by
        /// SetUtilizador, but not updated here. ImportProfessores saves it, while SetHorario only
        /// reads its UtilizadorID.
        /// </summary>
        private QuabeLor.Business.Utilizadores.Utilizador GetSigeUtilizador(THORProfessor _Professor)
        {
            Business.Utilizadores.Utilizador ut;
            Business.Utilizadores.UtilizadorList utList = new Business.Utilizadores.UtilizadorList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            utList.SelectByExternalID(_Professor.Codigo);
            if (utList.Count == 0)
            {
                ut = new Business.Utilizadores.Utilizador(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                ut.InsertTemp();
                ut.SetEscalao(Business.MioApplication.SIGE.Gestor.Params.EscalaoDefault);
                SetUtilizador(_Professor, ut);
                return ut;
            }
            else
                return utList[0];
        }

        /// <summary>
        /// A new room is filled and inserted. The first existing match is only filled in memory and
        /// left for the caller to save with Update. SetSala may itself insert a block through
        /// GetSigeBloco.
        /// </summary>
        private Business.Salas.Sala GetSigeSala(THORSala sala)
        {
            Business.Salas.SalaList SalaList = new Business.Salas.SalaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            Business.Salas.Sala sge = new Business.Salas.Sala(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            SalaList.SelectByExternalID(sala.Codigo);
            if (SalaList.Count == 0)
            {
                SetSala(sala, ref sge);
                sge.Insert();
                return sge;
            }
            else
            {
                sge = SalaList[0];
                SetSala(sala, ref sge);
                return SalaList[0];
            }
        }

        /// <summary>
        /// Uses the same find-or-insert pattern as GetSigeSala: a new subject is inserted, and an
        /// existing one only has its fields set in memory.
        /// </summary>
        private Disciplina GetSigeDisciplina(THORDisciplina disciplina)
        {
            DisciplinaList disciplinaList = new DisciplinaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            disciplinaList.SelectByExternalID(disciplina.Codigo);
            if (disciplinaList.Count == 0)
            {
                Disciplina dis = new Disciplina(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                SetDisciplina(disciplina, dis);
                dis.Insert();
                return dis;
            }
            else
            {
                SetDisciplina(disciplina, disciplinaList[0]);
                return disciplinaList[0];
            }
        }

        private Turma GetSigeTurma(THORTurma turma)
        {
            // A mapped class takes priority over the external ID lookup and is returned without
            // SetTurma.
            Turma sigeTurma = GetTurmaFromMap(turma);
            if (sigeTurma != null) return sigeTurma;

            TurmaList turmaList = new TurmaList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            turmaList.SelectByExternalID(turma.Codigo);
            if (turmaList.Count == 0)
            {
                Turma tur = new Turma(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                SetTurma(turma, tur);
                tur.Insert();
                return tur;
            }
            else
            {
                SetTurma(turma, turmaList[0]);
                return turmaList[0];
            }
        }

        /// <summary>
        /// Scans the map in order and compares Codigo; the first match wins, and null means the
        /// class has no mapping.
        /// </summary>
        private Turma GetTurmaFromMap(THORTurma turma)
        {
            for (int i = 0; i < _THORToSigeTurmasMap.Count; i++)
            {
                if (_THORToSigeTurmasMap[i].TurmaTHOR.Codigo == turma.Codigo) return _THORToSigeTurmasMap[i].TurmaSige;
            }
            return null;
        }

        /// <summary>
        /// Matches on Counter. A new slot is inserted as temporary, filled, marked Normal and
        /// updated at once. An existing slot is only filled through SetHorario, which may call
        /// Update itself, and ImportHorarios updates it again.
        /// </summary>
        private Business.Utilizadores.Horarios.Horario GetSigeHorario(THORHorario horario)
        {
            HorarioList horarioList = new HorarioList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            horarioList.SelectByExternalID(horario.Counter);
            if (horarioList.Count == 0)
            {
                Business.Utilizadores.Horarios.Horario h = new Business.Utilizadores.Horarios.Horario(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                h.InsertTemp();
                SetHorario(horario, h);
                // Set after SetHorario because SetHorario marks the slot Normal only when it has a
                // Tempo.
                h.deleted = Data.Deleteds.Normal;
                h.Update();
                return h;
            }
            else
            {
                SetHorario(horario, horarioList[0]);
                return horarioList[0];
            }

        }

        /// <summary>
        /// The zone text is both the external ID and the name, so rooms in the same zone share one
        /// block; an existing block is renamed in memory only.
        /// </summary>
        private Business.Salas.SalaBloco GetSigeBloco(string p)
        {
            Business.Salas.SalaBlocoList blocoList = new Business.Salas.SalaBlocoList(QuabeLor.Sige3.Business.Sige3AppBase.Database);
            blocoList.SelectByExternalID(p);
            if (blocoList.Count == 0)
            {
                Business.Salas.SalaBloco bloco = new Business.Salas.SalaBloco(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                bloco.ExternalID = p;
                bloco.Nome = p;
                bloco.Insert();
                return bloco;
            }
            else
            {
                blocoList[0].ExternalID = p;
                blocoList[0].Nome = p;
                return blocoList[0];
            }
        }

        private void SetUtilizador(THORProfessor THORProfessor, Business.Utilizadores.Utilizador ut)
        {
            // Codigo goes to both ExternalID and Codigo, the short name goes to Nome and the full
            // name to NomeCompleto.
            ut.ExternalID = THORProfessor.Codigo;
            ut.Nome = THORProfessor.NomeCurto;
            ut.NomeCompleto = THORProfessor.Nome;
            ut.Codigo = THORProfessor.Codigo;

            ut.CodigoPostal = THORProfessor.CodigoPostal;
            ut.TelCasa = THORProfessor.Telefone;
            ut.Morada = THORProfessor.Morada;
            // For a new teacher this method runs twice, so AddGrupo receives the same group twice.
            ut.Grupos.AddGrupo(GrupoProfessores);
            int n;
            // TryParse leaves 0 on failure, so an empty Numero or one such as "12a" is stored as
            // Processo 0.
            Int32.TryParse(THORProfessor.Numero, out n);
            ut.Processo = n;
            ut.deleted = Data.Deleteds.Normal;
        }

        /// <summary>
        /// The ref parameter is never reassigned, so the caller's variable keeps the same Sala.
        /// </summary>
        private void SetSala(THORSala s, ref Business.Salas.Sala sala)
        {
            sala.ExternalID = s.Codigo;
            sala.Sala = s.Abreviatura;
            sala.Nome = s.Descritivo;
            // May insert a new block when the zone has none yet.
            Business.Salas.SalaBloco bloco = this.GetSigeBloco(s.Zona);
            sala.Bloco = bloco;

            sala.deleted = Data.Deleteds.Normal;
        }

        private void SetTurma(THORTurma t, Business.Turmas.Turma tur)
        {
            tur.ExternalID = t.Codigo;
            // Name and year are filled only when empty, so values already on an existing class are
            // kept, while ExternalID and deleted are always overwritten. The year test reads
            // AnoNome but the assignment sets Ano.
            if (String.IsNullOrEmpty(tur.Nome)) tur.Nome = t.Descritivo;
            if (String.IsNullOrEmpty(tur.AnoNome)) tur.Ano = Business.NotasFaltas.Ano.GetFromNome(t.Ano);
            tur.deleted = Data.Deleteds.Normal;
        }

        private void SetDisciplina(THORDisciplina d, Disciplina dis)
        {
            dis.ExternalID = d.Codigo;
            dis.Nome = d.NomeCompleto;
            dis.Sigla = d.Abreviatura;
            // Cor parses CorAsString with int.Parse and FromArgb reads it as packed ARGB, so
            // "-65536" becomes opaque red; null or non-numeric text throws here.
            dis.ColorBack = d.Cor;
            dis.deleted = Data.Deleteds.Normal;
        }

        private void SetHorario(THORHorario h, Business.Utilizadores.Horarios.Horario horario)
        {
            horario.ExternalID = h.Counter;
            // Inserts the subject if it is missing.
            horario.Disciplina = GetSigeDisciplina(h.Disciplina);

            // Without a Tempo the slot keeps its day, times and deleted state and is not saved
            // here.
            if (h.Tempo != null)
            {
                horario.DiaDaSemanaAsInt = h.Tempo.DayOfWeek;
                horario.Inicio = h.Tempo.Inicio;
                horario.Fim = h.Tempo.Fim;
                horario.deleted = Data.Deleteds.Normal;
                horario.Update();
            }
                
            // Room text "0" skips both the room link and the teacher link.
            if (h.SalaAsStr != "0")
            {
                Business.Salas.Sala sal = GetSigeSala(h.Sala);

                // Each call inserts a new room link and a new teacher link; no existing link is
                // looked up first.
                Business.Utilizadores.Horarios.HorarioSala hs = new Business.Utilizadores.Horarios.HorarioSala(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                hs.refHorario = horario.HorarioEscolarID;
                hs.refSala = sal.SalaID;
                hs.Insert();
                
                Business.Utilizadores.Horarios.HorarioSalaProfessor hsp = new Business.Utilizadores.Horarios.HorarioSalaProfessor(QuabeLor.Sige3.Business.Sige3AppBase.Database);
                // The teacher link is built after hs.Insert and takes the HorarioSalaID of that
                // room link.
                hsp.refHorarioSala = hs.HorarioSalaID;
                Business.Utilizadores.Utilizador uti = GetSigeUtilizador(h.Professor);
                hsp.refProfessor = uti.UtilizadorID;
                hsp.Insert();

            }
            // Assigned after any Update above, so the class is saved only by a later Update from
            // the caller.
            horario.Turma = GetSigeTurma(h.Turma);
        }

        private void ShowError(string Message)
        {
            if (OnError != null)
                OnError(Message);
        }

        #endregion
    }
    
    /// <summary>
    /// Rows of the subject file; the first Field argument orders the columns from 0 to 5.
    /// </summary>
    [QuabeLor.DTS.File("quabelor_disciplinas")]
    public class THORDisciplina
    {
        #region Field Privates
        
        private string _Codigo;
        private string _Abreviatura;
        private string _NomeCompleto;
        private string _CorAsString;
        private string _Carga;
        private bool _IsCargo;
        
        #endregion

        #region Constructors Public

        public THORDisciplina()
        {
            
        }

        #endregion

        #region Properties Public

        [QuabeLor.DTS.Field(0, 8)]
        public string Codigo
        { get { return _Codigo; } set { _Codigo = value; } }

        /// <summary>
        /// An empty value or "0" falls back to Codigo.
        /// </summary>
        [QuabeLor.DTS.Field(1, 3)]
        public string Abreviatura
        { get { return (String.IsNullOrEmpty(_Abreviatura) || _Abreviatura == "0") ? _Codigo : _Abreviatura; } set { _Abreviatura = value; } }

        /// <summary>
        /// An empty value or "0" falls back to Abreviatura, which may fall back in turn: Codigo
        /// "MAT" with Abreviatura "0" and an empty name reads as "MAT" for both.
        /// </summary>
        [QuabeLor.DTS.Field(2, 45)]
        public string NomeCompleto
        { get { return (String.IsNullOrEmpty(_NomeCompleto) || _NomeCompleto == "0") ? Abreviatura : _NomeCompleto; } set { _NomeCompleto = value; } }

        [QuabeLor.DTS.Field(3, 12)]
        public string CorAsString
        { get { return _CorAsString; } set { _CorAsString = value; } }

        [QuabeLor.DTS.Field(4, 20)]
        public string Carga
        { get { return _Carga; } set { _Carga = value; } }

        [QuabeLor.DTS.Field(5, typeof(bool))]
        public bool IsCargo
        { get { return _IsCargo; } set { _IsCargo = value; } }

        /// <summary>
        /// Parsed again on every read and has no setter, so the colour is changed through
        /// CorAsString.
        /// </summary>
        public System.Drawing.Color Cor
        { get { return System.Drawing.Color.FromArgb(int.Parse(_CorAsString)); } }
        
        #endregion
    }
}
