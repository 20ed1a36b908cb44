/*
 * Builds a Prolongamento sale product, a dish product and a canteen, saves a menu for the sale
 * product with the dish as a forced component, and reads the menu back through MenuList. It then
 * books that menu on an agenda day three days ahead for the canteen. Finally it checks that the
 * agenda copy and the canteen's meal agenda entry, with its booking count, are found for that day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Menus;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// J263: a menu with a fixed dish is saved and read back, and its agenda day puts the menu's product on the canteen's meal agenda.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void MenuGravadoELidoEAgendaDoDiaNaEmenta()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            // Eight hex characters of a new Guid keep codes and names apart from rows left by
            // other runs, so the Single lookups by product below match only this test's data.
            string nome = "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var venda = new Produto(db) { Descricao = "Menu " + nome, Codigo = nome, Tipo = ProdutoTipos.Prolongamento };
            venda.Insert();
            var prato = new Produto(db) { Descricao = "Prato " + nome, Codigo = "P" + nome };
            prato.Insert();
            var cantina = new Refeitorio(db) { Nome = nome };
            cantina.Insert();

            var menu = new Menu(db) { refProduto = venda.ID, PObrigatorio = true, RetricoesAtivas = true };
            menu.Insert();
            menu.SetComponentes(MenuComponenteTipos.Prato, new List<long> { prato.ID });

            // Reading the menu back from the full list, rather than using the instance in memory,
            // checks that the flag, the product link and the forced dish were stored; ForcedSopas
            // stays empty because only a Prato component was set.
            var lido = MenuList.GetAll(db).Single(m => m.refProduto == venda.ID);
            Assert.True(lido.PObrigatorio);
            Assert.Equal("Menu " + nome, lido.DisplayName);
            Assert.Equal(venda.ID, lido.Produto.ID);
            Assert.Equal("Prato " + nome, Assert.Single(lido.ForcedPratos).ProdutoNome);
            Assert.Empty(lido.ForcedSopas);

            var dia = DateTime.Today.AddDays(3);
            var agenda = new MenuAgenda(db) { refMenu = lido.ID, refPeriodo = 1 };
            agenda.InsertTemp();
            // After InsertTemp the test ticks the one dish and only this test's canteen, so
            // SaveTudo books just that pairing.
            agenda.ForcedPratos[0].Seleccionado = true;
            agenda.ForcedRefeitorios.Single(r => r.ID == cantina.ID).Seleccionado = true;
            // The 20 passed here is the count read back as NumeroMarcacoes on the canteen's agenda
            // entry below.
            var res = agenda.SaveTudo(0, dia, agenda.RefeitoriosSelected, 1, lido.refProduto, true, 20, agenda.ForcedRefeitorios);
            Assert.True(res.Ok, res.Message);

            var copia = Assert.Single(MenuAgendaList.GetByDataProdutoPeriodoAll(dia, venda.ID, null, cantina));
            Assert.True(Assert.Single(copia.ForcedPratos).Seleccionado);
            var ementas = new RefeicaoAgendaList(db);
            ementas.SelectRowByRefeitorioPeriodoProdutoData(cantina.ID, 1, venda.ID, dia);
            Assert.Equal(20, Assert.Single(ementas).NumeroMarcacoes);
        }
    }
}
