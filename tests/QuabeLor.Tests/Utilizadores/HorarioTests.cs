/*
 * Checks that a timetable slot is found for its class and for the teacher linked to it, and not
 * for a teacher who is not linked. The slot, its room and the room's teacher are stored as a chain
 * of rows. Each row holds the ID of the row before it. The test reads the slot back through the
 * class-based and the teacher-based queries.
 */
using System;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// A timetable slot with a room and its teacher, found by class and by teacher (MariaDB, db/setup.sh).
    /// </summary>
    public class HorarioTests
    {
        [Fact]
        public void SlotIsFoundByItsClassAndByItsTeacherOnly()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A random six-character suffix keeps the class name unique across runs, so GetByTurma
            // finds exactly this class's slots.
            var turma = new Turma(db) { Nome = "H" + Guid.NewGuid().ToString("N").Substring(0, 6) };
            turma.Insert();
            var professor = new Utilizador(db) { Nome = "Professor", Tipo = UtilizadorTipos.Professor };
            professor.Insert();
            var outro = new Utilizador(db) { Nome = "Outro professor", Tipo = UtilizadorTipos.Professor };
            outro.Insert();
            // Only the time of day matters here: 08:30 to 09:20 on Tuesday, with a fixed
            // placeholder date.
            var horario = new Horario(db) { Turma = turma, DiaDaSemana = DiasSemana.Terca, Inicio = new DateTime(1900, 1, 1, 8, 30, 0), Fim = new DateTime(1900, 1, 1, 9, 20, 0) };
            horario.Insert();
            // The room row points to the slot through the slot's ID, so the slot must be inserted
            // first to have one.
            var sala = new HorarioSala(db) { refHorario = horario.ID };
            sala.Insert();
            // The teacher link points to the room, and only the first teacher is linked; the
            // second one stays unattached.
            var hsp = new HorarioSalaProfessor(db) { refHorarioSala = sala.ID, Professor = professor };
            hsp.Insert();
            try
            {
                Horario lido = Assert.Single(HorarioList.GetByTurma(turma));
                // Tuesday, stored in DiaDaSemana, reads back as 2 through its integer form.
                Assert.Equal(2, lido.DiaDaSemanaAsInt);
                Assert.Equal(turma.ID, lido.Turma.ID);
                // The teacher is reached through the loaded slot's first room and that room's
                // first teacher link.
                Assert.Equal(professor.ID, lido.Salas[0].Professores[0].Professor.ID);

                var doProfessor = new HorarioList(db);
                doProfessor.SelectByProfessor(professor);
                Assert.Contains(doProfessor, h => h.ID == horario.ID);
                Assert.Contains(HorarioList.GetByUser(professor), h => h.ID == horario.ID);
                var doOutro = new HorarioList(db);
                doOutro.SelectByProfessor(outro);
                // The second teacher has no link to any room of this slot, so the slot must be
                // missing from his list.
                Assert.DoesNotContain(doOutro, h => h.ID == horario.ID);
            }
            finally
            {
                // Rows are purged in reverse order of insertion, so each row goes before the row
                // it refers to.
                hsp.Purge();
                sala.Purge();
                horario.Purge();
                outro.Purge();
                professor.Purge();
                turma.Purge();
            }
        }
    }
}
