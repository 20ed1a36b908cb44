/*
 * Reads the GP-Untis export folder into in-memory lists and then writes them into SIGE through
 * upserts keyed by ExternalID. Load must run first: it fills the lists, builds Horarios from them,
 * sets the teachers' group and replaces GPUToSigeTurmasMap with the stored pairs. The caller may
 * then edit the map and Tempos before calling Import. Import saves subjects, rooms, mapped classes
 * and teachers, and then each slot, because a slot refers to all of them. Errors from parsing and
 * saving go out through OnError; a bad slot does not stop the rest.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.DTS;
using QuabeLor.DTS.CSV;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Partners.DCS;
using QuabeLor.Partners.JPUntis;
using QuabeLor.Partners.JPUntis.DataClasses;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Partners.GPUntis
{
    /// <summary>
    /// GP-Untis timetable import: reads the GPU001 to GPU006 export files (.TXT, separated by ';')
    /// of a folder and writes the subjects, rooms, classes, teachers and slots of the mapped classes
    /// into SIGE. The periods (Tempos) are the ones the user enters; GPU001 only gives their number.
    /// </summary>
    public class GPU
    {
        /// <summary>
        /// Picks which record classes Load registers for the lesson, class and teacher files; the
        /// other three files have one layout only.
        /// </summary>
        public enum Versao { Antes2010, DepoisOuIgual2010 }

        /// <summary>
        /// Raised by ShowError. With no handler attached, messages are dropped.
        /// </summary>
        public event OnErrorDelegate OnError;
        public delegate void OnErrorDelegate(string Message);

        /// <summary>
        /// These lists start empty and Load replaces them all.
        /// </summary>
        public List<GPUTurma> Turmas { get; private set; } = new List<GPUTurma>();
        public List<GPUProfessor> Professores { get; private set; } = new List<GPUProfessor>();
        public List<GPUSala> Salas { get; private set; } = new List<GPUSala>();
        public List<GPUAula> Aulas { get; private set; } = new List<GPUAula>();
        public List<GPUDisciplina> Disciplinas { get; private set; } = new List<GPUDisciplina>();
        public List<Tempo> Tempos { get; private set; } = new List<Tempo>();
        public GPUListaHorarios Horarios { get; private set; } = new GPUListaHorarios();
        /// <summary>
        /// Load overwrites this with the pairs from the database, so edits must come after Load and
        /// before Import.
        /// </summary>
        public List<TurmasSIGEToGPU> GPUToSigeTurmasMap { get; set; } = new List<TurmasSIGEToGPU>();

        private readonly string _Path;
        private readonly Versao _Versao;
        private readonly bool PreservarTurmas;
        /// <summary>
        /// Set in Load and added to every teacher GetSigeUtilizador builds, so Import needs Load to
        /// have run.
        /// </summary>
        private UtilizadorGrupo GrupoProfessores;

        public GPU(string Path, Versao versao, bool preservarTurmas)
        {
            _Path = Path;
            _Versao = versao;
            PreservarTurmas = preservarTurmas;
        }

        /// <summary>
        /// The folder holds the files the import reads (the class, teacher and lesson files in either version's layout).
        /// </summary>
        public static bool CheckForFiles(string Folder)
        {
            return CsvDataBase.FileExists(Folder, typeof(GPUHorario), "TXT") && CsvDataBase.FileExists(Folder, typeof(GPUTurma), "TXT")
                && CsvDataBase.FileExists(Folder, typeof(GPUProfessor), "TXT") && CsvDataBase.FileExists(Folder, typeof(GPUAula), "TXT")
                && CsvDataBase.FileExists(Folder, typeof(GPUSala), "TXT") && CsvDataBase.FileExists(Folder, typeof(GPUDisciplina), "TXT");
        }

        public static bool ShowImport()
        {
            frmImportGPUntis frm = new frmImportGPUntis();
            frm.ShowDialog();
            // Always returns true, whatever the dialog ends with.
            return true;
        }

        public void Load()
        {
            // Fetched or created before any teacher is built, since GetSigeUtilizador adds each
            // teacher to it.
            GrupoProfessores = UtilizadorGrupo.AddDefaultUserGroup(UtilizadorGrupoTipos.Professores, "Professores");

            CsvDataBase db = new CsvDataBase(_Path, "TXT", false, ';');
            // Read errors reach the caller through OnError and do not stop the load.
            db.OnError += (ex, m) => ShowError(m);
            bool v2010 = _Versao == Versao.DepoisOuIgual2010;
            db.AddClass(typeof(GPUHorario));
            db.AddClass(v2010 ? typeof(GPUAula2010) : typeof(GPUAula));
            db.AddClass(v2010 ? typeof(GPUTurma2010) : typeof(GPUTurma));
            db.AddClass(v2010 ? typeof(GPUProfessor2010) : typeof(GPUProfessor));
            db.AddClass(typeof(GPUSala));
            db.AddClass(typeof(GPUDisciplina));
            db.Load();

            if (v2010)
            {
                // The 2010 records are converted element by element into the common types, so
                // Import and ImportHorario handle both versions the same way.
                Aulas = db.GetList<GPUAula2010>().ConvertAll<GPUAula>(a => a);
                Turmas = db.GetList<GPUTurma2010>().ConvertAll<GPUTurma>(t => t);
                Professores = db.GetList<GPUProfessor2010>().ConvertAll<GPUProfessor>(p => p);
            }
            else
            {
                Aulas = db.GetList<GPUAula>();
                Turmas = db.GetList<GPUTurma>();
                Professores = db.GetList<GPUProfessor>();
            }
            Salas = db.GetList<GPUSala>();
            Disciplinas = db.GetList<GPUDisciplina>();

            // Built last, after the other lists are assigned, and tied to this instance through
            // Parent before its rows are loaded.
            Horarios = new GPUListaHorarios();
            Horarios.Parent = this;
            Horarios.Load(db.GetList<GPUHorario>());

            // The class pairs saved by an earlier import are offered again.
            GPUToSigeTurmasMap = TurmasSIGEToGPU.GetFromDB();
        }

        /// <summary>
        /// Only slots of classes in GPUToSigeTurmasMap whose period is in Tempos are imported.
        /// Apagar deletes the slots of the mapped classes first.
        /// </summary>
        public void Import(bool Apagar)
        {
            // Deletion happens before any upsert. Pairs with no SIGE class are skipped.
            if (Apagar)
                GPUToSigeTurmasMap.ForEach(p => { if (p != null && p.TurmaSige != null) Sige3AppBase.Database.PropertiesProvider.Horario_DeleteByTurma(p.TurmaSige.ID); });

            for (int i = 0; i < Disciplinas.Count; i++)
            {
                // GetSigeDisciplina never returns null, so no null check is needed here, unlike
                // the room and class loops.
                ImportEvents.ReportProgress("A Importar Disciplinas: " + Disciplinas[i].Nome, GetPercent(i, Disciplinas.Count));
                Business.Disciplinas.Disciplina d = GetSigeDisciplina(Disciplinas[i]);
                if (!d.NoError) ShowError(d.ErrorMsg());
            }
            // Resets the room cache before the room loop, whose lookups go through
            // SelectByExternalIDCached.
            QuabeLor.Business.Salas.SalaList.Cached = null;
            for (int i = 0; i < Salas.Count; i++)
            {
                ImportEvents.ReportProgress("A Importar Salas: " + Salas[i].Nome, GetPercent(i, Salas.Count));
                Business.Salas.Sala s = GetSigeSala(Salas[i]);
                // A null room means the GP-Untis room had no ID and was skipped.
                if (s != null && !s.NoError) ShowError(s.ErrorMsg());
            }
            for (int i = 0; i < Turmas.Count; i++)
            {
                ImportEvents.ReportProgress("A Importar Turmas: " + Turmas[i].TurmaID, GetPercent(i, Turmas.Count));
                Business.Turmas.Turma t = GetSigeTurma(Turmas[i]);
                // A null class means it is not in the map and is skipped without a message.
                if (t != null && !t.NoError) ShowError(t.ErrorMsg());
            }
            for (int i = 0; i < Professores.Count; i++)
            {
                ImportEvents.ReportProgress("A Importar Professores: " + Professores[i].Nome, GetPercent(i, Professores.Count));
                Business.Utilizadores.Utilizador u = GetSigeUtilizador(Professores[i]);
                // GetSigeUtilizador only fills the user, so this Update is what saves each
                // teacher.
                if (!u.Update()) ShowError(u.ErrorMsg());
            }
            for (int i = 0; i < Horarios.Count; i++)
            {
                // Each slot is caught on its own, so one bad row is reported and the remaining
                // slots are still imported. The earlier loops have no such guard.
                try
                {
                    ImportEvents.ReportProgress("A Importar Horarios: " + Horarios[i].TurmaID, GetPercent(i, Horarios.Count));
                    ImportHorario(Horarios[i]);
                }
                catch (Exception ex)
                {
                    ShowError(ex.Message);
                }
            }
            // The loops report i/Count, which never reaches 100, so completion is reported here.
            ImportEvents.ReportProgress("Importação Concluída.", 100);
        }

        private void ImportHorario(GPUHorario h)
        {
            Business.Turmas.Turma turma = GetTurmaFromMap(h.TurmaID);
            // Slots whose class is not mapped, or whose period was not matched in Tempos, are
            // dropped.
            if (turma == null || h.Tempo == null)
                return;

            // A GPU001 row has no key of its own: lesson, class, day and period identify the slot.
            string externalID = h.AulaID + "|" + h.TurmaID + "|" + h.DiaSemana + "|" + h.TempoID;
            // Looking up the composite key, for example "A1|5B|2|3", makes a re-import update the
            // same slot instead of adding a new one.
            QuabeLor.Business.Utilizadores.Horarios.HorarioList l = new QuabeLor.Business.Utilizadores.Horarios.HorarioList(Sige3AppBase.Database);
            l.SelectByExternalID(externalID);
            Business.Utilizadores.Horarios.Horario horario = l.Count == 0 ? new Business.Utilizadores.Horarios.Horario(Sige3AppBase.Database) : l[0];

            horario.ExternalID = externalID;
            // Saving the subject again here keeps its name and Sigla in step with the file.
            horario.Disciplina = h.Disciplina == null ? null : GetSigeDisciplina(h.Disciplina);
            // GP-Untis counts the days from 1 (Monday), as DiaDaSemanaAsInt does (DiasSemana.Segunda).
            horario.DiaDaSemanaAsInt = h.DiaSemana;
            horario.Inicio = h.Tempo.Inicio;
            horario.Fim = h.Tempo.Fim;
            horario.Turma = turma;
            // Clearing deleted brings back a slot that an earlier run or Apagar had marked
            // deleted.
            horario.deleted = 0;
            // When the save fails, the room and teacher links are not written, because they need
            // HorarioEscolarID.
            if (horario.UpdateOrInsert() <= 0)
            {
                ShowError(horario.ErrorMsg());
                return;
            }

            Business.Salas.Sala sala = h.Sala == null ? null : GetSigeSala(h.Sala);
            if (sala != null)
            {
                // The room link needs the saved slot's ID, and the teacher link needs this link's
                // HorarioSalaID, so the inserts must keep this order. A teacher is recorded only
                // when the slot has a room.
                Business.Utilizadores.Horarios.HorarioSala hs = new Business.Utilizadores.Horarios.HorarioSala(Sige3AppBase.Database);
                hs.refHorario = horario.HorarioEscolarID;
                hs.refSala = sala.SalaID;
                hs.Insert();
                if (h.Professor != null)
                {
                    Business.Utilizadores.Horarios.HorarioSalaProfessor hsp = new Business.Utilizadores.Horarios.HorarioSalaProfessor(Sige3AppBase.Database);
                    hsp.refHorarioSala = hs.HorarioSalaID;
                    hsp.refProfessor = GetSigeUtilizador(h.Professor).UtilizadorID;
                    hsp.Insert();
                }
            }

            // The subject is added to the class only when the class does not yet list it.
            if (horario.Disciplina != null && !turma.Disciplinas.Contains(horario.Disciplina.ID))
                turma.AddDisciplina(horario.Disciplina);
        }

        private Business.Turmas.Turma GetTurmaFromMap(string turmaID)
        {
            // The first pair whose GPU class ID matches exactly (ordinal, case-sensitive) wins.
            // Pairs without a GPU class are skipped.
            TurmasSIGEToGPU par = GPUToSigeTurmasMap.Find(p => p.TurmaGPU != null && p.TurmaGPU.TurmaID == turmaID);
            return par == null ? null : par.TurmaSige;
        }

        private Business.Turmas.Turma GetSigeTurma(GPUTurma turma)
        {
            Business.Turmas.Turma t = GetTurmaFromMap(turma.TurmaID);
            if (t == null)
                return null;
            t.ExternalID = turma.TurmaID;
            // With PreservarTurmas set, the name and year of the class are left as they are.
            if (!PreservarTurmas)
            {
                // Without PreservarTurmas, only an empty name or year is filled. Values already
                // set in SIGE are kept.
                if (string.IsNullOrEmpty(t.Nome))
                    t.Nome = turma.Descricao;
                if (string.IsNullOrEmpty(t.AnoNome))
                    t.Ano = Business.NotasFaltas.Ano.GetFromNome(turma.Ano);
            }
            t.deleted = 0;
            // The result of Update is not checked here; Import reads NoError afterwards.
            t.Update();
            return t;
        }

        private Business.Disciplinas.Disciplina GetSigeDisciplina(GPUDisciplina disciplina)
        {
            QuabeLor.Business.Disciplinas.DisciplinaList l = new QuabeLor.Business.Disciplinas.DisciplinaList(Sige3AppBase.Database);
            l.SelectByExternalID(disciplina.DisciplinaID);
            // Subjects are matched by ExternalID. The GP-Untis ID also becomes the Sigla, and
            // Insert or Update follows from whether the lookup found one.
            Business.Disciplinas.Disciplina d = l.Count == 0 ? new Business.Disciplinas.Disciplina(Sige3AppBase.Database) : l[0];
            d.ExternalID = disciplina.DisciplinaID;
            d.Nome = disciplina.Nome;
            d.Sigla = disciplina.DisciplinaID;
            d.deleted = 0;
            if (l.Count == 0) d.Insert(); else d.Update();
            return d;
        }

        private Business.Salas.Sala GetSigeSala(GPUSala sala)
        {
            // Rooms with no ID cannot be matched by ExternalID and are not created.
            if (string.IsNullOrEmpty(sala.SalaID))
                return null;
            QuabeLor.Business.Salas.SalaList l = new QuabeLor.Business.Salas.SalaList(Sige3AppBase.Database);
            l.SelectByExternalIDCached(sala.SalaID);
            Business.Salas.Sala s = l.Count == 0 ? new Business.Salas.Sala(Sige3AppBase.Database) : l[0];
            s.ExternalID = sala.SalaID;
            s.Sala = sala.SalaID;
            s.Nome = sala.Nome;
            s.deleted = 0;
            if (l.Count == 0) s.Insert(); else s.Update();
            return s;
        }

        private Business.Utilizadores.Utilizador GetSigeUtilizador(GPUProfessor professor)
        {
            // Teachers are matched by process number and teacher type, not by the GP-Untis ID,
            // which is only copied into ExternalID and Codigo.
            Business.Utilizadores.Utilizador u = QuabeLor.Business.Utilizadores.Utilizador.GetByProcessoTipo(professor.NProcesso, (int)QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor);
            if (u == null)
            {
                u = new QuabeLor.Business.Utilizadores.Utilizador(Sige3AppBase.Database);
                // InsertTemp gives the new user an ID, so slots can point at it before Update.
                u.InsertTemp();
                u.SetEscalao(MioApplication.SIGE.Gestor.Params.EscalaoDefault);
                u.Processo = professor.NProcesso;
            }
            u.ExternalID = professor.ProfessorID;
            u.Codigo = professor.ProfessorID;
            u.Nome = professor.Nome;
            u.NomeCompleto = professor.Nome;
            u.Tipo = QuabeLor.Business.Utilizadores.UtilizadorTipos.Professor;
            u.Grupos.AddGrupo(GrupoProfessores);
            u.deleted = 0;
            return u;
        }

        private int GetPercent(int i, int Count)
        {
            // Example: i = 3 and Count = 4 gives 0.75 × 100 = 75. The callers only call it inside
            // loops, so Count is at least 1.
            return (int)(((double)i / Count) * 100);
        }

        void ShowError(string Message)
        {
            if (OnError != null)
                OnError(Message);
        }
    }
}
