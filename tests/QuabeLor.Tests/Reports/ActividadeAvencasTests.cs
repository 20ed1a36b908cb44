/*
 * Builds five subscriptions for one new user around a fixed day. It checks that SelectByDatas for
 * that single day returns only the three that are in force on it. The results are narrowed to this
 * user's subscriptions, so other rows in the table do not affect the check.
 */
using System;
using System.Linq;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J050: the activities report (rtpActividade) lists the subscriptions in force on its day
    /// (UtilizadorAvencaList.SelectByDatas): started by then and not ended before; an open end never ends.
    /// </summary>
    [Collection("Sem paralelo")]
    public class ActividadeAvencasTests
    {
        [Fact]
        public void OnlySubscriptionsInForceOnTheDayAreListed()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Aluno actividades" };
            Assert.True(ut.Insert() > 0);
            DateTime dia = new DateTime(2003, 6, 10);
            UtilizadorAvenca Avenca(DateTime inicio, DateTime fim, bool fimActivo)
            {
                var a = new UtilizadorAvenca(db) { refUtilizador = ut.ID, Inicio = inicio, Fim = fim, FimActive = fimActivo };
                Assert.True(a.Insert() > 0);
                return a;
            }
            var emCurso = Avenca(dia.AddMonths(-1), dia.AddMonths(1), true);
            // Ends nine hours into the day itself, so it still counts as in force.
            var acabaNoDia = Avenca(dia.AddMonths(-1), dia.AddHours(9), true);
            // Start and end both lie a year back, but with FimActive false the end is ignored and
            // the subscription is still running.
            var semFim = Avenca(dia.AddYears(-1), dia.AddYears(-1), false);
            // Ended the day before; left out.
            var acabou = Avenca(dia.AddMonths(-2), dia.AddDays(-1), true);
            // Starts the day after; left out.
            var comecaDepois = Avenca(dia.AddDays(1), dia.AddMonths(1), true);

            var lista = new UtilizadorAvencaList(db);
            lista.SelectByDatas(dia, dia);
            var ids = lista.Where(a => a.refUtilizador == ut.ID).Select(a => a.ID).OrderBy(i => i).ToList();

            // Both sides are sorted by ID, so the order the query returns does not matter.
            Assert.Equal(new[] { emCurso.ID, acabaNoDia.ID, semFim.ID }.OrderBy(i => i), ids);
        }
    }
}
