/*
 * Two MariaDB tests of meal data. One books a meal for a user and finds it through GetForConsumo
 * by user, day, canteen, period and product. It checks the meal's balance, canteen name and price
 * with and without the fine, then marks it consumed. The other saves a canteen's weekly menu and
 * reads it back by canteen and day.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// Meals booked for a user on a day, and the menu of a canteen on a day, on MariaDB.
    /// </summary>
    public class RefeicaoTests
    {
        /// <summary>
        /// A name with eight Guid characters keeps each test's canteen distinct; Insert must return
        /// a positive value.
        /// </summary>
        private static Refeitorio NovoRefeitorio()
        {
            var refeitorio = new Refeitorio(Sige3AppBase.Database) { Nome = "Cantina " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            Assert.True(refeitorio.Insert() > 0);
            return refeitorio;
        }

        [Fact]
        public void BookedMealIsFoundForConsumptionWithItsTicketPrice()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var cantina = NovoRefeitorio();
            // Random.Next(99999) gives 0 to 99998, so user IDs fall between 700000 and 799998 and
            // rarely meet rows from earlier runs.
            long utilizador = 700000 + new Random().Next(99999);
            var dia = new DateTime(2026, 3, 10);
            var marcada = new Refeicao(database)
            {
                refUtilizador = utilizador, Data = dia.AddHours(12), refRefeitorio = cantina.ID, refPeriodo = 2, refProduto = 3,
                RefeicoesMarcadas = 1, CustoRefeicao = 1.46m, IsMulta = true, ValorMulta = 0.50m
            };
            Assert.True(marcada.Insert() > 0);

            // The meal is stored at 12:00 but is found by its day alone; asking for the next day
            // returns nothing.
            var paraConsumo = RefeicaoList.GetForConsumo(utilizador, dia, cantina.ID, 2, 3);
            var refeicao = Assert.Single(paraConsumo);
            Assert.Equal(1, refeicao.Saldo);
            Assert.Equal(cantina.Nome, refeicao.RefeitorioNome);
            Assert.Equal(1.46m, refeicao.GetPrecoRefeicao().PrecoSemMulta);
            // The fine is added to the meal cost: 1.46 + 0.50 = 1.96.
            Assert.Equal(1.96m, refeicao.GetPrecoRefeicao().PrecoComMulta);
            Assert.Empty(RefeicaoList.GetForConsumo(utilizador, dia.AddDays(1), cantina.ID, 2, 3));

            refeicao.RefeicoesConsumidas = 1;
            Assert.True(refeicao.Update());
            // Once the booked meal is consumed it no longer counts for consumption, yet
            // SelectByUtilizador still lists it.
            Assert.Empty(RefeicaoList.GetForConsumo(utilizador, dia, cantina.ID, 2, 3));
            var doUtilizador = new RefeicaoList(database);
            doUtilizador.SelectByUtilizador(utilizador);
            Assert.Equal(new[] { marcada.ID }, doUtilizador.Select(p => p.ID));
        }

        [Fact]
        public void MenuOfACanteenIsReadBackOnTheDaysItIsServed()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var cantina = NovoRefeitorio();
            var segunda = new DateTime(2026, 3, 9);
            var ementa = new RefeicaoAgenda(database)
            {
                refCantina = cantina.ID, Inicio = segunda, Fim = segunda.AddDays(6), Seg = true, Qua = true,
                Sopa = "Creme de legumes", Prato1 = "Bacalhau com natas", Sobremesa = "Fruta"
            };
            Assert.True(ementa.Insert() > 0);

            var lista = new RefeicaoAgendaList(database);
            // Monday plus two is Wednesday, a ticked day inside the range, so the menu is found;
            // Tuesday is not ticked and Monday plus seven is past Fim, so both return nothing.
            lista.SelectByRefeitorioData(cantina.ID, segunda.AddDays(2));
            var lida = Assert.Single(lista);
            Assert.Equal("Bacalhau com natas", lida.Prato1);
            Assert.Equal("Creme de legumes", lida.Sopa);

            lista = new RefeicaoAgendaList(database);
            lista.SelectByRefeitorioData(cantina.ID, segunda.AddDays(1));
            Assert.Empty(lista);
            lista = new RefeicaoAgendaList(database);
            lista.SelectByRefeitorioData(cantina.ID, segunda.AddDays(7));
            Assert.Empty(lista);
        }
    }
}
