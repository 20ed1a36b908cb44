/*
 * Reads a folder of delimited files into lists of DcsDisciplina, DcsSala, DcsTurma, DcsProfessor,
 * DcsTempo and timetable rows, then writes them into the database behind Sige3AppBase.Database,
 * finding each record by its external ID and inserting it when none is found. The order of calls
 * is Load to fill the lists, then filling DcsToSigeTurmasMap, then Import. With VersaoTipo.V3 one
 * DCSHorarioV3 file is read and the other lists come from its rows; otherwise there is one file
 * per type. Import writes the plain entities first and the timetable slots last, reporting
 * progress through ImportEvents and errors through OnError.
 */
using QuabeLor.Data;
using QuabeLor.Types.Enums2;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using QuabeLor.DTS;
using QuabeLor.DTS.CSV;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Disciplinas;
using BusinessLayer.ViewModels;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Sige3.Business;
using DcsProfessor = QuabeLor.Partners.THOR.THORProfessor;
using DcsSala = QuabeLor.Partners.THOR.THORSala;

namespace QuabeLor.Partners.DCS
{
    /// <summary>
    /// Holds the loaded lists, the CsvDataBase they came from and the import options given to the
    /// constructor; one instance serves one Load and Import pass over one folder.
    /// </summary>
    public class DCS
    {
        /// <summary>
        /// Each member's name is also the file extension used for it, through GetExtension, and
        /// CheckForFiles tries v9 to FMM in this order.
        /// </summary>
        public enum EnumVersao { Undefined, v9, v10, v11, v12, v13, v14, v15, sig, FMM }

        /// <summary>
        /// Raised by ShowError for each failed save or caught exception during Import; with no
        /// handler attached, the message is dropped.
        /// </summary>
        public event OnErrorDelegate OnError;
        public delegate void OnErrorDelegate(string Message);
        CsvDataBase DCSDatabase;
        public EnumVersao Versao { get { return _Versao; } set { _Versao = value; } }
        public ListaHorarios Horarios { get { return _Horarios; } }
        public List<DcsProfessor> Professores { get { return _Professores; } set { _Professores = value; } }
        public List<DcsSala> Salas { get { return _Salas; } set { _Salas = value; } }
        public List<DcsTempo> Tempos { get { return _Tempos; } set { _Tempos = value; } }
        public List<DcsTurma> Turmas { get { return _Turmas; } set { _Turmas = value; } }
        public List<DcsDisciplina> Disciplinas { get { return _Disciplinas; } set { _Disciplinas = value; } }
        /// <summary>
        /// Links each source Turma to a chosen database Turma; GetTurmaFromMap matches on Codigo.
        /// Turmas and timetable rows whose Turma is not here are skipped, and DeleteHorarios clears
        /// slots only for Turmas listed here, so it must be filled before Import.
        /// </summary>
        public List<TurmasSIGEToDcs> DcsToSigeTurmasMap { get; set; } = new List<TurmasSIGEToDcs>();
        /// <summary>
        /// When true, SetTurma sets only ExternalID and deleted and leaves the name and Ano of an
        /// existing Turma alone.
        /// </summary>
        bool PreservarTurmas = false;
        private bool _Apagar;
        private EnumVersao _Versao;
        private string _Path;
        private ListaHorarios _Horarios;
        /// <summary>
        /// Set by Load and added to every teacher's Grupos in SetUtilizador; calling LoadSV alone
        /// leaves it null.
        /// </summary>
        private UtilizadorGrupo GrupoProfessores;
        private List<DcsProfessor> _Professores;
        private List<DcsSala> _Salas;
        private List<DcsTempo> _Tempos;
        private List<DcsTurma> _Turmas;
        private List<DcsDisciplina> _Disciplinas;
        private VersaoTipo _versaotipo;

        /// <summary>
        /// Only stores the options and creates empty lists; nothing is read until Load.
        /// </summary>
        public DCS(string Path, EnumVersao vers,bool Apagar,bool preservarTurmas, VersaoTipo versaotipo)
        {
            _versaotipo = versaotipo;
            PreservarTurmas = preservarTurmas;
            _Apagar = Apagar;
            _Path = Path;
            _Versao = vers;
            _Disciplinas = new List<DcsDisciplina>();
            _Horarios = new ListaHorarios();
            _Professores = new List<DcsProfessor>();
            _Salas = new List<DcsSala>();
            _Tempos = new List<DcsTempo>();
            _Turmas = new List<DcsTurma>();
        }

        public void Load()
        {
            // Gets the default Professores user group before the files are read, so SetUtilizador
            // has it during Import.
            UtilizadorGrupo g = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Professores, "Professores");

