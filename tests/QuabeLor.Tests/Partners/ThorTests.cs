/*
 * Builds small THOR exports as .FMM files in a fresh temporary folder and checks what the import
 * makes of them. Each file holds one data line, and the fields refer to one another by code: the
 * slot line names its class, teacher, subject and room codes and a period number. The first test
 * drives the THOR class directly (CheckForFiles, then Load, then Import); the second drives the
 * import wizard screen, pairing the export's class with a class already in SIGE. Both tests delete
 * their folder in a finally block.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Forms.Wizard;
using QuabeLor.Partners.THOR;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J076: THOR timetable import: the export's .FMM files (with a header line) give subjects, rooms, classes,
    /// teachers, periods and slots; a slot becomes a timetable of the class, with its room and teacher.
    /// </summary>
    public class ThorTests
    {
        [Fact]
        public void SlotOfTheExportBecomesTimetableOfItsClassWithRoomAndTeacher()
        {
            TestApp.Start();
            // Six hex characters of a new GUID make every external code unique to this run, so the
            // Single() lookups below find only this run's rows.
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            string pasta = Path.Combine(Path.GetTempPath(), "thor_" + k);
            Directory.CreateDirectory(pasta);
            // Each file is written as a header line followed by one data line, the form that
            // CheckForFiles is expected to report as v1.
            Action<string, string> ficheiro = (nome, linha) => File.WriteAllText(Path.Combine(pasta, nome + ".FMM"), "cabecalho\r\n" + linha + "\r\n");
            ficheiro("quabelor_disciplinas", "M" + k + "|POR|Português|-16776961|3|0");
            ficheiro("quabelor_salas", "S" + k + "|S2|Sala " + k + "|25|Normal|Z" + k);
            ficheiro("quabelor_turmas", "T" + k + "|8B|Turma " + k + "|8");
            // The number field is built from the clock's ticks so it lies between 600000 and
            // 699998 and changes from run to run.
            ficheiro("quabelor_profs", "P" + k + "|Professora " + k + "|Prof " + k + "|PR|||||" + "|" + (600000 + DateTime.Now.Ticks % 99999) + "||");
            ficheiro("quabelor_tempos", "4|3|10:00|10:50");
            // The slot's last field, 4, points at the period line whose first field is 4; that
            // line gives the day 3 and the times 10:00 to 10:50 asserted below.
            ficheiro("quabelor_horarios", "H" + k + "|T" + k + "|P" + k + "|M" + k + "|S" + k + "|4");
            try
            {
                Assert.Equal(THOR.EnumVersao.v1, THOR.CheckForFiles(pasta));
                // The version is detected again here and passed in, so the reader gets the same
                // format that the assert above checked.
                var thor = new THOR(pasta, THOR.CheckForFiles(pasta));
                thor.Load();
                thor.Import();

                var turmas = new TurmaList(Sige3AppBase.Database);
                turmas.SelectByExternalID("T" + k);
                Assert.Equal("Turma " + k, turmas.Single().Nome);
                // Single() fails if the import made no timetable for the class, or more than one.
                Horario h = HorarioList.GetByTurma(turmas.Single()).Single();
                Assert.Equal("H" + k, h.ExternalID);
                Assert.Equal(3, h.DiaDaSemanaAsInt);
                Assert.Equal("10:00-10:50", h.Inicio.ToString("HH:mm") + "-" + h.Fim.ToString("HH:mm"));
                Assert.Equal("Português", h.Disciplina.Nome);
                var salas = new QuabeLor.Business.Salas.SalaList(Sige3AppBase.Database);
                salas.SelectByExternalID("S" + k);
                Assert.Equal("Z" + k, salas.Single().Bloco.Nome);
                // The room's single timetable shows that the slot was linked to the room as well
                // as to the class.
                Assert.Single(HorarioList.GetBySala(salas.Single().ID));
                Assert.Equal("Prof " + k, Utilizador.GetByExternalID("P" + k).Nome);
            }
            finally
            {
                // Deleting recursively in finally removes the temporary folder even when an assert
                // fails.
                Directory.Delete(pasta, true);
            }
        }

        /// <summary>The THOR entry of the menu (frmImportTHOR) reads the export through the DCS reader (.FMM files
        /// without a header): the export's only class is paired with a SIGE class (Acrescentar: pairing the last class
        /// threw in the combos' rebinding), and Seguinte imports its slot as that class's timetable.</summary>
        [Fact]
        public void ScreenPairsTheLastClassAndImportsItsSlotIntoTheSigeClass()
        {
            TestApp.Start();
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            string pasta = Path.Combine(Path.GetTempPath(), "thorecra_" + k);
            Directory.CreateDirectory(pasta);
            // Unlike the first test, no header line is written, because the DCS reader behind the
            // screen expects none.
            Action<string, string> ficheiro = (nome, linha) => File.WriteAllText(Path.Combine(pasta, nome + ".FMM"), linha + "\r\n");
            ficheiro("quabelor_disciplinas", "M" + k + "|HIS|História|-16776961|3|0");
            ficheiro("quabelor_salas", "S" + k + "|S3|Sala " + k + "|25|Normal|Z" + k);
            ficheiro("quabelor_turmas", "T" + k + "|9C|Turma " + k + "|9");
            ficheiro("quabelor_profs", "P" + k + "|Professor " + k + "|Prof " + k + "|PR|||||" + "|" + (500000 + DateTime.Now.Ticks % 99999) + "||");
            ficheiro("quabelor_tempos", "5|4|11:00|11:50");
            ficheiro("quabelor_horarios", "H" + k + "|T" + k + "|P" + k + "|M" + k + "|S" + k + "|5");
            try
            {
                // The SIGE class is inserted before the screen opens, so it is among the classes
                // in ListaSige.
                var turma = new Turma(Sige3AppBase.Database) { Nome = "Turma SIGE " + k };
                turma.Insert();
                Ecras.Correr(() => THOR.ShowImport(), Ecras.Em<MioWizard>(w =>
                {
                    var f = w.FindForm();
                    Ecras.Campo<TextBox>(f, "txtFolder").Text = pasta;
                    w.Next();
                    var thorTurmas = Ecras.Campo<ComboBox>(f, "cmbTurmasDCS");
                    Assert.Equal(1, thorTurmas.Items.Count);
                    thorTurmas.SelectedIndex = 0;
                    // The combo's index is taken from the form's ListaSige list, matched by the
                    // inserted class's ID.
                    Ecras.Campo<ComboBox>(f, "cmbTurmasSIGE").SelectedIndex = Ecras.Campo<TurmaList>(f, "ListaSige").FindIndex(t => t.ID == turma.ID);
                    Ecras.Campo<Button>(f, "bntAdd").PerformClick();
                    // Acrescentar removes the paired class from the THOR combo, so the export's
                    // only class leaves it empty.
                    Assert.Equal(0, thorTurmas.Items.Count);
                    w.Next();
                    Ecras.Fechar(w, DialogResult.OK);
                }));

                // The slot lands on the paired SIGE class. Its period 5 resolves to day 4, from
                // 11:00 to 11:50.
                Horario h = HorarioList.GetByTurma(turma).Single();
                Assert.Equal("H" + k, h.ExternalID);
                Assert.Equal(4, h.DiaDaSemanaAsInt);
                Assert.Equal("11:00-11:50", h.Inicio.ToString("HH:mm") + "-" + h.Fim.ToString("HH:mm"));
                // the pairing made on the screen is the one stored
                Assert.Equal(turma.ID, TurmasSIGEToTHOR.GetFromDB().Single(a => a.TurmaTHOR.Codigo == "T" + k).TurmaSige.ID);
                Assert.Equal("História", h.Disciplina.Nome);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
