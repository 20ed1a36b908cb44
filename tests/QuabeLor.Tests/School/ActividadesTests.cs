/*
 * Exercises the extra-curricular activity screens and enrolment rules against the shared test
 * database. Each test starts the application with TestApp.Start, inserts its own rows named
 * through Novo, and removes them in a finally block, purging dependents before the rows they point
 * to. The screen tests drive real forms through Ecras.Correr, which runs an action and then the
 * handlers given for each form as it opens, in order. Values are read from the forms inside those
 * handlers and asserted only after the forms have closed.
 */
using System;
using System.Linq;
using QuabeLor.Business.ActividadeNivels;
using QuabeLor.Business.Actividades;
using QuabeLor.Business.ActividadeTurmas;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.UtilizadorIncricaoActividades;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Actividades;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.School
{
    /// <summary>
    /// Extra-curricular activities (J186): the activities list loads from MariaDB, and a class of an activity
    /// takes as many enrolments as it has places; the ones after wait.
    /// </summary>
    public class ActividadesTests
    {
        /// <summary>
        /// Appends eight hex digits of a new Guid to the prefix, so rows left by earlier runs or
        /// other tests never clash on name or code; for example, "Natação " becomes "Natação
        /// 3f9a0c12".
        /// </summary>
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void AtividadeApareceNaListaDeAtividades()
        {
            TestApp.Start();
            var a = new Actividade { Nome = Novo("Natação ") };
            Assert.True(a.Insert() > 0);
            try
            {
                var lv = new lvActividade();
                // The list method selects every activity, so the new row must appear among them
                // after Refresh.
                lv.SetListMethod(() => { var l = new ActividadeList(); l.SelectAll(); return l; });
                lv.Refresh();
                // Single both finds the row by ID and fails if it is listed twice.
                Assert.Equal(a.Nome, lv.List.Cast<Actividade>().Single(x => x.ID == a.ID).Nome);
            }
            finally
            {
                a.Purge();
            }
        }

        [Fact]
        public void TurmaComUmaVagaInscreveOPrimeiroEDeixaOSegundoEmEspera()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The year runs from ten days ago to two hundred days ahead, so today's enrolment date
            // falls inside it.
            var ano = new AnoLectivo(db) { Nome = Novo("Ano "), Inicio = DateTime.Today.AddDays(-10), Fim = DateTime.Today.AddDays(200) };
            Assert.True(ano.Insert() > 0);
            // With one place, the first enrolment fills the class for this year and the second
            // cannot enrol.
            var turma = new ActividadeTurma(db) { Nome = Novo("Turma "), NumeroVagas = 1 };
            Assert.True(turma.Insert() > 0);
            var u1 = new Utilizador(db) { Codigo = Novo("a"), Nome = Novo("Aluno "), Tipo = UtilizadorTipos.Aluno };
            var u2 = new Utilizador(db) { Codigo = Novo("a"), Nome = Novo("Aluno "), Tipo = UtilizadorTipos.Aluno };
            Assert.True(u1.Insert() > 0);
            Assert.True(u2.Insert() > 0);
            // The first enrolment gets its class from Inscrever; the second has its class and date
            // set beforehand so that, once refused, its plain Insert still ties it to the class as
            // a waiting entry.
            var primeira = new UtilizadorInscricaoActividade(db) { refUtilizador = u1.ID, AnoLectivo = ano };
            var segunda = new UtilizadorInscricaoActividade(db) { refUtilizador = u2.ID, AnoLectivo = ano, refActividadeTurma = turma.ID, DataIncricao = DateTime.Today };
            try
            {
                // Checks that the class starts empty, so the later EstaCheia result comes from
                // this enrolment alone.
                Assert.False(turma.EstaCheia(ano));
                Assert.True(primeira.Inscrever(DateTime.Today, turma).Ok);
                Assert.True(turma.EstaCheia(ano));

                // Refused because the single place is taken; nothing is saved yet, which is why
                // Insert follows.
                Assert.False(segunda.Inscrever(DateTime.Today, turma).Ok);
                Assert.True(segunda.Insert() > 0);
                Assert.True(turma.HavePendentes);
                // Single also proves the first, enrolled pupil is not on the waiting list.
                Assert.Equal(u2.ID, turma.ListaDeEspera.Single().refUtilizador);
            }
            finally
            {
                // An ID of zero means the row was never saved, so there is nothing to purge.
                if (segunda.ID != 0) segunda.Purge();
                if (primeira.ID != 0) primeira.Purge();
                // Each pupil's Filiacao is purged before the pupil itself.
                u1.Filiacao.Purge(); u1.Purge();
                u2.Filiacao.Purge(); u2.Purge();
                turma.Purge();
                ano.Purge();
            }
        }

        /// <summary>J187: an enrolment record (ivUtilizadorInscricaoActividade, opened from the enrolments list) offers the
        /// classes of its activity's level, and a class picked there shows its timetable.</summary>
        [Fact]
        public void TurmaEscolhidaNaInscricaoMostraOHorario()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var a = new Actividade { Nome = Novo("Natação ") };
            Assert.True(a.Insert() > 0);
            var nivel = new ActividadeNivel(db) { Nome = Novo("Nível "), refActividade = a.ID };
            Assert.True(nivel.Insert() > 0);
            var turma = new ActividadeTurma(db) { Nome = Novo("Turma "), refNivel = nivel.ID };
            Assert.True(turma.Insert() > 0);
            // Gives the class one lesson, so HorarioAsStr is not empty.
            var aula = new QuabeLor.Business.ActividadeTurmaHorarios.ActividadeTurmaHorario(db) { refActividadeTurma = turma.ID,
                HoraInicio = new DateTime(1900, 1, 1, 10, 0, 0), HoraFim = new DateTime(1900, 1, 1, 11, 0, 0) };
            Assert.True(aula.Insert() > 0);
            var inscricao = new UtilizadorInscricaoActividade(db) { refActividade = a.ID, refActividadeTurma = turma.ID };
            string horario = null;
            try
            {
                // The list is placed on a shown form before Edit opens the enrolment record from
                // it.
                using (var f = new System.Windows.Forms.Form())
                {
                    var lv = new lvUtilizadorInscricaoActividade();
                    f.Controls.Add(lv);
                    f.Show();
                    Ecras.Correr(() => lv.Edit(inscricao), Ecras.Em<ivUtilizadorInscricaoActividade>(iv =>
                    {
                        var cmb = Ecras.Campo<CComboBox>(iv, "cmbTurma");
                        // Clearing the selection first makes the next assignment a real change, so
                        // the combo's selection handling runs for the class and fills the
                        // timetable label.
                        cmb.SelectedIndex = -1;
                        cmb.SelectedItem = turma;
                        // Read inside the handler, because the record's controls are gone once it
                        // closes.
                        horario = Ecras.Campo<CLabel>(iv, "lInfoHorario").Text;
                        Ecras.Fechar(iv);
                    }));
                }
                // Guards against the comparison passing with two empty strings.
                Assert.NotEqual("", turma.HorarioAsStr);
                Assert.Equal(turma.HorarioAsStr, horario);
            }
            finally
            {
                aula.Purge();
                turma.Purge();
                nivel.Purge();
                a.Purge();
            }
        }

        /// <summary>J187: Novo in a user's enrolments opens the record, whose activity offers its classes; Novo in a class's
        /// enrolments offers the pupils of the pupils' groups, an imported one (Tipo 0) too. Inscrever, its date not given,
        /// changes nothing.</summary>
        [Fact]
        public void InscricaoNovaDoUtilizadorEDaTurma()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var a = new Actividade { Nome = Novo("Judo ") };
            Assert.True(a.Insert() > 0);
            var nivel = new ActividadeNivel(db) { Nome = Novo("Nível "), refActividade = a.ID };
            Assert.True(nivel.Insert() > 0);
            var turma = new ActividadeTurma(db) { Nome = Novo("Turma "), refNivel = nivel.ID };
            Assert.True(turma.Insert() > 0);
            // A pupils' group; the pupil is offered through membership of it, while its own Tipo
            // is left at its default.
            var grupo = new QuabeLor.Business.Utilizadores.Grupos.UtilizadorGrupo { Nome = Novo("Turma "), Tipo = QuabeLor.Types.Enums2.UtilizadorGrupoTipos.Aluno };
            Assert.True(grupo.Insert() > 0);
            var aluno = new Utilizador(db) { Codigo = Novo("a"), Nome = Novo("Aluno ") };
            aluno.Grupos.AddGrupo(grupo);
            Assert.True(aluno.Insert() > 0);
            bool turmaOferecida = false, alunoOferecido = false;
            // Saved only just before its Inscrever call, after the screen runs.
            var cancelada = new UtilizadorInscricaoActividade(db) { refUtilizador = aluno.ID, refActividade = a.ID, refActividadeTurma = turma.ID, Cancelada = true };
            // Finds the list's Novo toolbar button by its text.
            System.Func<System.Windows.Forms.Control, System.Windows.Forms.ToolStripItem> novo = lv => ((lvUtilizadorInscricaoActividade)lv).Tools.Items
                .Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo);
            try
            {
                // Opens the user's enrolments, clicks Novo, picks the activity in the record and
                // checks its class among those offered, then closes the record and the list in
                // that order.
                Ecras.Correr(() => lvUtilizadorInscricaoActividade.ShowByUser(aluno),
                    Ecras.Em<lvUtilizadorInscricaoActividade>(lv => Ecras.Clicar(lv, () => novo(lv).PerformClick())),
                    Ecras.Em<ivUtilizadorInscricaoActividade>(iv =>
                    {
                        var actividades = Ecras.Campo<CComboBox>(iv, "cmbActividade");
                        actividades.SelectedItem = actividades.Items.Cast<Actividade>().Single(x => x.ID == a.ID);
                        turmaOferecida = Ecras.Campo<CComboBox>(iv, "cmbTurma").Items.Cast<ActividadeTurma>().Any(t => t.ID == turma.ID);
                        Ecras.Fechar(iv);
                    }),
                    Ecras.Em<lvUtilizadorInscricaoActividade>(lv => Ecras.Fechar(lv)));
                // The same flow from the class's enrolments; here the record offers pupils instead
                // of classes.
                Ecras.Correr(() => lvUtilizadorInscricaoActividade.ShowInscritosByActividadeTurma(turma),
                    Ecras.Em<lvUtilizadorInscricaoActividade>(lv => Ecras.Clicar(lv, () => novo(lv).PerformClick())),
                    Ecras.Em<ivUtilizadorInscricaoActividade>(iv =>
                    {
                        alunoOferecido = Ecras.Campo<CComboBox>(iv, "cmbUtilizador").Items.Cast<Utilizador>().Any(u => u.ID == aluno.ID);
                        Ecras.Fechar(iv);
                    }),
                    Ecras.Em<lvUtilizadorInscricaoActividade>(lv => Ecras.Fechar(lv)));
                Assert.True(turmaOferecida);
                Assert.True(alunoOferecido);

                // Inscrever on a cancelled enrolment, with its date dialog closed, leaves it cancelled
                Assert.True(cancelada.Insert() > 0);
                // The date dialog is closed without a date, so Inscrever has none to use.
                Ecras.Correr(() => new lvUtilizadorInscricaoActividade().Inscrever(cancelada),
                    Ecras.Em<QuabeLor.Forms.NewForms.CommonForms.AskDateTime>(f => Ecras.Fechar(f)));
                // Re-reads the row from the database, so the check sees what was saved and not the
                // object's in-memory state.
                Assert.True(cancelada.Select(cancelada.ID));
                Assert.True(cancelada.Cancelada && !cancelada.Inscrito);
            }
            finally
            {
                if (cancelada.ID != 0) cancelada.Purge();
                aluno.Filiacao.Purge(); aluno.Purge();
                turma.Purge();
                nivel.Purge();
                a.Purge();
            }
        }
    }
}