            GrupoProfessores = g;
            LoadSV();
        }
        /// <summary>
        /// Picks the file layout from _versaotipo and _Versao, registers the row classes to read,
        /// loads the files and fills the lists from them.
        /// </summary>
        public void LoadSV() {
            // V3 reads only DCSHorarioV3 rows, with an empty extension, '|' as separator and false
            // as the third argument.
            if (_versaotipo == VersaoTipo.V3)
            {
                // converter horario V3
                DCSDatabase = new CsvDataBase(_Path, "", false, '|');
                DCSDatabase.AddClass(typeof(DCSHorarioV3));
            }
            else
            {

                // v12, sig and FMM files use '|' and false as the third argument; every other
                // version uses the constructor with true and no separator.
                if (_Versao != EnumVersao.v12 && _Versao != EnumVersao.sig && _Versao != EnumVersao.FMM)
                    DCSDatabase = new CsvDataBase(_Path, GetExtension(_Versao), true);
                else
                    DCSDatabase = new CsvDataBase(_Path, GetExtension(_Versao), false, '|');

                DCSDatabase.AddClass(typeof(DcsDisciplina));
                DCSDatabase.AddClass(typeof(DCSHorario));
                DCSDatabase.AddClass(typeof(DcsProfessor));
                DCSDatabase.AddClass(typeof(DcsSala));
                DCSDatabase.AddClass(typeof(DcsTempo));
                DCSDatabase.AddClass(typeof(DcsTurma));
            }

            // Reads every registered class in one pass; the lists below are taken from the loaded
            // database afterwards.
            DCSDatabase.Load();

            if (_versaotipo == VersaoTipo.V3)
            {
                // converter horario V3
                _Horarios = new ListaHorarios();
                // Parent points back to this instance before Load, as in the other branch.
                _Horarios.Parent = this;
                _Horarios.Load(DCSDatabase.GetList<DCSHorarioV3>());

                // The V3 branch derives Disciplinas, Professores, Salas and Turmas from the slot
                // rows and leaves _Tempos as it was.
                _Disciplinas = _Horarios.GetListDisciplinas();
                _Professores = _Horarios.GetListProfessores();
                _Salas = _Horarios.GetListSalas();
                _Turmas = _Horarios.GetListTurmas();
            }
            else
            {
                // The multi-file branch takes each list straight from its own file.
                _Disciplinas = DCSDatabase.GetList<DcsDisciplina>();
                _Professores = DCSDatabase.GetList<DcsProfessor>();
                _Salas = DCSDatabase.GetList<DcsSala>();
                _Tempos = DCSDatabase.GetList<DcsTempo>();
                _Turmas = DCSDatabase.GetList<DcsTurma>();
                _Horarios = new ListaHorarios();
                _Horarios.Parent = this;
                _Horarios.Load(DCSDatabase.GetList<DCSHorario>());
            }
        }

        /// <summary>
        /// Uses the enum name as the extension, so v12 gives "v12" and FMM gives "FMM".
        /// </summary>
        public string GetExtension(EnumVersao versao)
        {
            return versao.ToString();
        }

        public void Import()
        {
            // Old slots are removed only when the Apagar option was set, and before anything new
            // is written.
            if (_Apagar)
                DeleteHorarios();

            // Disciplinas, Salas, Turmas and Professores come before the slots, so the lookups
            // inside the slot setters find these rows rather than creating them.
            ImportDisciplinas();
            ImportSalas();
            ImportTurmas();
            ImportProfessores();

            if (_versaotipo == VersaoTipo.V3)
                ImportHorariosV3();
            else
                ImportHorarios();

            // The loops report i out of Count and never reach 100, so the end is reported here.
            ImportEvents.ReportProgress("Importação Concluída.", 100);
        }

        private void DeleteHorarios()
        {
            // Deletes the slots of each mapped Turma by its database ID; null entries in the map
            // are skipped.
            DcsToSigeTurmasMap.ForEach(p => { if (p != null) Sige3AppBase.Database.PropertiesProvider.Horario_DeleteByTurma(p.TurmaSige.ID); }
                );
        }

