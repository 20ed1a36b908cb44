/*
 * Checks the class model against the database: class membership and subjects, absences and grades
 * read back per class, and which school year counts as active. NovaTurma inserts an Ano and a
 * class named "A" in a given school year. NovoAnoLectivo inserts a ten-month school year.
 * NovoUtilizador picks a random pupil ID; no user row is inserted for it.
 */
using System;
using System.Linq;
using QuabeLor.Business.Disciplinas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.School
{
    /// <summary>
    /// Classes with their students and subjects, and the grades and absences of a class, on MariaDB.
    /// </summary>
    public class TurmaTests
    {
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>
        /// Random.Next(399999) yields 0 to 399998, so IDs fall from 600000 to 999998; tests also
        /// use the next value as a second pupil.
        /// </summary>
        private static long NovoUtilizador()
        {
            return 600000 + Random.Next(399999);
        }

        /// <summary>
        /// One static generator serves every NovoUtilizador call.
        /// </summary>
        private static readonly Random Random = new Random();

        private static Turma NovaTurma(AnoLectivo anoLectivo)
        {
            var database = Sige3AppBase.Database;
            var ano = new Ano(database) { Nome = Novo("Ano ") };
            ano.Insert();
            var turma = new Turma(database) { Nome = "A", refAnoLectivo = anoLectivo.ID };
            // The Ano object is set on the class, so NomeAno can combine its name with the class's
            // name.
            turma.Ano = ano;
            Assert.True(turma.Insert() > 0);
            return turma;
        }

        private static AnoLectivo NovoAnoLectivo(DateTime inicio, bool activo)
        {
            var al = new AnoLectivo(Sige3AppBase.Database) { Nome = Novo("AL "), Inicio = inicio, Fim = inicio.AddMonths(10), Activo = activo };
            // Ano takes the calendar year of the start date.
            al.Ano = inicio.Year;
            Assert.True(al.Insert() > 0);
            return al;
        }

        [Fact]
        public void ClassHoldsItsStudentsAndSubjects()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var turma = NovaTurma(NovoAnoLectivo(new DateTime(2001, 9, 1), false));
            long a1 = NovoUtilizador(), a2 = a1 + 1;
            new TurmaUtilizador(database) { refTurma = turma.ID, refUtilizador = a1 }.Insert();
            new TurmaUtilizador(database) { refTurma = turma.ID, refUtilizador = a2 }.Insert();
            var mat = new Disciplina(database) { Nome = Novo("Mat "), Sigla = "MAT" };
            mat.Insert();
            turma.AddDisciplina(mat);

            var lida = Turma.GetByID(database, turma.ID);
            // NomeAno is the year's name, a space and the class name, e.g. "Ano 1a2b3c4d A".
            Assert.Equal(lida.Ano.Nome + " A", lida.NomeAno);
            Assert.True(lida.Disciplinas.Contains(mat.ID));
            // An ID 1000 past the subject's must be absent, so Contains is shown to check
            // membership rather than non-emptiness.
            Assert.False(lida.Disciplinas.Contains(mat.ID + 1000));
            Assert.Equal(new[] { mat.Nome }, lida.GetDisciplinas().Select(p => p.Nome));

            var alunos = new TurmaUtilizadorList(database);
            alunos.SelectRowByTurma(turma.ID);
            // OrderBy makes the check independent of the order in which rows come back.
            Assert.Equal(new long[] { a1, a2 }, alunos.Select(p => p.refUtilizador).OrderBy(p => p));
            var turmasDoAluno = new TurmaList(database);
            turmasDoAluno.SelectRowByUtilizador(a1);
            Assert.Contains(turmasDoAluno, p => p.ID == turma.ID);
        }

        [Fact]
        public void AbsencesAreReadBackPerClass()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var turma = NovaTurma(NovoAnoLectivo(new DateTime(2002, 9, 1), false));
            var outra = NovaTurma(NovoAnoLectivo(new DateTime(2003, 9, 1), false));
            // outro belongs only to the other class, in another school year, so GetByTurma must
            // leave out his absence even though it has the same hour.
            long aluno = NovoUtilizador(), outro = aluno + 1;
            new TurmaUtilizador(database) { refTurma = turma.ID, refUtilizador = aluno }.Insert();
            new TurmaUtilizador(database) { refTurma = outra.ID, refUtilizador = outro }.Insert();
            var hora = new DateTime(2002, 10, 7, 9, 0, 0);
            new FaltasUtilizador(database) { refUtilizador = aluno, HoraDisciplina = hora, Justificada = true, Observacao = "doente" }.Insert();
            new FaltasUtilizador(database) { refUtilizador = outro, HoraDisciplina = hora }.Insert();

            var faltas = FaltasUtilizadorList.GetByTurma(turma.ID);
            var falta = Assert.Single(faltas);
            Assert.Equal(aluno, falta.refUtilizador);
            Assert.True(falta.Justificada);
            Assert.Equal(hora, falta.HoraDisciplina);
            Assert.Equal("doente", falta.Observacao);
        }

        [Fact]
        public void GradesAreReadBackPerClassInTheClassSchoolYear()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var anoLectivo = NovoAnoLectivo(new DateTime(2004, 9, 1), false);
            var turma = NovaTurma(anoLectivo);
            long aluno = NovoUtilizador();
            new TurmaUtilizador(database) { refTurma = turma.ID, refUtilizador = aluno }.Insert();
            var doAno = new UtilizadorAnoLectivo(database) { refUtilizador = aluno, refAnoLectivo = anoLectivo.ID };
            doAno.Insert();
            var outroAno = new UtilizadorAnoLectivo(database) { refUtilizador = aluno, refAnoLectivo = NovoAnoLectivo(new DateTime(2005, 9, 1), false).ID };
            outroAno.Insert();
            // GetOrCreateByNumero finds or makes period "1" of the regular regime; the second call
            // at the end must return the same ID rather than a new row.
            var periodo = NotasPeriodoList.GetOrCreateByNumero(QuabeLor.Types.Enums.TipoRegimes.Regular, "1");
            new NotasUtilizador(database) { refUtilizadorAnoLectivo = doAno.ID, Periodo = periodo, Nota = "4", FaltasInjustificadas = 2 }.Insert();
            // The grade of 5 sits on the pupil's other school year, so GetByTurma must return only
            // the grade of the class's own year.
            new NotasUtilizador(database) { refUtilizadorAnoLectivo = outroAno.ID, Periodo = periodo, Nota = "5" }.Insert();

            var nota = Assert.Single(NotasUtilizadorList.GetByTurma(turma.ID));
            Assert.Equal("4", nota.Nota);
            Assert.Equal(2, nota.FaltasInjustificadas);
            Assert.Equal(periodo.Nome, nota.NomePeriodo);
            Assert.Equal(periodo.ID, NotasPeriodoList.GetOrCreateByNumero(QuabeLor.Types.Enums.TipoRegimes.Regular, "1").ID);
        }

        [Fact]
        public void ActiveSchoolYearIsTheActiveOneThatHoldsToday()
        {
            TestApp.Start();
            // Relative to Sige3AppBase.Now: corrente started a month ago and holds today, futuro
            // starts thirty years on, and an inactive year started ten days ago.
            var hoje = Sige3AppBase.Now;
            var corrente = NovoAnoLectivo(hoje.AddMonths(-1), true);
            var futuro = NovoAnoLectivo(hoje.AddYears(30), true);
            NovoAnoLectivo(hoje.AddDays(-10), false);
            try
            {
                // GetActivo must skip both the future year and the inactive one, while
                // GetLastActivo returns the latest active year.
                Assert.Equal(corrente.ID, AnoLectivo.GetActivo().ID);
                Assert.Equal(futuro.ID, AnoLectivo.GetLastActivo().ID);
            }
            finally
            {
                corrente.Purge();
                futuro.Purge();
            }
        }
    }
}
