/*
 * Tests two scheduled EPA imports against the test's MySQL database, using a table and a stored
 * procedure made by each test in place of the partner's. Each test creates its table and
 * procedure, points the EPA connection string at the same database, runs the scheduled task by
 * name and then checks what was written. The people import is checked on its user, card and, after
 * a second run, class membership. The meal import is checked on the dates the procedure received.
 */
using System;
using System.Configuration;
using System.Linq;
using MySqlConnector;
using QuabeLor.Business;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Turmas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Partners.EPA;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Schedule;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// The EPA school database (SQL Server; here a procedure of the test database stands in for it, called as written
    /// with "exec").
    /// </summary>
    public class EpaTests
    {
        /// <summary>
        /// Builds the connection from the four DB appSettings keys; the tests use it for their own
        /// MySqlConnection and also as the EPA connection string, so the import reads the rows the
        /// test wrote.
        /// </summary>
        static string Ligacao()
        {
            var s = ConfigurationManager.AppSettings;
            return "Server=" + s["DBserver"] + ";Database=" + s["DBdatabase"] + ";User ID=" + s["DBUserID"] + ";Password=" + s["DBPassword"];
        }

        /// <summary>J079: EPA people import, run by the scheduler (SyncEPAUtilizadores): a student of the EPA list becomes
        /// a user of type student with its card serial, linked to it; the next run places the user in its year's class.</summary>
        [Fact]
        public void StudentOfTheListBecomesUserWithCardAndClass()
        {
            TestApp.Start();
            // Ranges from 200000 to 299998: a tick remainder of 12345 gives 212345, which then
            // keys the external ID, class name, card serial and username of this run.
            long id = 200000 + DateTime.Now.Ticks % 99999;
            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                // The table is kept across runs and is emptied below, so the procedure returns
                // only this test's row.
                new MySqlCommand("CREATE TABLE IF NOT EXISTS epa_pessoas (idEntidade BIGINT, numTurma INT, tipoFuncao VARCHAR(20), categoria VARCHAR(50), ano TINYINT UNSIGNED, nome VARCHAR(100), nomeAbrv VARCHAR(50), sexo TINYINT(1), nif VARCHAR(20), nCartao VARCHAR(30), dataValidadeCartao DATETIME, morada VARCHAR(100), codigoPostal VARCHAR(20), localidade VARCHAR(50), freguesia VARCHAR(50), concelho VARCHAR(50), distrito VARCHAR(50), username VARCHAR(50))", c).ExecuteNonQuery();
                new MySqlCommand("CREATE OR REPLACE PROCEDURE SIGEutilizadores() SELECT * FROM epa_pessoas", c).ExecuteNonQuery();
                new MySqlCommand("DELETE FROM epa_pessoas", c).ExecuteNonQuery();
                // Type ALUNO, year 7 and sexo 1 are the values the assertions below turn into a
                // student, class year "7" and Feminino.
                var ins = new MySqlCommand("INSERT INTO epa_pessoas VALUES (@id, 3, 'ALUNO', @turma, 7, 'Joana Sofia Pires', 'Joana Pires', 1, '123456789', @serie, '2027-08-31', 'Rua Nova 1', '4700-123', 'Braga', '', '', '', @user)", c);
                ins.Parameters.AddWithValue("@id", id);
                ins.Parameters.AddWithValue("@turma", "7C" + id);
                ins.Parameters.AddWithValue("@serie", "EPA" + id);
                ins.Parameters.AddWithValue("@user", "jpires" + id);
                ins.ExecuteNonQuery();
            }
            // The year "7" must exist before the import so that GetByAnoNome can find the class
            // "7C"+id under it.
            if (Ano.GetFromNome("7") == null)
                new Ano(Sige3AppBase.Database) { Nome = "7" }.Insert();
            // Must be set before the task runs, since the import connects with it.
            MioApplication.SIGE.Params.Integracoes.EPAConnectionString = Ligacao();

            Assert.Equal("OK", TarefaAgendada.Correr("SyncEPAUtilizadores"));

            Utilizador u = Utilizador.GetByExternalID(id.ToString());
            Assert.Equal("Joana Pires", u.Nome);
            Assert.Equal(UtilizadorTipos.Aluno, u.Tipo);
            Assert.Equal(QuabeLor.Types.Enums2.Sexos.Feminino, u.Sexo);
            Assert.Equal("jpires" + id, u.WindowsUserName);
            Assert.Equal(new DateTime(2027, 8, 31), QuabeLor.Business.Cartoes.Cartao.GetBySerial("EPA" + id).DataValidade);
            Assert.Equal(u.ID, QuabeLor.Business.Cartoes.Cartao.GetBySerial("EPA" + id).refUtilizador);

            // a new user has no ID while its class is set: the next run places it
            Assert.True(SyncEPA.RunUtilizadores());
            u = Utilizador.GetByExternalID(id.ToString());
            Turma turma = Turma.GetByAnoNome(Sige3AppBase.Database, "7", "7C" + id);
            // Exactly one link is expected, so later runs are not meant to add a duplicate
            // membership.
            Assert.Single(TurmaUtilizadorList.GetByTurmaUtilizador(turma.ID, u.ID));
            Assert.Equal(u.ID, QuabeLor.Business.Cartoes.Cartao.GetBySerial("EPA" + id).refUtilizador);
        }

        /// <summary>J080: EPA meal-assignment import, run by the scheduler (SyncEPARefeicoes): the EPA procedure is run for
        /// today and the seven days after.</summary>
        [Fact]
        public void MealAssignmentProcedureRunsForThePeriod()
        {
            TestApp.Start();
            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                // Each call of the procedure below leaves one row holding the two arguments it was
                // given.
                new MySqlCommand("CREATE TABLE IF NOT EXISTS epa_atribuicoes (inicio VARCHAR(30), fim VARCHAR(30))", c).ExecuteNonQuery();
                // Besides recording its arguments, the procedure returns one row with data,
                // idRefeitorio and mensagem columns.
                new MySqlCommand("CREATE OR REPLACE PROCEDURE SIGErefAtribuir(p_inicio VARCHAR(30), p_fim VARCHAR(30)) BEGIN INSERT INTO epa_atribuicoes VALUES (p_inicio, p_fim); SELECT NOW() AS data, 1 AS idRefeitorio, 'ok' AS mensagem; END", c).ExecuteNonQuery();
                new MySqlCommand("DELETE FROM epa_atribuicoes", c).ExecuteNonQuery();
            }
            MioApplication.SIGE.Params.Integracoes.EPAConnectionString = Ligacao();
            // The expected range starts at today's date from Sige3AppBase.Now and ends seven days
            // later.
            DateTime inicio = Sige3AppBase.Now.Date, fim = inicio.AddDays(7);

            Assert.Equal("OK", TarefaAgendada.Correr("SyncEPARefeicoes"));

            using (var c = new MySqlConnection(Ligacao()))
            {
                c.Open();
                using (var r = new MySqlCommand("SELECT inicio, fim FROM epa_atribuicoes", c).ExecuteReader())
                {
                    Assert.True(r.Read());
                    // The arguments are stored as text, so they must match DateTime.ToString() of
                    // each date in the current culture.
                    Assert.Equal(inicio.ToString() + "|" + fim.ToString(), r.GetString(0) + "|" + r.GetString(1));
                    // A second row would mean the procedure was called more than once.
                    Assert.False(r.Read());
                }
            }
        }
    }
}
