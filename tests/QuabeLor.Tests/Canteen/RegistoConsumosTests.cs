/*
 * Drives the meal-consumption path end to end on the shared test database. It creates a unique
 * user, canteen, period and product, books two meals for one day and consumes the whole booking.
 * It then records an unbooked consumption for the next day and turns it into a basket line. Every
 * row it creates is purged in the finally block, dependants before the rows they refer to, so a
 * failed assertion leaves nothing behind.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Refeicoes.RegistoRefeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// Register consumed meals (the Gestor's wizard): a booked meal of the day is consumed whole; without a booking the
    /// consumption becomes a consumed booking at the product's price and an unbilled line of the user's basket.
    /// </summary>
    public class RegistoConsumosTests
    {
        [Fact]
        public void ConsumoDaMarcacaoESemMarcacaoParaFacturar()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Building and disposing the wizard form at once only exercises its construction;
            // nothing of it is used afterwards.
            using (new FrmRegistoReceicoesConsumidas()) { }
            // A random eight-character hex suffix keeps codes and names unique, so repeated runs
            // do not collide with leftovers.
            string nome = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var ut = new Utilizador(db) { Codigo = nome, Nome = nome };
            ut.Insert();
            var cantina = new Refeitorio(db) { Nome = nome };
            cantina.Insert();
            var periodo = new Periodo(db) { Nome = nome };
            periodo.Insert();
            var prato = new Produto(db) { Descricao = nome, Codigo = nome, PrecoBase = 2.5m };
            prato.Insert();
            var dia = new DateTime(2026, 4, 14);
            var marcada = new Refeicao(db) { refUtilizador = ut.ID, Data = dia, refRefeitorio = cantina.ID, refPeriodo = periodo.ID, refProduto = prato.ProdutoID, RefeicoesMarcadas = 2, CustoRefeicao = 1.46m };
            marcada.Insert();
            Refeicao semMarcacao = null;
            CestoCompraProdutos cesto = null;
            try
            {
                // Consuming marcada.Saldo uses up the whole remaining balance. GetForConsumo then
                // finds nothing left to consume, and a further consumption of 1 is expected to
                // return null.
                Assert.NotNull(Refeicao.AddConsumo(db, marcada, ut, dia, cantina, periodo, prato, marcada.Saldo, RefeicaoOrigem.PorUI));
                Assert.Empty(RefeicaoList.GetForConsumo(ut.ID, dia, cantina.ID, periodo.ID, prato.ProdutoID));
                Assert.Null(Refeicao.AddConsumo(db, marcada, ut, dia, cantina, periodo, prato, 1, RefeicaoOrigem.PorUI));

                // The next day has no booking, so the record is expected with Saldo 0 and a cost
                // taken from PrecoBase (2.5) rather than the booking's 1.46.
                semMarcacao = Refeicao.AddConsumoSemMarcacao(ut, dia.AddDays(1), cantina, prato, periodo);
                Assert.Equal(0, semMarcacao.Saldo);
                Assert.Equal(2.5m, semMarcacao.CustoRefeicao);
                cesto = CestoCompraProdutos.RegistarCestoCompra(ut, prato, semMarcacao.Data, semMarcacao);
                var lido = new CestoCompraProdutos(db);
                Assert.True(lido.Select(cesto.ID));
                Assert.Equal(ut.ID, lido.refUtilizador);
                Assert.Equal(2.5m, lido.Valor);
                Assert.False(lido.Facturado);
            }
            finally
            {
                if (cesto != null) cesto.Purge();
                if (semMarcacao != null) semMarcacao.Purge();
                marcada.Purge(); prato.Purge(); periodo.Purge(); cantina.Purge(); ut.Purge();
            }
        }
    }
}
