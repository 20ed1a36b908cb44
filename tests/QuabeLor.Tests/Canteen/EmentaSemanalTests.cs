/*
 * Checks that TEmentaRefeitorio builds the weekly menu for a date period and a list of canteens,
 * nesting canteen, then period, then product, then one entry per day served. One agenda over two
 * weeks, serving Mondays and Wednesdays with a dish and a soup, is queried for its first week. The
 * entries must carry the dish, its allergens in short form and the calories of dish and soup
 * together. A canteen outside the filter yields nothing, and a one-day period on the Monday still
 * finds the week.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.SIGE3.Reports.Refeicoes.EmentaSemanal;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// J045: the weekly menu (#1204) groups the menus of the chosen canteens by canteen, period and product, one entry
    /// per day served, with the allergens and calories of the dishes.
    /// </summary>
    public class EmentaSemanalTests
    {
        [Fact]
        public void WeeklyMenuHasOneEntryPerDayServedWithAllergensAndCalories()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            var periodo = new Periodo(db) { Nome = "Almoço " + n };
            var cantina = new Refeitorio(db) { Nome = "Cantina " + n };
            var outra = new Refeitorio(db) { Nome = "Outra " + n };
            var produto = new Produto(db) { Descricao = "Almoço " + n };
            // The dish contains allergen 1 and may contain 7; the soup has none, which gives "1,
            // (7)" and "" below.
            var prato = new RefeicaoEmenta(db) { Titulo = "Bacalhau " + n, Tipo = EmentaTipos.Prato, KCal = 450, Cat1 = AlergenicoTipos.Contem, Cat7 = AlergenicoTipos.PodeConter };
            var sopa = new RefeicaoEmenta(db) { Titulo = "Sopa " + n, Tipo = EmentaTipos.Sopa, KCal = 80 };
            Assert.True(periodo.Insert() > 0 && cantina.Insert() > 0 && outra.Insert() > 0 && produto.Insert() > 0 && prato.Insert() > 0 && sopa.Insert() > 0);
            // 3 March 2031 is a Monday, the first day of the agenda's two weeks.
            var segunda = new DateTime(2031, 3, 3);
            // Fim is 13 days on, two full weeks, but the query covers only the first, so only one
            // Monday and one Wednesday count.
            var agenda = new RefeicaoAgenda(db)
            {
                refCantina = cantina.ID, refPeriodo = periodo.ID, refProduto = produto.ID, Inicio = segunda, Fim = segunda.AddDays(13),
                Seg = true, Qua = true, Ativo = true, Prato1 = prato.Titulo, Sopa = sopa.Titulo, refEmentaPrato1 = prato.ID, refEmentaSopa = sopa.ID
            };
            Assert.True(agenda.Insert() > 0);
            var filtro = new RefeitorioList(db) { cantina };

            // Monday to Sunday of the first week.
            var semana = new TEmentaRefeitorio(new DatePeriod(segunda, segunda.AddDays(6)), filtro);

            var refeitorio = Assert.Single(semana);
            Assert.Equal(cantina.ID, refeitorio.ID);
            var doPeriodo = Assert.Single(refeitorio);
            Assert.Equal(periodo.ID, doPeriodo.ID);
            var refeicao = Assert.Single(doPeriodo);
            Assert.Equal(produto.ID, refeicao.ID);
            // The entries come in date order: the Monday, then the Wednesday two days later.
            Assert.Equal(new[] { segunda, segunda.AddDays(2) }, new[] { refeicao[0].Data, refeicao[1].Data });
            Assert.Equal(prato.Titulo, refeicao[0].Prato);
            // Contained allergens are listed plain and possible ones in parentheses: 1, then (7).
            Assert.Equal("1, (7)", refeicao[0].AlergenicoPratoSimplificado);
            Assert.Equal("", refeicao[0].AlergenicoSopaSimplificado);
            // Dish 450 + soup 80 = 530.
            Assert.Equal("530 kcal", refeicao[0].TotalCalorias);
            // The agenda belongs to cantina, so a filter holding only outra yields no canteen at
            // all.
            Assert.Empty(new TEmentaRefeitorio(new DatePeriod(segunda, segunda.AddDays(6)), new RefeitorioList(db) { outra }));
            // a period that ends on the Monday it starts on still holds that week
            Assert.Equal(cantina.ID, Assert.Single(new TEmentaRefeitorio(new DatePeriod(segunda, segunda), filtro)).ID);
        }
    }
}
