/*
 * Checks which Ethernet boards the Access service opens for a workstation. It inserts an access
 * board and a canteen board under a random station number, links a terminal and access point to
 * the access board, then lists the station's boards, filters them by the access modes and reads
 * the point each answers for. The rows are purged in finally.
 */
using System;
using System.Linq;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Hardware;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// The boards the Access service opens for a workstation: its Ethernet boards in the access modes (the canteen
    /// ones are the Canteens service's), each answering for the access point of its terminal.
    /// </summary>
    public class RedeEthernetTests
    {
        [Fact]
        public void AccessBoardsOfTheWorkstationAnswerForTheirTerminalsPoint()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Random().Next(99999) gives 0 to 99998, so the station number lies from 900000 to
            // 999998.
            long posto = 900000 + new Random().Next(99999);
            var acesso = new RedeEthernet(db) { Nome = "Porta", IP = "127.0.0.1", Porto = 1001, refPosto = posto, Modo = CanCardModes.Acessos, LerNCartao = TipoLeituraCartoes.N_Codificado };
            var refeitorio = new RedeEthernet(db) { Nome = "Cantina", IP = "127.0.0.1", Porto = 1002, refPosto = posto, Modo = CanCardModes.Refeitorio };
            Assert.True(acesso.Insert() > 0);
            Assert.True(refeitorio.Insert() > 0);
            var ponto = new AcessoPonto(db) { Nome = "Entrada " + posto };
            Assert.True(ponto.Insert() > 0);
            var terminal = new AcessoTerminal(db) { refAcessoPonto = ponto.ID, refRedeEthernet = acesso.ID };
            Assert.True(terminal.Insert() > 0);
            try
            {
                var l = new RedeEthernetList(db);
                l.SelectRowByPosto(posto);
                Assert.Equal(2, l.Count);
                // Only RelogioPonto, Acessos and AcessosCiclo are kept, so the canteen board is
                // dropped and exactly the access board remains.
                l.FilterByModos((int)CanCardModes.RelogioPonto, (int)CanCardModes.Acessos, (int)CanCardModes.AcessosCiclo);
                RedeEthernet placa = Assert.Single(l);
                Assert.Equal(acesso.ID, placa.ID);
                Assert.Equal(TipoLeituraCartoes.N_Codificado, placa.LerNCartao);
                // The default point comes from the terminal linked to the board. The canteen board
                // has no terminal, so it gets null.
                Assert.Equal(ponto.ID, placa.AcessoPontoDefalut.ID);
                Assert.Null(refeitorio.AcessoPontoDefalut);
            }
            finally
            {
                // The terminal goes first because it refers to both the point and the access
                // board.
                terminal.Purge();
                ponto.Purge();
                acesso.Purge();
                refeitorio.Purge();
            }
        }
    }
}