        /// <summary>
        /// Shows frmImport modally and returns true whatever the dialog result.
        /// </summary>
        public static bool ShowImport()
        {
            frmImport f = new frmImport(); f.ShowDialog();
            return true;
        }
        /// <summary>
        /// Returns the first version, checked in the order v9 to FMM, for which all six files exist
        /// in Folder; if none matches, Undefined.
        /// </summary>
        public static EnumVersao CheckForFiles(string Folder)
        {
            if (CheckForFiles(Folder, "v9")) return EnumVersao.v9;
            else if (CheckForFiles(Folder, "v10")) return EnumVersao.v10;
            else if (CheckForFiles(Folder, "v11")) return EnumVersao.v11;
            else if (CheckForFiles(Folder, "v12")) return EnumVersao.v12;
            else if (CheckForFiles(Folder, "v13")) return EnumVersao.v13;
            else if (CheckForFiles(Folder, "v14")) return EnumVersao.v14;
            else if (CheckForFiles(Folder, "v15")) return EnumVersao.v15;
            else if (CheckForFiles(Folder, "sig")) return EnumVersao.sig;
            else if (CheckForFiles(Folder, "FMM")) return EnumVersao.FMM;
            return EnumVersao.Undefined;
        }
        /// <summary>
        /// Requires one file each for DcsDisciplina, DCSHorario, DcsProfessor, DcsSala, DcsTurma
        /// and DcsTempo with this extension; &amp;&amp; stops at the first missing file.
        /// </summary>
        private static bool CheckForFiles(string Folder, string Extension)
        {
            return CsvDataBase.FileExists(Folder, typeof(DcsDisciplina), Extension) &&
            CsvDataBase.FileExists(Folder, typeof(DCSHorario), Extension) &&
            CsvDataBase.FileExists(Folder, typeof(DcsProfessor), Extension) &&
            CsvDataBase.FileExists(Folder, typeof(DcsSala), Extension) &&
            CsvDataBase.FileExists(Folder, typeof(DcsTurma), Extension) &&
            CsvDataBase.FileExists(Folder, typeof(DcsTempo), Extension);
        }

        /// <summary>
        /// Reads the existing record first so the access log can record whether this import created
        /// or changed it.
        /// </summary>
        private void ImportProfessores()
        {
            for (int i = 0; i < _Professores.Count; i++)
            {
                Business.Utilizadores.Utilizador prev = null;

                long proc;
                // A Numero that does not parse leaves proc at 0, which is then used for the
                // lookup.
                long.TryParse(_Professores[i].Numero, out proc);
                prev = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(proc, (int)QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor);
				ImportEvents.ReportProgress("A Importar Professores: " + _Professores[i].Nome, GetPercent(i, _Professores.Count));
                // Finds the teacher by Processo or creates a temporary one; SetUtilizador then
                // copies the fields and Update saves, logging the change only when the save
                // succeeds.
                QuabeLor.Business.Utilizadores.Utilizador _Utilizador = GetSigeUtilizador(_Professores[i]);
                SetUtilizador(_Professores[i], _Utilizador);
                if (!_Utilizador.Update())
                    ShowError(_Utilizador.ErrorMsg());
                else
                    RegistoAcessoInformacaoHelper.LogCreateOrUpdate(prev, _Utilizador);
            }
        }

        /// <summary>
        /// GetSigeDisciplina does the lookup and insert; this loop only reports progress and
        /// errors.
        /// </summary>
        private void ImportDisciplinas()
        {
            for (int i = 0; i < _Disciplinas.Count; i++)
            {
                ImportEvents.ReportProgress("A Importar Disciplinas: " + _Disciplinas[i].NomeCompleto, GetPercent(i, _Disciplinas.Count));
                Disciplina _Disciplina = GetSigeDisciplina(_Disciplinas[i]);
                if (!_Disciplina.NoError)
                    ShowError(_Disciplina.ErrorMsg());
            }
        }

        private void ImportTurmas()
        {
            for (int i = 0; i < _Turmas.Count; i++)
            {
                // A null Turma, meaning unmapped or Codigo "0", is skipped without an error.
                ImportEvents.ReportProgress("A Importar Turmas: " + _Turmas[i].Abreviatura, GetPercent(i, _Turmas.Count));
                QuabeLor.Business.Turmas.Turma _Turma = GetSigeTurma(_Turmas[i]);
                if (_Turma != null)
                    if (!_Turma.NoError)
                        ShowError(_Turma.ErrorMsg());
            }
        }

        private void ImportSalas()
        {
            // Clears the shared SalaList.Cached before the room loop, whose lookups go through
            // SelectByExternalIDCached.
            QuabeLor.Business.Salas.SalaList.Cached = null;
            for (int i = 0; i < _Salas.Count; i++)
            {
                ImportEvents.ReportProgress("A Importar Salas: " + _Salas[i].Descritivo, GetPercent(i, _Salas.Count));
                Business.Salas.Sala _Sala = GetSigeSala(_Salas[i]);
                if (_Sala != null)
                    if (!_Sala.NoError)
                    {
                        ShowError(_Sala.ErrorMsg());
                    }
            }
        }


