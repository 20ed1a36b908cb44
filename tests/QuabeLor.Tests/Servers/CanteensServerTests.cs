using System;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedesEthernet;
using Refeitorio = QuabeLor.Business.Config.RedeSIGE.Refeitorios.Refeitorio;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware;
using QuabeLor.Servers.Canteens;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Mxs;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J118: The Canteens service's terminals: a card read on a canteen terminal of this workstation consumes the user's meal
    /// marked for the canteen and period (let through), and refuses once the marked meal is used up.
    /// </summary>
    public class CanteensServerTests
    {
        [Fact]
        public void TerminalConsumesTheMarkedMealOnceAndThenRefuses()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string serial = "R" + Guid.NewGuid().ToString("N").Substring(0, 9);
            var ut = new Utilizador(db) { Codigo = serial, Nome = "Aluno " + serial };
            ut.Insert();
            var cartao = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), Serial = serial, refUtilizador = ut.ID, Estado = CartaoEstados.Activo };
            cartao.Insert();
            var refeitorio = new Refeitorio(db) { Nome = "Refeitório " + serial };
            refeitorio.Insert();
            // The terminal takes the first period that holds the hour (one another test left may hold it): the meal is
            // marked in that one, or in a whole day's period of its own.
            var periodos = new PeriodoList(db);
            periodos.SelectAll();
            var periodo = periodos.Find(p => p.HoraInicio.TimeOfDay <= Sige3AppBase.Now.TimeOfDay && Sige3AppBase.Now.TimeOfDay <= p.HoraFim.TimeOfDay);
            bool novo = periodo == null;
            if (novo)
            {
                periodo = new Periodo(db) { Nome = "Dia " + serial, HoraInicio = new DateTime(1900, 1, 1, 0, 0, 0), HoraFim = new DateTime(1900, 1, 1, 23, 59, 59) };
                periodo.Insert();
            }
            var refeicao = new Refeicao(db) { refUtilizador = ut.ID, DataRefeicao = Sige3AppBase.Now.Date, refRefeitorio = refeitorio.ID, refPeriodo = periodo.ID, RefeicoesMarcadas = 1 };
            refeicao.Insert();
            long posto = TestApp.PostoDestaMaquina().ID;
            using (var placa = new PlacaMxs(0))
            {
                var rede = new RedeEthernet(db)
                {
                    Nome = "Refeitório", IP = "127.0.0.1", Porto = placa.Porto, refPosto = posto,
                    Modo = CanCardModes.Refeitorio, LerNCartao = TipoLeituraCartoes.N_Codificado, refRefeitorio = refeitorio.ID
                };
                rede.Insert();
                var terminais = new Refeitorios(new Servico());
                try
                {
                    Assert.NotEmpty(terminais);
                    terminais.Open();
                    Assert.True(placa.EsperarLigacao(10000));

                    Assert.Equal('1', placa.Passar(serial, 60000)[3]);
                    Assert.Equal('0', placa.Passar(serial, 60000)[3]);

                    Assert.True(refeicao.Select(refeicao.ID));
                    Assert.Equal(1, refeicao.RefeicoesConsumidas);
                }
                finally
                {
                    terminais.Close();
                    rede.Purge();
                    refeicao.Purge(); if (novo) periodo.Purge(); refeitorio.Purge(); cartao.Purge(); ut.Purge();
                }
            }
        }

        /// <summary>
        /// Stopped before its deferred start has opened the terminals, the service stops without an error.
        /// </summary>
        [Fact]
        public void ServiceStoppedBeforeItOpensTheTerminalsStops()
        {
            var servico = new Servico();
            Assert.Equal(Servico.StartResults.Ok, servico.Start());
            servico.Stop();
        }
    }
}
