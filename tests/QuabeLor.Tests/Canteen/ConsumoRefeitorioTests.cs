/*
 * Checks Utilizador.Refeicoes.ConsumirServer as a canteen reader calls it, with an hour, the
 * reader's canteens and whether consumption without a booking is let through. A user, two
 * canteens, a 03:00–03:10 period and one booking in the first canteen are inserted, and the calls
 * at 03:05 walk through Ok, JaConsumiu, NaoTemRefeicaoMarcada and the free pass; a call at 03:30
 * falls in no period. The finally block purges the inserted rows whether or not an assertion
 * fails.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// A canteen reader's consumption (Utilizador.Refeicoes.ConsumirServer): the meal booked for the period of the hour
    /// in one of the reader's canteens is consumed once; then it is already consumed; without a booking it is refused,
    /// unless the reader lets free consumption through.
    /// </summary>
    public class ConsumoRefeitorioTests
    {
        [Fact]
        public void RefeicaoMarcadaConsumidaUmaVezNoPeriodoDaHora()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A random suffix keeps the code and names apart from rows of earlier runs.
            string nome = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var ut = new Utilizador(db) { Codigo = nome, Nome = nome };
            ut.Insert();
            var cantina = new Refeitorio(db) { Nome = nome };
            cantina.Insert();
            var outra = new Refeitorio(db) { Nome = nome + "b" };
            outra.Insert();
            var dia = new DateTime(2026, 3, 10);
            // The period runs from 03:00 to 03:10; 03:05 falls inside it, and 03:30 falls after
            // it.
            var periodo = new Periodo(db) { Nome = nome, HoraInicio = dia.AddHours(3), HoraFim = dia.AddHours(3).AddMinutes(10) };
            periodo.Insert();
            var marcada = new Refeicao(db) { refUtilizador = ut.ID, Data = dia, refRefeitorio = cantina.ID, refPeriodo = periodo.ID, refProduto = 7, RefeicoesMarcadas = 1 };
            marcada.Insert();
            DateTime hora = dia.AddHours(3).AddMinutes(5);
            try
            {
                // outra comes first in the reader's list, yet the result must name cantina, where
                // the booking is.
                var leitor = new RefeitorioList(db) { outra, cantina };
                RefeicaoConsumoResult ok = ut.Refeicoes.ConsumirServer(hora, leitor, false);
                Assert.Equal(RefeicaoConsumoResult.Results.Ok, ok.Result);
                Assert.Equal(cantina.ID, ok.refeitorioID);
                Assert.Equal(7, ok.produtoID);
                Assert.Equal(ut.ID, ok.utID);
                var lida = new Refeicao(db);
                Assert.True(lida.Select(marcada.ID));
                Assert.Equal(1, lida.RefeicoesConsumidas);

                // The same call again finds the booking's one meal already eaten.
                Assert.Equal(RefeicaoConsumoResult.Results.JaConsumiu, ut.Refeicoes.ConsumirServer(hora, leitor, false).Result);
                var semMarcacao = new RefeitorioList(db) { outra };
                // A reader without the booking's canteen finds no booking.
                Assert.Equal(RefeicaoConsumoResult.Results.NaoTemRefeicaoMarcada, ut.Refeicoes.ConsumirServer(hora, semMarcacao, false).Result);
                Assert.True(ut.Refeicoes.ConsumirServer(hora, semMarcacao, true).IsOk());
                // 03:30 is past HoraFim 03:10, so no period holds the hour.
                Assert.Equal(RefeicaoConsumoResult.Results.PeridoNull, ut.Refeicoes.ConsumirServer(dia.AddHours(3).AddMinutes(30), leitor, false).Result);
            }
            finally
            {
                // The booking, which refers to the user, period and canteen, is purged before
                // them.
                marcada.Purge(); periodo.Purge(); outra.Purge(); cantina.Purge(); ut.Purge();
            }
        }
    }
}
