/*
 * Runs the scheduler once against a local ServicoAPIAD that holds one changed directory user, then
 * checks the user made from it. A SyncDalviro task is inserted with a 5-minute periodicity last
 * run 10 minutes ago, so Agenda.Correr finds it due. The integration parameters point at the
 * service with the same authorization and user base. The task must record OK and is purged with
 * its period. The user is then found by process number and checked for name, full name, type,
 * external ID and category group.
 */
using System;
using QuabeLor.Business;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.APIAD;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J072: APIAD REST user import, the scheduler's SyncDalviro task, from the directory API (its stand-in,
    /// stubs/APIAD, at the APIAD parameters): the pages of changed users (read until an empty page) become users, found
    /// again by process number, with a group for their category.
    /// </summary>
    [Trait("Rede", "Web")]
    public class ApiadTests
    {
        [Fact]
        public void PagedDirectoryUsersBecomeUsersWithTheirCategoryGroup()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The login is 500000 plus the clock ticks modulo 99999, so it falls between 500000
            // and 599998 and is usually new on each run. It also serves as the process number the
            // user is found by.
            long login = 500000 + DateTime.Now.Ticks % 99999;
            string categoria = "Investigador " + login;
            DateTime agora = Sige3AppBase.Now;
            var tarefa = new ScheduleTasks(db) { Nome = "APIAD", Chave = "SyncDalviro", Ativo = true, LastRun = agora.AddDays(-1) };
            tarefa.Insert();
            // Ten minutes since the last run is more than the 5-minute period, so the task is due
            // when the scheduler runs.
            var periodo = new SchedulePeriodicity(db)
            {
                refScheduleTask = tarefa.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5, Inicio = agora.Date, LastRun = agora.AddMinutes(-10)
            };
            periodo.Insert();
            using (new ConfiguracaoDoTeste())
            using (var api = new ServicoAPIAD(Portas.Livre()) { Autorizacao = "Bearer chave-de-teste", BaseDN = "ou=pessoas" })
            {
                // modificadoEm is the current time, in the text form the service hands out, so the
                // user appears among the changed ones.
                api.Utilizadores.Add(new UtilizadorAPIAD { id = "ad" + login, login = login.ToString(), email = "rita@escola.example", tipo = "Docente", nomeCompleto = "Rita Maria Costa",
                    primeiroNome = "Rita", ultimoNome = "Costa", categoria = categoria, modificadoEm = agora.ToString("yyyy-MM-dd HH:mm:ss") });
                // The server, authorization and base must match what the service was started with,
                // or the task cannot read its pages.
                var p = MioApplication.SIGE.Params.Integracoes;
                p.APIADServer = api.Url;
                p.APIADAutoriation = "Bearer chave-de-teste";
                p.APIADBaseUtilizadores = "ou=pessoas";
                try
                {
                    new Agenda().Correr();
                    // The task is read back from the database to see the Message the run stored.
                    Assert.True(tarefa.Select(tarefa.ID));
                    Assert.Equal("OK", tarefa.Message);
                }
                finally
                {
                    periodo.Purge();
                    tarefa.Purge();
                }
            }

            // The user is looked up by the login, used as process number, with type 0.
            Utilizador u = Utilizador.GetByProcessoTipo(login, 0);
            // Nome is built from the first and last names, while NomeCompleto keeps the full name.
            // The directory type Docente becomes Professor.
            Assert.Equal("Rita Costa", u.Nome);
            Assert.Equal("Rita Maria Costa", u.NomeCompleto);
            Assert.Equal(UtilizadorTipos.Professor, u.Tipo);
            Assert.Equal("ad" + login, u.ExternalID);
            // The category becomes a group of the user, found by its name.
            Assert.Contains(u.Grupos, g => g.Nome == categoria);
        }
    }
}
