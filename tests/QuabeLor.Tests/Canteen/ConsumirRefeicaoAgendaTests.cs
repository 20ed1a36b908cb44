/*
 * Consumes meals from a booking of 2 through Gestor.ConsumirRefeicao and checks that each call
 * returns how many it consumed: never more than are left, and none on a day without a booking. The
 * canteen, period and product passed in are built with just the IDs the booking refers to.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// J258: consuming booked meals from the meal agenda takes at most the meals still to be eaten that day.
    /// </summary>
    public class ConsumirRefeicaoAgendaTests
    {
        [Fact]
        public void ConsumesBookedMealsUpToWhatIsLeft()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var aluno = new Utilizador(db) { Nome = "Aluno " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(aluno.Insert() > 0);
            var dia = new DateTime(2031, 5, 6, 12, 0, 0);
            // 2 booked for canteen 7, period 2 and product 3; the objects passed below carry those
            // same IDs.
            Assert.True(new Refeicao(db) { refUtilizador = aluno.ID, Data = dia, refRefeitorio = 7, refPeriodo = 2, refProduto = 3, RefeicoesMarcadas = 2 }.Insert() > 0);
            var refeitorios = new RefeitorioList(db) { new Refeitorio(db) { ID = 7 } };

            Assert.Equal(1, QuabeLor.Sige3.Gestor.Gestor.ConsumirRefeicao(aluno, refeitorios, new Periodo(db) { ID = 2 }, dia, 1, new Produto(db) { ID = 3 }, null));
            // 5 are asked for but only 1 is left, so 1 is consumed.
            Assert.Equal(1, QuabeLor.Sige3.Gestor.Gestor.ConsumirRefeicao(aluno, refeitorios, new Periodo(db) { ID = 2 }, dia, 5, new Produto(db) { ID = 3 }, null));
            // The next day has no booking, so nothing is consumed.
            Assert.Equal(0, QuabeLor.Sige3.Gestor.Gestor.ConsumirRefeicao(aluno, refeitorios, new Periodo(db) { ID = 2 }, dia.AddDays(1), 1, new Produto(db) { ID = 3 }, null));
            // 1 + 1 = 2 consumed, both on the single booking row.
            Assert.Equal(2, Assert.Single(RefeicaoList.SelectByUtilizador(db, aluno)).RefeicoesConsumidas);
        }
    }
}