        /// <summary>
        /// For each DCSHorario row: skip it when TurmaAsStr is wrapped in angle brackets or
        /// TempoAsInt is 0, find or create the slot, save it, and make sure a TurmaDisciplina row
        /// links its Turma and Disciplina.
        /// </summary>
        private void ImportHorarios()
        {
            for (int i = 0; i < _Horarios.Count; i++)
            {
                // An exception inside a row is reported and the loop goes on, so one bad row never
                // stops the rest of the import.
                bool r = false;
                try
                {
                    DCSHorario h = (DCSHorario)_Horarios[i];
                    // The slot is imported unless TurmaAsStr both starts with "<" and ends with
                    // ">".
                    if (!h.TurmaAsStr.StartsWith("<") || !h.TurmaAsStr.EndsWith(">"))
                    {
                        if (h.TempoAsInt != 0)
                        {
                            // Null when the row's Turma is not in DcsToSigeTurmasMap, so such rows
                            // are left out.
                            Business.Utilizadores.Horarios.Horario _Horario = GetSigeHorario(h);
                            if (_Horario != null)
                            {
                                ImportEvents.ReportProgress("A Importar Horarios: " + h.TurmaAsStr, GetPercent(i, _Horarios.Count));
                                r = _Horario.Update();
                                if (!r)
                                    ShowError(_Horario.ErrorMsg());
                                else
                                {
                                    // The link row is added only after a successful save, and only
                                    // when SelectByTurmaDisciplina finds none, so a rerun adds no
                                    // duplicate.
                                    QuabeLor.Business.Horarios.TurmaDisciplinaList tdl = new Business.Horarios.TurmaDisciplinaList(Sige3AppBase.Database);
                                    tdl.SelectByTurmaDisciplina(_Horario.refTurma, _Horario.refDisciplina);
                                    if (tdl.Count == 0)
                                    {
                                        Business.Horarios.TurmaDisciplina td = new Business.Horarios.TurmaDisciplina(Sige3AppBase.Database);
                                        td.refDisciplina = _Horario.refDisciplina;
                                        td.refTurma = _Horario.refTurma;
                                        td.Insert();
                                    }
                                }
                            }

                        }
                    }
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }

            }
        }
        /// <summary>
        /// Static trail of the steps one V3 row reached; reset for each row and added to by
        /// ImportHorariosV3, GetSigeHorarioV3 and SetHorarioV3.
        /// </summary>
        static string contador = "";
        /// <summary>
        /// Like ImportHorarios but for DCSHorarioV3 rows, skipping empty or "0" TurmaAsStr instead
        /// of Tempo 0, logging exceptions instead of raising OnError, and writing one trail line
        /// per row to info.txt in the startup folder.
        /// </summary>
        private void ImportHorariosV3()
        {
            MioApplicationBase.Log("Contador: " + _Horarios.Count);
            for (int i = 0; i < _Horarios.Count; i++)
            {
                bool r = false;
                contador = "";
                try
                {
                    // Trail marks: 1 after the cast, 2 entering GetSigeHorarioV3, 3 Turma mapped,
                    // 4 slot found or created, 5 SetHorarioV3 entered, 6 slot saved, 7 slot
                    // returned. A full row 12 writes "1,2,3,4,5,6,7|12"; an unmapped Turma on row
                    // 5 writes "1,2|5".
                    DCSHorarioV3 h = (DCSHorarioV3)_Horarios[i];contador += "1";
                    MioApplicationBase.Log("pos: " + (i + 1) + " info: " + h.ProfProcesso + ", " + h.TurmaAsStr);
                    // Same bracket rule as ImportHorarios; a row skipped here leaves only "1" in
                    // the trail.
                    if (!h.TurmaAsStr.StartsWith("<") || !h.TurmaAsStr.EndsWith(">"))
                    {
                        if (!string.IsNullOrEmpty(h.TurmaAsStr) && h.TurmaAsStr != "0")
                        {
                            Business.Utilizadores.Horarios.Horario _Horario = GetSigeHorarioV3(h);
                            if (_Horario != null)
                            {
                                contador += ",7";
                                ImportEvents.ReportProgress("A Importar Horarios: " + h.TurmaAsStr, GetPercent(i, _Horarios.Count));
                                // GetSigeHorarioV3 has already saved the slot through
                                // SetHorarioV3; this is a second save whose failure goes to
                                // OnError.
                                r = _Horario.Update();
                                if (!r)
                                    ShowError(_Horario.ErrorMsg());
                                else
                                {
                                    QuabeLor.Business.Horarios.TurmaDisciplinaList tdl = new Business.Horarios.TurmaDisciplinaList(Sige3AppBase.Database);
                                    tdl.SelectByTurmaDisciplina(_Horario.refTurma, _Horario.refDisciplina);
                                    if (tdl.Count == 0)
                                    {
                                        Business.Horarios.TurmaDisciplina td = new Business.Horarios.TurmaDisciplina(Sige3AppBase.Database);
                                        td.refDisciplina = _Horario.refDisciplina;
                                        td.refTurma = _Horario.refTurma;
                                        td.Insert();
                                    }                                    
                                }                                
                            }
                            else
                            {
                                // Only reached when the row's Turma is not in DcsToSigeTurmasMap.
                                MioApplicationBase.Log("erro a importar horario: " + h.TurmaAsStr + " | " + h.Turma.Codigo, System.Diagnostics.EventLogEntryType.Warning);
                            }

                        }
                    }
                }
                catch(Exception ex) { MioApplicationBase.Log(ex); }
                // Added for every row, even after an exception, so info.txt has one line per row.
                info.Add(contador + "|" + (i + 1));

            }
            // Overwrites info.txt with every line in info.
            System.IO.File.WriteAllLines(System.IO.Path.Combine(Application.StartupPath,"info.txt"),info.ToArray());
        }

