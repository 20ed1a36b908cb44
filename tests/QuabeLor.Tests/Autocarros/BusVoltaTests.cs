/*
 * Checks that a bus, a zone, two stops and a route, each inserted as its own row, come back linked
 * when a round is read by its ID from the database that TestApp.Start opens. The link rows
 * (zone–stop and route–stop) can only be written after the inserts that give the bus, zone, stops
 * and route their IDs. The round is then read into a fresh object, and its route and stop are read
 * in turn, so every value comes from stored rows rather than from the objects that wrote them.
 */
using System;
using System.Linq;
using QuabeLor.Business.Autocarros;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Autocarros
{
    /// <summary>
    /// A bus, its stops (in a zone and along a route in order) and a round saved in MariaDB and read back.
    /// </summary>
    public class BusVoltaTests
    {
        [Fact]
        public void BusWithStopsAndRoundIsSavedAndReadBack()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            // Eight hex characters of a new GUID make the names differ on every run, so rows left
            // by earlier runs never match these assertions.
            string nome = "B" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var autocarro = new BusAutocarro(database) { Designacao = nome, Matricula = "00-AA-00", Lotacao = 50 };
            var zona = new BusZona(database) { Designacao = nome + " zona" };
            var escola = new BusParagem(database) { Designacao = nome + " Escola" };
            var praca = new BusParagem(database) { Designacao = nome + " Praca" };
            var percurso = new BusPrecurso(database) { Designacao = nome + " percurso" };
            // Insert returns more than zero on success, and the IDs the link rows use below are
            // only set once these inserts have run.
            Assert.True(autocarro.Insert() > 0 && zona.Insert() > 0 && escola.Insert() > 0 && praca.Insert() > 0 && percurso.Insert() > 0);
            Assert.True(new BusZonaParagem(database) { refZona = zona.ID, refParagem = praca.ID }.Insert() > 0);
            // The route goes from the square (1) to the school (2), whatever order the rows were written in.
            Assert.True(new BusPrecursoParagem(database) { refPrecurso = percurso.ID, refParagem = escola.ID, Ordem = 2 }.Insert() > 0);
            Assert.True(new BusPrecursoParagem(database) { refPrecurso = percurso.ID, refParagem = praca.ID, Ordem = 1 }.Insert() > 0);
            // Only the time of day of Hora is checked later, as HoraAsStr "07:45"; the date part
            // plays no role in the assertions.
            var volta = new BusVolta(database)
            {
                Designacao = nome + " manha", Hora = new DateTime(2000, 1, 1, 7, 45, 0),
                refBusAutocarro = autocarro.ID, refBusPrecurso = percurso.ID, Seg = true, Sex = true
            };
            Assert.True(volta.Insert() > 0);

            // A new BusVolta filled by Select proves the values were stored, not merely kept on
            // the inserting instance.
            var lida = new BusVolta(database);
            Assert.True(lida.Select(volta.ID));
            // NomeAutocarro equals the bus's Designacao, so reading the round brings the bus's
            // name through refBusAutocarro.
            Assert.Equal(nome, lida.NomeAutocarro);
            Assert.Equal("07:45", lida.HoraAsStr);
            Assert.True(lida.Seg && lida.Sex && !lida.Ter);
            var rota = new BusPrecurso(database);
            Assert.True(rota.Select(lida.refBusPrecurso));
            Assert.Equal(new[] { praca.ID, escola.ID }, rota.Paragens.Cast<BusParagem>().Select(p => p.ID).ToArray());
            // Only the square is linked to the zone, so GetByZona leaves out the school although
            // both are stops of the same route.
            Assert.Equal(new[] { praca.ID }, BusParagemList.GetByZona(zona).Cast<BusParagem>().Select(p => p.ID).ToArray());
            var paragem = new BusParagem(database);
            Assert.True(paragem.Select(praca.ID));
            Assert.Equal(zona.ID, paragem.Zonas.Cast<BusZona>().Single().ID);
        }
    }
}
