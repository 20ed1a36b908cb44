/*
 * Inserts a take-away agenda running for the coming week and links it to the first existing sales
 * point. It reads the agenda back to check the preparation time and that exactly that one point is
 * attached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Takeaways;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// J267: a take-away agenda entry is saved with a sales point and read back with it.
    /// </summary>
    public class TakeawayAgendaTests
    {
        [Fact]
        public void AgendaTakeawayGravadaComPosto()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            var agenda = new TakeawayAgenda(db) { Peso = 0.5m, TempoPreparacao = 15, DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(7), DataLimiteReserva = DateTime.Today, Seg = true };
            agenda.Insert();
            var todos = new TakeawayPostosList(db);
            todos.SelectAll();
            // First throws when no sales point exists, so the database must already hold at least
            // one.
            var posto = todos.First();
            agenda.Postos.Save(new List<object> { posto }, agenda.ID);

            var lida = new TakeawayAgenda(db);
            Assert.True(lida.Select(agenda.ID));
            Assert.Equal(15, lida.TempoPreparacao);
            Assert.Equal(posto.Nome, Assert.Single(lida.Postos).Nome);
        }
    }
}