        /// <summary>
        /// Lines for info.txt, one per V3 row, in the form trail|row number.
        /// </summary>
        List<string> info = new List<string>();

        /// <summary>
        /// Truncates toward zero: i = 3, Count = 8 gives 0.375 × 100 = 37.5, returned as 37.
        /// </summary>
        private int GetPercent(int i, int Count)
        {
            return (int)(((double)i / Count) * 100);
        }

        

        /// <summary>
        /// Codigo "0" means no room and gives null. A new room gets its fields from SetSala and is
        /// inserted; a found room gets its fields overwritten in memory and is returned.
        /// </summary>
        private Business.Salas.Sala GetSigeSala(DcsSala sala)
        {
            if (sala.Codigo == "0")
                return null;

            QuabeLor.Business.Salas.SalaList l = new QuabeLor.Business.Salas.SalaList(Sige3AppBase.Database);
            QuabeLor.Business.Salas.Sala s = new QuabeLor.Business.Salas.Sala(Sige3AppBase.Database);
            l.SelectByExternalIDCached(sala.Codigo);
            if (l.Count == 0)
            {
                SetSala(sala, ref s);
                s.Insert();
                return s;
            }
            else
            {
                s = l[0];
                SetSala(sala, ref s);
                return l[0];
            }
        }

        /// <summary>
        /// Matches on Codigo as ExternalID; a new subject is filled by SetDisciplina and inserted,
        /// and a found one has its fields overwritten and is returned.
        /// </summary>
        private Business.Disciplinas.Disciplina GetSigeDisciplina(DcsDisciplina disciplina)
        {
            QuabeLor.Business.Disciplinas.DisciplinaList l = new QuabeLor.Business.Disciplinas.DisciplinaList(Sige3AppBase.Database);
            l.SelectByExternalID(disciplina.Codigo);
            if (l.Count == 0)
            {
                Business.Disciplinas.Disciplina iDisc = new Business.Disciplinas.Disciplina(Sige3AppBase.Database);
                SetDisciplina(disciplina, iDisc);
                iDisc.Insert();
                return iDisc;
            }
            else
            {
                SetDisciplina(disciplina, l[0]);
                return l[0];
            }
        }

        /// <summary>
        /// Returns null unless the Turma is mapped and its Codigo is not "0". A mapped Turma with
        /// refAno -1 is looked up by Codigo and inserted when missing; any other mapped Turma is
        /// returned unchanged.
        /// </summary>
        private Business.Turmas.Turma GetSigeTurma(DcsTurma turma)
        {
            QuabeLor.Business.Turmas.Turma turmaInMap = GetTurmaFromMap(turma);
            if (turmaInMap == null || turma.Codigo == "0")
                return null;

            if (turmaInMap != null && turmaInMap.refAno == -1)
            {
                QuabeLor.Business.Turmas.TurmaList l = new QuabeLor.Business.Turmas.TurmaList(Sige3AppBase.Database);
                l.SelectByExternalID(turma.Codigo);
                if (l.Count == 0)
                {
                    QuabeLor.Business.Turmas.Turma iTurma = new QuabeLor.Business.Turmas.Turma(Sige3AppBase.Database);
                    SetTurma(turma, iTurma);
                    iTurma.Insert();
                    return iTurma;
                }
                else
                {
                    SetTurma(turma, l[0]);
                    return l[0];
                }
            }
            else
                return turmaInMap;
        }


