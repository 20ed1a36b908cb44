/*
 * Runs the scheduler once against a due DashBoard task and checks that the cached dashboard rows
 * hold today's meal of a new product and a zero student-access count. The test builds its own
 * establishment, place, canteen, product and booked meal, and points this machine's posto at the
 * new establishment and place. It registers a task with a five-minute periodicity whose last run
 * was ten minutes ago, so that Agenda.Correr finds it due. The finally block restores the posto's
 * previous references and purges every row the test inserted.
 */
using System;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.NotasFaltas;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Schedule.Enums;
using QuabeLor.Servers.Shedules;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J125: The dashboard cache task of the Schedule service (task key DashBoard): each set of figures of the workstation
    /// (the posto named as the machine: accesses, top-ups, sales, stock, today's meals) is stored as JSON in the row of
    /// its type.
    /// </summary>
    public class DashBoardLoaderTests
    {
        [Fact]
        public void TarefaDashBoardGuardaAsRefeicoesDeHojeNaCache()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The first eight hex characters of a new GUID give every name and code a value that
            // no earlier run left behind.
            string nome = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // An active school year is made only when none exists; otherwise ano stays null, and
            // both its insert and its purge at the end are skipped.
            AnoLectivo ano = AnoLectivo.GetActivo() == null
                ? new AnoLectivo(db) { Nome = nome, Ano = Sige3AppBase.Now.Year, Inicio = Sige3AppBase.Now.AddMonths(-1), Fim = Sige3AppBase.Now.AddMonths(1), Activo = true } : null;
            if (ano != null) ano.Insert();
            var est = new Establecimento(db) { Nome = nome };
            est.Insert();
            var local = new AcessoLocal(db) { Nome = nome };
            local.Insert();
            // this machine's posto, of the establishment and place whose figures the task gathers
            var posto = TestApp.PostoDestaMaquina();
            // The posto's current establishment and place are kept so that the finally block can
            // put them back.
            long estAntes = posto.refEstablecimento, localAntes = posto.refLocal;
            posto.refEstablecimento = est.ID;
            posto.refLocal = local.ID;
            posto.Update();
            var cantina = new Refeitorio(db) { Nome = nome };
            cantina.Insert();
            var prato = new Produto(db) { Descricao = "Prato " + nome, Codigo = nome };
            prato.Insert();
            // One meal is booked today at the new canteen, with 2 booked and 1 consumed; these are
            // the numbers the cached JSON must show as Marcadas and Consumidas.
            var marcada = new Refeicao(db) { refUtilizador = 1, Data = Sige3AppBase.Now, refRefeitorio = cantina.ID, refProduto = prato.ProdutoID, RefeicoesMarcadas = 2, RefeicoesConsumidas = 1 };
            marcada.Insert();
            // The task's LastRun is three days back and its periodicity's LastRun is ten minutes
            // back with a 5-minute interval, so the task is past its next time when Agenda runs.
            var task = new ScheduleTasks(db) { Nome = nome, Chave = "DashBoard", Ativo = true, LastRun = Sige3AppBase.Now.AddDays(-3) };
            task.Insert();
            var p = new SchedulePeriodicity(db)
            {
                refScheduleTask = task.ID, Name = "5 min", Tipo = (int)SchedulePeriodicityTypes.Minutos, Valor = 5,
                Inicio = Sige3AppBase.Now.Date, LastRun = Sige3AppBase.Now.AddMinutes(-10)
            };
            p.Insert();
            // the service finds its posto when it starts: one read before the posto got its establishment is read again
            MioApplicationBase.Info.Computer = null;
            try
            {
                // One pass of the scheduler; the task's stored Message is then read back from the
                // database and must be OK.
                new Agenda().Correr();

                // A fresh instance reads the row again, because the task object inserted above was
                // not reloaded after the run.
                var lida = new ScheduleTasks(db);
                Assert.True(lida.Select(task.ID));
                Assert.Equal("OK", lida.Message);
                var refeicoes = new CacheDashBoardList(db);
                refeicoes.SelectByTipo((int)DashBoardTipos.Refeicoes);
                // Exactly one Refeicoes row must exist after the run; its Value is the JSON text
                // searched for the product's description and the two counts.
                var cache = Assert.Single(refeicoes);
                Assert.Contains("\"Produto\":\"Prato " + nome + "\"", cache.Value);
                Assert.Contains("\"Marcadas\":2,\"Consumidas\":1", cache.Value);
                var acessos = new CacheDashBoardList(db);
                acessos.SelectByTipo((int)DashBoardTipos.Acessos);
                // The new place has no accesses, so the student access count in the Acessos row
                // must be the quoted string "0" in the JSON.
                Assert.Contains("\"acessosAluno\":\"0\"", Assert.Single(acessos).Value);
            }
            finally
            {
                posto.refEstablecimento = estAntes;
                posto.refLocal = localAntes;
                posto.Update();
                // Clearing the cached computer again makes the next reader look up the posto with
                // its restored establishment and place.
                MioApplicationBase.Info.Computer = null;
                // Rows are purged children first: the periodicity before its task, the meal before
                // the product and canteen it refers to, and the place and establishment last.
                p.Purge(); task.Purge(); marcada.Purge(); prato.Purge(); cantina.Purge(); local.Purge(); est.Purge();
                if (ano != null) ano.Purge();
            }
        }
    }
}
