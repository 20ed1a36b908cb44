/*
 * Tests the GP-Untis timetable import end to end. Ficheiros writes one line into each of the six
 * GPU00x text files, all tied together by codes built from a shared key. The test then loads them
 * and adds the period time the operator would give. It pairs the single loaded class with a new
 * SIGE class, imports, and reads back the timetable, room and teacher that the import created.
 */
using System;
using System.IO;
using System.Linq;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Partners.DCS;
using QuabeLor.Partners.GPUntis;
using QuabeLor.Partners.JPUntis;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J075: GP-Untis timetable import: the GPU00x files give lessons, classes, teachers, rooms and subjects; a lesson
    /// of a class paired with a SIGE class, at a period the operator gave, becomes a timetable slot of that class.
    /// </summary>
    public class GpUntisTests
    {
        /// <summary>The GPU00x files of one lesson of the class T+k on day 2 (Tuesday), period 3, in a new folder.</summary>
        internal static string Ficheiros(string k, long processo)
        {
            // The folder is named after the key, so each run writes into its own folder. The
            // caller deletes it.
            string pasta = Path.Combine(Path.GetTempPath(), "gpu_" + k);
            Directory.CreateDirectory(pasta);
            // Each file is named GPUnnn.TXT and holds a single semicolon-separated line ending in
            // CRLF.
            Action<string, string> ficheiro = (nome, linha) => File.WriteAllText(Path.Combine(pasta, nome + ".TXT"), linha + "\r\n");
            // The lesson line links lesson A, class T, teacher P, subject D and room S by their
            // codes. It ends with day 2 and period 3, which the test expects back as a Tuesday
            // slot at period 3.
            ficheiro("GPU001", "A" + k + ";T" + k + ";P" + k + ";D" + k + ";S" + k + ";2;3");
            ficheiro("GPU002", "A" + k + ";;;;T" + k + ";P" + k + ";D" + k + ";S" + k);
            ficheiro("GPU003", "T" + k + ";Turma GPU " + k + ";;;;;;;;;;;;9");
            // The fourth field carries the processo number that the teacher is later looked up by.
            ficheiro("GPU004", "P" + k + ";Professor GPU " + k + ";;" + processo + ";");
            ficheiro("GPU005", "S" + k + ";Laboratório " + k);
            ficheiro("GPU006", "D" + k + ";Física " + k);
            return pasta;
        }

        [Fact]
        public void LessonOfAPairedClassAtAGivenPeriodBecomesItsTimetable()
        {
            TestApp.Start();
            string k = Guid.NewGuid().ToString("N").Substring(0, 5);
            // Ticks modulo 99999 gives a processo from 600000 to 699998, which varies from run to
            // run.
            long processo = 600000 + DateTime.Now.Ticks % 99999;
            string pasta = Ficheiros(k, processo);
            try
            {
                Assert.True(GPU.CheckForFiles(pasta));
                var turma = new Turma(Sige3AppBase.Database) { Nome = "9.º GPU " + k };
                turma.Insert();
                var gpu = new GPU(pasta, GPU.Versao.Antes2010, true);
                gpu.Load();
                // Period 3 gets 10:00 to 10:50. Only the hours and minutes are checked afterwards,
                // so the 1900-01-01 date part does not matter.
                gpu.Tempos.Add(new Tempo(3, new DateTime(1900, 1, 1, 10, 0, 0), new DateTime(1900, 1, 1, 10, 50, 0)));
                // Single requires GPU003 to have produced exactly one class. Only a lesson of a
                // paired class becomes a SIGE timetable slot.
                gpu.GPUToSigeTurmasMap.Add(new TurmasSIGEToGPU(turma, gpu.Turmas.Single()));
                gpu.Import(false);

                // The one lesson must give exactly one slot for the paired class.
                Horario h = HorarioList.GetByTurma(turma).Single();
                Assert.Equal(QuabeLor.Types.Enums2.DiasSemana.Terca, h.DiaDaSemana);
                Assert.Equal("10:00-10:50", h.Inicio.ToString("HH:mm") + "-" + h.Fim.ToString("HH:mm"));
                Assert.Equal("Física " + k, h.Disciplina.Nome);
                var salas = new QuabeLor.Business.Salas.SalaList(Sige3AppBase.Database);
                salas.SelectByExternalID("S" + k);
                // The room is found by its external ID, which is the GPU005 code S plus the key.
                // That room must hold exactly the one slot.
                Assert.Single(HorarioList.GetBySala(salas.Single().ID));
                Assert.Equal("Professor GPU " + k, Utilizador.GetByProcessoTipo(processo, (int)UtilizadorTipos.Professor).Nome);
            }
            finally
            {
                // The folder and its six files are removed recursively even when an assertion
                // fails.
                Directory.Delete(pasta, true);
            }
        }
    }
}
