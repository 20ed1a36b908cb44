/*
 * Checks business rules behind several Gestor screens directly against MariaDB. It covers
 * operators with their alerts and profiles, the access boards' dashboard, rooms and timetables,
 * last lessons and grade publications. Each test calls TestApp.Start, creates its own rows with
 * Novo's random suffixes so runs on a shared database do not collide, and reads them back through
 * the business lists. Sql inserts rows straight into tables that the tests fill without business
 * classes.
 */
using System;
using System.Linq;
using MySqlConnector;
using QuabeLor.Business.Acessos.UltimosTempos;
using QuabeLor.Business.Config.Aplicacoes.Operadores;
using QuabeLor.Business.Config.Operadores;
using QuabeLor.Business.Config.Rede.Locais;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Profiles;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores.Horarios;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    /// <summary>
    /// The rules under the Gestor's screens: operators (their alerts and security profiles), the access boards'
    /// dashboard, a room's timetable and the grade publications of a profile, on MariaDB.
    /// </summary>
    public class EcransTests
    {
        private static string Novo(string prefixo)
        {
            // Prefix plus eight hex characters of a new GUID.
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>Runs one SQL statement with its values as parameters (@p0, @p1, ...) and returns the first column.</summary>
        private static long Sql(string sql, params object[] valores)
        {
            using (var c = new MySqlConnection(Sige3AppBase.Database.ConnectionString))
            using (var cmd = new MySqlCommand(sql, c))
            {
                // Values are bound by position, so the SQL must name them @p0, @p1… in the same
                // order as the arguments.
                for (int i = 0; i < valores.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, valores[i]);
                c.Open();
                // A plain INSERT returns no row, so ExecuteScalar gives null and the result is 0;
                // "INSERT …; SELECT LAST_INSERT_ID()" returns the new ID.
                return Convert.ToInt64(cmd.ExecuteScalar() ?? 0L);
            }
        }

        private static Operador NovoOperador(string usern)
        {
            var op = new Operador(Sige3AppBase.Database) { usern = usern };
            // Insert is expected to return a positive value for a saved operator.
            Assert.True(op.Insert() > 0);
            return op;
        }

        [Fact]
        public void TheOperatorsListLeavesOutTheBuiltInLoginsAndEachOperatorSeesOnlyHisAlerts()
        {
            TestApp.Start();
            // An ADMIN login is created so the list can be shown to leave it out.
            var admin = NovoOperador("ADMIN");
            var op = NovoOperador(Novo("op"));
            var outro = NovoOperador(Novo("op"));
            new OperadorAlerta { refoperador = op.ID, Tipo = OperadorAlertaTipos.EscalaoAbertura, Sonoro = true }.Insert();
            // The other operator's alert must not show up in op's alerts below.
            new OperadorAlerta { refoperador = outro.ID, Visual = true }.Insert();

            var lista = OperadorList.GetAllRemoveMaster();
            Assert.Contains(lista, p => p.ID == op.ID);
            Assert.DoesNotContain(lista, p => p.ID == admin.ID);

            var alertas = op.GetAlertas();
            Assert.Single(alertas);
            Assert.True(alertas[0].Sonoro);
            Assert.Equal(OperadorAlertaTipos.EscalaoAbertura, alertas[0].Tipo);
        }

        [Fact]
        public void SettingAnOperatorsProfilesKeepsExactlyTheChosenOnes()
        {
            TestApp.Start();
            var op = NovoOperador(Novo("op"));
            var p1 = new Profile(Sige3AppBase.Database) { Nome = Novo("Perfil ") };
            var p2 = new Profile(Sige3AppBase.Database) { Nome = Novo("Perfil ") };
            p1.Insert();
            p2.Insert();

            op.SetProfiles(new ProfileList { p1, p2 });
            // Both IDs are sorted before comparing, so the order the profiles come back in does
            // not matter.
            Assert.Equal(new[] { p1.ID, p2.ID }.OrderBy(x => x), op.Profiles.Select(p => p.ID).OrderBy(x => x));

            // The second call must drop p1 and keep only p2, so SetProfiles replaces the set
            // rather than adding to it.
            op.SetProfiles(new ProfileList { p2 });
            Assert.Equal(new[] { p2.ID }, op.Profiles.Select(p => p.ID));
        }

        [Fact]
        public void ABoardsLastEntryAndTodaysCountComeFromTheLocalsOfItsTerminals()
        {
            TestApp.Start();
            // Two boards; only the first is wired through a terminal and a point to the local.
            long placa = Sql("INSERT INTO corRedeCanCard (Nome) VALUES (@p0); SELECT LAST_INSERT_ID()", Novo("Placa "));
            long parada = Sql("INSERT INTO corRedeCanCard (Nome) VALUES (@p0); SELECT LAST_INSERT_ID()", Novo("Placa "));
            long local = Sql("INSERT INTO tblAcessoLocal (Nome) VALUES (@p0); SELECT LAST_INSERT_ID()", Novo("Local "));
            long ponto = Sql("INSERT INTO tblAcessoPonto (Nome, refAcessoLocal) VALUES (@p0, @p1); SELECT LAST_INSERT_ID()", Novo("Porta "), local);
            Sql("INSERT INTO tblAcessoTerminal (refAcessoPonto, refRedeCanCard) VALUES (@p0, @p1)", ponto, placa);
            DateTime agora = DateTime.Now;
            // One entry today and one three days ago at the same local; a count of 1 shows only
            // today's entries are counted.
            Sql("INSERT INTO tblUtilizadorAcesso (Data, Hora, refLocal) VALUES (@p0, @p1, @p2)", agora.Date, agora, local);
            Sql("INSERT INTO tblUtilizadorAcesso (Data, Hora, refLocal) VALUES (@p0, @p1, @p2)", agora.Date.AddDays(-3), agora.AddDays(-3), local);

            var placas = PlacasDashboardList.GetAll().Cast<PlacasDashboard>().ToList();
            var p = placas.Single(x => x.Tipo == 0 && x.ID == placa);
            Assert.Equal(1, p.Contador);
            Assert.True(p.Online);
            Assert.Equal("CAN", p.TipoAsStr);
            // The unwired board is expected offline and without a last communication time.
            var q = placas.Single(x => x.Tipo == 0 && x.ID == parada);
            Assert.False(q.Online);
            Assert.Null(q.LastCom);
        }

        [Fact]
        public void ARoomsTimetableHoldsTheSlotsGivenInIt()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var sala = new Sala(database) { Nome = Novo("Sala "), Sala = "S1" };
            var outra = new Sala(database) { Nome = Novo("Sala "), Sala = "S2" };
            sala.Insert();
            outra.Insert();
            // Only the time of day is set; the date part is fixed at 1900-01-01.
            var h = new Horario(database) { Inicio = new DateTime(1900, 1, 1, 9, 0, 0), Fim = new DateTime(1900, 1, 1, 10, 0, 0) };
            Assert.True(h.Insert() > 0);
            // The slot is linked to the first room only, so the second must have no slots.
            new HorarioSala(database) { refHorario = h.ID, refSala = sala.ID }.Insert();

            Assert.Equal(new[] { h.ID }, sala.Horarios.Select(p => p.ID));
            Assert.Empty(outra.Horarios);
        }

        [Fact]
        public void TheTimetablesListHasOneRowPerClassAndPerUserWithAPersonalTimetable()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var turma = new Turma(database) { Nome = Novo("T") };
            turma.Insert();
            // A user ID between 700000 and 798998 with no user row behind it, used only as the
            // timetable's owner.
            long utilizador = 700000 + new Random().Next(99999);
            // Two slots each for the class and the user, yet the list must hold one row for each.
            foreach (int hora in new[] { 8, 9 })
            {
                new Horario(database) { refTurma = turma.ID, Inicio = new DateTime(1900, 1, 1, hora, 0, 0), Fim = new DateTime(1900, 1, 1, hora, 50, 0) }.Insert();
                new Horario(database) { refUtilizador = utilizador, Inicio = new DateTime(1900, 1, 1, hora, 0, 0), Fim = new DateTime(1900, 1, 1, hora, 50, 0) }.Insert();
            }

            var lista = new HorarioList(database);
            lista.SelectDistinctTurmasUtilizadores();
            Assert.Single(lista, h => h.refTurma == turma.ID);
            Assert.Single(lista, h => h.refUtilizador == utilizador);
            Assert.Equal(turma.NomeAno, lista.Single(h => h.refTurma == turma.ID).TurmaVSUtilizador);
        }

        [Fact]
        public void ALastLessonIsSavedOnlyWithItsClassAndAnEndAfterItsStart()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var turma = new Turma(database) { Nome = Novo("T") };
            turma.Insert();
            // Starts with no class and an end (15:00) before the start (16:00).
            var tempo = new UltimoTempo(database) { Datas = DateTime.Today, Inicio = new DateTime(1900, 1, 1, 16, 0, 0), Fim = new DateTime(1900, 1, 1, 15, 0, 0) };
            Assert.False(tempo.CanUpdate());
            tempo.refTurma = turma.ID;
            // With the class set the lesson is still refused, because the end remains before the
            // start.
            Assert.False(tempo.CanUpdate());
            // An end of 16:50 after the 16:00 start makes the lesson valid.
            tempo.Fim = new DateTime(1900, 1, 1, 16, 50, 0);
            Assert.True(tempo.CanUpdate());
            Assert.True(tempo.Insert() > 0);

            var lida = new UltimoTempoList(database);
            lida.SelectAll();
            var t = lida.Single(x => x.ID == tempo.ID);
            // The stored end is read back formatted as hours and minutes.
            Assert.Equal("16:50", t.HoraFim);
            Assert.Equal(turma.NomeAno, t.TurmaNome);
        }

        [Fact]
        public void TheRoomsListShowsTheStoredRooms()
        {
            TestApp.Start();
            var sala = new Sala(Sige3AppBase.Database) { Nome = Novo("Sala "), Sala = "S3" };
            sala.Insert();
            using (var f = new System.Windows.Forms.Form())
            {
                var lv = new QuabeLor.SIGE3.Gestor.Salas.lvSalas();
                // The list loads through SalaList.GetAll once it is shown on the form.
                lv.SetListMethod(SalaList.GetAll);
                f.Controls.Add(lv);
                f.Show();
                Assert.Contains(lv.List.Cast<Sala>(), p => p.ID == sala.ID);
                // At least one row, since the shared database may already hold other rooms.
                Assert.True(lv.Grid.Rows.Count >= 1);
            }
        }

        [Fact]
        public void AProfilesGradePublicationsAreReadBackWithTheirPeriod()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var perfil = new NotasPerfilPublicacao(database) { Nome = Novo("Publicacao ") };
            perfil.Insert();
            var periodo = new NotasPeriodo(database) { Nome = Novo("1P ") };
            periodo.Insert();
            // The publication links the profile to the period and is marked active.
            new NotasPublicacao(database) { refNotasPerfilPublicacao = perfil.ID, reflNotasPeriodo = periodo.ID, Data = new DateTime(2026, 1, 10), Activo = true }.Insert();

            // Reading by profile must return only this publication, with the period's name filled
            // in.
            var lidas = NotasPublicacaoList.GetByPerfil(perfil);
            Assert.Single(lidas);
            Assert.Equal(periodo.Nome, lidas[0].PeriodoNome);
            Assert.True(lidas[0].Activo);
        }
    }
}