        /// <summary>
        /// Linear scan by Codigo; the first match wins, so a repeated Codigo in the map uses its
        /// earliest entry.
        /// </summary>
        private QuabeLor.Business.Turmas.Turma GetTurmaFromMap(DcsTurma turma)
        {
            for (int i = 0; i < DcsToSigeTurmasMap.Count; i++)
            {
                if (DcsToSigeTurmasMap[i].TurmaDcs.Codigo == turma.Codigo)
                    return DcsToSigeTurmasMap[i].TurmaSige;
            }

            return null;
        }

        /// <summary>
        /// Keys the slot on Counter. A new slot is filled, marked not deleted and saved; a found
        /// slot is only passed through SetHorario, which saves it when the row has a Tempo.
        /// </summary>
        private Business.Utilizadores.Horarios.Horario GetSigeHorario(DCSHorario horario)
        {

            Business.Turmas.Turma turmaInMap = GetTurmaFromMap(horario.Turma);
            if (turmaInMap == null)
                return null;

            QuabeLor.Business.Utilizadores.Horarios.HorarioList l = new QuabeLor.Business.Utilizadores.Horarios.HorarioList(Sige3AppBase.Database);
            l.SelectByExternalID(horario.Counter);
            if (l.Count == 0)
            {
                Business.Utilizadores.Horarios.Horario iHorario = new QuabeLor.Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database);
                SetHorario(horario, iHorario);
                iHorario.deleted = 0;
                iHorario.UpdateOrInsert();
                return iHorario;
            }
            else
            {
                SetHorario(horario, l[0]);
                return l[0];
            }
        }

        /// <summary>
        /// Keys the slot on ExternalID; both branches hand it to SetHorarioV3, which saves it, so a
        /// new slot is in the database when returned.
        /// </summary>
        private Business.Utilizadores.Horarios.Horario GetSigeHorarioV3(DCSHorarioV3 horario)
        {
            contador += ",2";
            Business.Turmas.Turma turmaInMap = GetTurmaFromMap(horario.Turma);
            if (turmaInMap == null)
                return null;  contador += ",3";

            QuabeLor.Business.Utilizadores.Horarios.HorarioList l = new QuabeLor.Business.Utilizadores.Horarios.HorarioList(Sige3AppBase.Database);
            l.SelectByExternalID(horario.ExternalID);
            if (l.Count == 0)
            {
                contador += ",4";
                Business.Utilizadores.Horarios.Horario iHorario = new QuabeLor.Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database);
                SetHorarioV3(horario, iHorario);
                return iHorario;
            }
            else
            {
                contador += ",4";
                SetHorarioV3(horario, l[0]);
                return l[0];
            }
        }

        /// <summary>
        /// Copies day, times, Disciplina and Turma onto the slot, saves it, then links a room and
        /// teacher and adds the Disciplina to the Turma. Save failures are logged with the row's
        /// fields joined by "|".
        /// </summary>
        private void SetHorarioV3(DCSHorarioV3 h, Business.Utilizadores.Horarios.Horario horario)
        {
            contador += ",5";
            horario.ExternalID = h.ExternalID;
            horario.Disciplina = GetSigeDisciplina(h.Disciplina);
            // The row counts days from 1 and the slot from 0, so TempoAsInt 1 becomes 0.
            horario.DiaDaSemanaAsInt = h.TempoAsInt-1;
            horario.Inicio = MioConv.StrToTime(h.HoraI);
            horario.Fim = MioConv.StrToTime(h.HoraF);
            horario.deleted = 0;

            horario.Turma = GetSigeTurma(h.Turma);
            // UpdateOrInsert results of 0 or less count as failure.
            if (horario.UpdateOrInsert() <= 0)
            {
                MioApplicationBase.Log(horario.ErrorMsg(), System.Diagnostics.EventLogEntryType.Error);
                MioApplicationBase.Log(string.Join("|", h.ExternalID, h.TurmaAsStr, h.DisciplinaAsStr, h.TempoAsInt, h.HoraI, h.HoraF), System.Diagnostics.EventLogEntryType.Error);

            }
            // adicionar sala
            contador += ",6";
            // Room and teacher links are made only for rows with a room.
            if (h.SalaAsStr != "0") //se for 0 > não tem sala
            {
                // adicionar sala
                Business.Salas.Sala curSala = GetSigeSala(h.Sala);

                // A slot found again keeps its link to the same room and teacher, so importing the
                // same slot again adds no link rows.
                Business.Utilizadores.Horarios.HorarioSala xsXala = horario.Salas.Find(p => p.refSala == curSala.SalaID) ?? new Business.Utilizadores.Horarios.HorarioSala(Sige3AppBase.Database);
                // The link is pointed at this slot's HorarioEscolarID and saved even when it was
                // found, so a changed slot ID is written back.
                xsXala.refHorario = horario.HorarioEscolarID;
                xsXala.refSala = curSala.SalaID;
                if(xsXala.UpdateOrInsert() <=0)
                {
                    MioApplicationBase.Log(xsXala.ErrorMsg(), System.Diagnostics.EventLogEntryType.Error);
                    MioApplicationBase.Log(string.Join("|", h.ExternalID, h.TurmaAsStr, h.DisciplinaAsStr, h.TempoAsInt, h.HoraI, h.HoraF), System.Diagnostics.EventLogEntryType.Error);
                }

                // The teacher is found by Processo or created as a temporary user, and linked
                // under this room link; a found link with the same teacher is reused.
                Business.Utilizadores.Utilizador prof = GetSigeUtilizador(h.Professor);
                Business.Utilizadores.Horarios.HorarioSalaProfessor xsPrde = xsXala.Professores.Find(p => p.refProfessor == prof.UtilizadorID) ?? new Business.Utilizadores.Horarios.HorarioSalaProfessor(Sige3AppBase.Database);
                xsPrde.refHorarioSala = xsXala.HorarioSalaID;
                xsPrde.refProfessor = prof.UtilizadorID;
                if(xsPrde.UpdateOrInsert()<=0)
                {
                    MioApplicationBase.Log(xsPrde.ErrorMsg(), System.Diagnostics.EventLogEntryType.Error);
                    MioApplicationBase.Log(string.Join("|", h.ExternalID, h.TurmaAsStr, h.DisciplinaAsStr, h.TempoAsInt, h.HoraI, h.HoraF), System.Diagnostics.EventLogEntryType.Error);
                }
            }

            // adicionar turma/disciplina
            horario.Turma = GetSigeTurma(h.Turma);
            // Adds the Disciplina to the Turma only when both exist and the Turma does not list it
            // yet, so reimporting adds nothing.
            if (horario.Turma != null && horario.Disciplina != null)
            {
                if (!horario.Turma.Disciplinas.Contains(horario.Disciplina.ID))
                   horario.Turma.AddDisciplina(horario.Disciplina);
            }
        }

        /// <summary>
        /// Looks the teacher up by Numero parsed as a long, 0 when it does not parse. When none
        /// exists it creates one through InsertTemp with the Professor type, the default escalão
        /// from Params and the parsed Processo, then copies the source fields.
        /// </summary>
        private Business.Utilizadores.Utilizador GetSigeUtilizador(DcsProfessor _Professor)
        {
            Business.Utilizadores.Utilizador _Professor2;

            long proc;
            long.TryParse(_Professor.Numero, out proc);
            _Professor2 = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(proc, (int)QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor);
            if (_Professor2 == null)
            {
                _Professor2 = new QuabeLor.Business.Utilizadores.Utilizador(Sige3AppBase.Database);
                _Professor2.InsertTemp();
                _Professor2.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor;
                _Professor2.SetEscalao(MioApplication.SIGE.Gestor.Params.EscalaoDefault);
                _Professor2.Processo = proc;
                SetUtilizador(_Professor, _Professor2);
                return _Professor2;
            }
            return _Professor2;
        }

        /// <summary>
        /// Overwrites the user's identity and contact fields from the source row, sets the
        /// Professor type, adds GrupoProfessores and clears deleted; nothing is saved here.
        /// </summary>
        private void SetUtilizador(DcsProfessor dcsProfessor, Business.Utilizadores.Utilizador ut)
        {
            ut.ExternalID = dcsProfessor.Codigo;
            ut.Nome = dcsProfessor.NomeCurto;
            ut.NomeCompleto = dcsProfessor.Nome;
            ut.Codigo = dcsProfessor.Codigo;
            ut.CodigoPostal = dcsProfessor.CodigoPostal;
            ut.TelCasa = dcsProfessor.Telefone;
            ut.Morada = dcsProfessor.Morada;
            ut.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor;
            ut.Grupos.AddGrupo(GrupoProfessores);
            // Numero is parsed here as an int, so a value outside the int range, or one that does
            // not parse, sets Processo to 0.
            int proc;
            int.TryParse(dcsProfessor.Numero, out proc);
            ut.Processo = proc;
            ut.deleted = 0;
        }

        /// <summary>
        /// Copies code, abbreviation and description, and puts the room in the block named by Zona,
        /// creating that block when needed.
        /// </summary>
        private void SetSala(DcsSala s, ref QuabeLor.Business.Salas.Sala sala)
        {
            sala.ExternalID = s.Codigo;
            sala.Sala = s.Abreviatura;
            sala.Nome = s.Descritivo;
            Business.Salas.SalaBloco bloco = GetSigeBloco(s.Zona);
            sala.Bloco = bloco;
            sala.deleted = 0;
        }

        /// <summary>
        /// ExternalID and deleted are always set; with PreservarTurmas false, Nome and Ano are
        /// filled only where the Turma has none yet.
        /// </summary>
        private void SetTurma(DcsTurma t, Business.Turmas.Turma tur)
        {
            tur.ExternalID = t.Codigo;

            if (!PreservarTurmas)
            {
                if (string.IsNullOrEmpty(tur.Nome))
                    tur.Nome = t.Descritivo;
                if (string.IsNullOrEmpty(tur.AnoNome))
                    tur.Ano = Business.NotasFaltas.Ano.GetFromNome(t.Ano);
            }
            tur.deleted = 0;
        }


        /// <summary>
        /// Uses the zone text as both ExternalID and Nome, inserting a new block when none matches
        /// and rewriting both fields on a found one.
        /// </summary>
        private QuabeLor.Business.Salas.SalaBloco GetSigeBloco(string p)
        {
            QuabeLor.Business.Salas.SalaBlocoList l = new QuabeLor.Business.Salas.SalaBlocoList(Sige3AppBase.Database);
            l.SelectByExternalID(p);
            if (l.Count == 0)
            {
                QuabeLor.Business.Salas.SalaBloco s = new QuabeLor.Business.Salas.SalaBloco(Sige3AppBase.Database);
                s.ExternalID = p;
                s.Nome = p;
                s.Insert();
                return s;
            }
            else
            {
                l[0].ExternalID = p;
                l[0].Nome = p;
                return l[0];
            }
        }
        /// <summary>
        /// Copies code, full name, abbreviation and colour onto the subject and clears deleted;
        /// nothing is saved here.
        /// </summary>
        private void SetDisciplina(DcsDisciplina d, Disciplina dis)
        {
            dis.ExternalID = d.Codigo;
            dis.Nome = d.NomeCompleto;
            dis.Sigla = d.Abreviatura;
            dis.ColorBack = d.Cor;
            dis.deleted = 0;
        }

        /// <summary>
        /// Keys the slot on Counter and sets its Disciplina. Only when the row has a Tempo are the
        /// day, times and Turma set and the slot saved here; room, teacher and Turma-Disciplina
        /// links follow as in SetHorarioV3, without logging failures.
        /// </summary>
        private void SetHorario(DCSHorario h, Business.Utilizadores.Horarios.Horario horario)
        {
            horario.ExternalID = h.Counter;
            horario.Disciplina = GetSigeDisciplina(h.Disciplina);
            if (h.Tempo != null)
            {
                horario.DiaDaSemanaAsInt = h.Tempo.DayOfWeek;
                horario.Inicio = h.Tempo.Inicio;
                horario.Fim = h.Tempo.Fim;
                horario.deleted = 0;

                horario.Turma = GetSigeTurma(h.Turma);
                horario.UpdateOrInsert();
            }
            if (h.SalaAsStr != "0") //se for 0 > não tem sala
            {
                // adicionar sala
                Business.Salas.Sala curSala = GetSigeSala(h.Sala);

                Business.Utilizadores.Horarios.HorarioSala xsXala = horario.Salas.Find(p => p.refSala == curSala.SalaID) ?? new Business.Utilizadores.Horarios.HorarioSala(Sige3AppBase.Database);
                xsXala.refHorario = horario.HorarioEscolarID;
                xsXala.refSala = curSala.SalaID;
                xsXala.UpdateOrInsert();

                Business.Utilizadores.Utilizador prof = GetSigeUtilizador(h.Professor);
                Business.Utilizadores.Horarios.HorarioSalaProfessor xsPrde = xsXala.Professores.Find(p => p.refProfessor == prof.UtilizadorID) ?? new Business.Utilizadores.Horarios.HorarioSalaProfessor(Sige3AppBase.Database);
                xsPrde.refHorarioSala = xsXala.HorarioSalaID;
                xsPrde.refProfessor = prof.UtilizadorID;
                xsPrde.UpdateOrInsert();
            }
            horario.Turma = GetSigeTurma(h.Turma);
            if (horario.Turma != null && horario.Disciplina != null)
            {
                if (!horario.Turma.Disciplinas.Contains(horario.Disciplina.ID))
                    horario.Turma.AddDisciplina(horario.Disciplina);
            }
        }

        /// <summary>
        /// The single path from the import loops to OnError.
        /// </summary>
        void ShowError(string Message)
        {
            if (OnError != null)
                OnError(Message);
        }

        public VersaoTipo VersaoTipo { get { return _versaotipo; } }
    }
}
