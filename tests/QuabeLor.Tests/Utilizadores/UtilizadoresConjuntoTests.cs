/*
 * Tests two helpers against the test database. One turns a selected group list and a selected user
 * list into UtilizadoresConjunto rows, one for each group or user, stamps them with a random
 * schedule number, saves them, and reads them back by that number. The other checks that the users
 * of a school year without a class are exactly those who have a year record but no TurmaUtilizador
 * row in one of that year's classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.UtilizadoresConjuntos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// The recipients picked in the user selector become the sets of an SMS schedule (one set for each group or user),
    /// saved under the schedule.
    /// </summary>
    public class UtilizadoresConjuntoTests
    {
        [Fact]
        public void SelectedGroupsAndUsersBecomeTheSchedulesSets()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            var grupo = new UtilizadorGrupo(db) { Nome = "Grupo " + codigo };
            Assert.True(grupo.Insert() > 0);
            var ut = new Utilizador(db) { Codigo = codigo, Nome = "Aluno " + codigo, Tipo = UtilizadorTipos.Aluno };
            Assert.True(ut.Insert() > 0);
            var grupos = new UtilizadorGrupoList(db) { grupo };
            var utilizadores = new UtilizadorList(db) { ut };
            // Next(99999) returns 0 to 99998, so the schedule number falls between 900000 and
            // 999998, away from the numbers of ordinary rows.
            long agenda = 900000 + new Random().Next(99999);

            var sel = new List<UtilizadoresConjunto>();
            // From builds one set per item: a group set fills refUtilizadorGrupo and a user set
            // fills refUtilizador, leaving the other at 0, which the Single filters below rely on.
            sel.AddRange(UtilizadoresConjuntoList.From(grupos));
            sel.AddRange(UtilizadoresConjuntoList.From(utilizadores));
            foreach (var c in sel)
            {
                c.refSMSAgenda = agenda;
                // The schedule reference has to be set before Insert, because SelectRowBySMSAgenda
                // reads the sets back by it.
                Assert.True(c.Insert() > 0);
            }

            var gravados = new UtilizadoresConjuntoList(db);
            gravados.SelectRowBySMSAgenda(agenda);
            Assert.Equal(2, gravados.Count);
            Assert.Equal(grupo.ID, gravados.Single(c => c.refUtilizadorGrupo != 0).refUtilizadorGrupo);
            Assert.Equal(ut.ID, gravados.Single(c => c.refUtilizador != 0).refUtilizador);
            foreach (var c in gravados) c.Purge();
        }

        [Fact]
        public void UsersWithoutClassAreThoseOfTheYearInNoClassOfIt()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string codigo = Guid.NewGuid().ToString("N").Substring(0, 10);
            // A random year number keeps other data from sharing this year and changing the query
            // result.
            long ano = 900000 + new Random().Next(99999);
            var semTurma = new Utilizador(db) { Codigo = codigo + "s", Nome = "Sem " + codigo, Tipo = UtilizadorTipos.Aluno };
            var comTurma = new Utilizador(db) { Codigo = codigo + "c", Nome = "Com " + codigo, Tipo = UtilizadorTipos.Aluno };
            Assert.True(semTurma.Insert() > 0);
            Assert.True(comTurma.Insert() > 0);
            foreach (var u in new[] { semTurma, comTurma })
            {
                // GetUtilizadorAnoLectivo gives a year record for the user, which is saved here so
                // both students belong to the year.
                var ual = u.GetUtilizadorAnoLectivo(ano);
                Assert.True(ual.Insert() > 0);
            }
            var turma = new Turma(db) { Nome = "T" + codigo, refAnoLectivo = ano };
            Assert.True(turma.Insert() > 0);
            var tu = new TurmaUtilizador(db) { refTurma = turma.ID, refUtilizador = comTurma.ID };
            Assert.True(tu.Insert() > 0);

            var l = new UtilizadorList(db);
            // The TurmaUtilizador row puts comTurma in a class of this year, so only semTurma may
            // come back.
            l.SelectRowBySemTurma(ano);
            Assert.Equal(new[] { semTurma.ID }, l.Select(u => u.ID).ToArray());
            // turma.Utilizadores reads the class members through TurmaUtilizador, and the test
            // expects exactly the one linked student.
            Assert.Equal(new[] { comTurma.ID }, turma.Utilizadores.Select(u => u.ID).ToArray());
        }
    }
}
