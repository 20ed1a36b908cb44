using System;
using System.IO;
using System.Linq;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Partners.THOR;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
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
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            string pasta = Path.Combine(Path.GetTempPath(), "thor_" + k);
            Directory.CreateDirectory(pasta);
            Action<string, string> ficheiro = (nome, linha) => File.WriteAllText(Path.Combine(pasta, nome + ".FMM"), "cabecalho\r\n" + linha + "\r\n");
            ficheiro("quabelor_disciplinas", "M" + k + "|POR|Português|-16776961|3|0");
            ficheiro("quabelor_salas", "S" + k + "|S2|Sala " + k + "|25|Normal|Z" + k);
            ficheiro("quabelor_turmas", "T" + k + "|8B|Turma " + k + "|8");
            ficheiro("quabelor_profs", "P" + k + "|Professora " + k + "|Prof " + k + "|PR|||||" + "|" + (600000 + DateTime.Now.Ticks % 99999) + "||");
            ficheiro("quabelor_tempos", "4|3|10:00|10:50");
            ficheiro("quabelor_horarios", "H" + k + "|T" + k + "|P" + k + "|M" + k + "|S" + k + "|4");
            try
            {
                Assert.Equal(THOR.EnumVersao.v1, THOR.CheckForFiles(pasta));
                var thor = new THOR(pasta, THOR.CheckForFiles(pasta));
                thor.Load();
                thor.Import();

                var turmas = new TurmaList(Sige3AppBase.Database);
                turmas.SelectByExternalID("T" + k);
                Assert.Equal("Turma " + k, turmas.Single().Nome);
                Horario h = HorarioList.GetByTurma(turmas.Single()).Single();
                Assert.Equal("H" + k, h.ExternalID);
                Assert.Equal(3, h.DiaDaSemanaAsInt);
                Assert.Equal("10:00-10:50", h.Inicio.ToString("HH:mm") + "-" + h.Fim.ToString("HH:mm"));
                Assert.Equal("Português", h.Disciplina.Nome);
                var salas = new QuabeLor.Business.Salas.SalaList(Sige3AppBase.Database);
                salas.SelectByExternalID("S" + k);
                Assert.Equal("Z" + k, salas.Single().Bloco.Nome);
                Assert.Single(HorarioList.GetBySala(salas.Single().ID));
                Assert.Equal("Prof " + k, Utilizador.GetByExternalID("P" + k).Nome);
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
