using System;
using QuabeLor.Applications;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware;
using QuabeLor.Servers.Can;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Can;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J117: The CAN service's serial networks: a card read at a board of this workstation's CAN network (the posto named
    /// as the machine) is answered from the access rules of the board's point (let through or refused) and registered
    /// against the card's user.
    /// </summary>
    [Trait("Rede", "Serie")]
    public class CanServerTests
    {
        [Fact]
        public void BoardLetsThroughTheCardWithARuleAndRefusesTheOthers()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            byte[] bytes = Guid.NewGuid().ToByteArray();
            byte[] lido = { bytes[0], bytes[1], bytes[2], bytes[3], bytes[4] };
            string serial = BitConverter.ToString(lido).Replace("-", "");
            Utilizador ut;
            AcessoPonto porta;
            Action apagar = AccessServerTests.PontoComEntrada(serial, "Porta " + serial, out ut, out porta);
            var posto = TestApp.PostoDestaMaquina();
            using (var placa = new PlacaCan())
            {
                var rede = new RedeCan(db) { Nome = "CAN " + serial, Tipo = CanNetTypes.Serial, SerialPorta = placa.Porta, NetID = 1, refPosto = posto.ID };
                rede.Insert();
                var leitor = new RedeCanCard(db) { refRedeCan = rede.ID, CardID = 2, Modelo = CanCardTypes.Mxs_V, Modo = CanCardModes.Acessos, LerNCartao = TipoLeituraCartoes.N_Codificado };
                leitor.Insert();
                leitor.refAcessoPonto = porta.ID;
                leitor.AcessoTerminal.Insert();
                var b18 = new RedeCanCard(db) { refRedeCan = rede.ID, CardID = 3, Modelo = CanCardTypes.Mxs3_1B18, Modo = CanCardModes.Acessos, LerNCartao = TipoLeituraCartoes.N_Codificado };
                b18.Insert();
                b18.refAcessoPonto = porta.ID;
                b18.AcessoTerminal.Insert();
                CanLocal can = null;
                try
                {
                    // the service's start (InitAll) on this workstation
                    can = new CanLocal(new Servico());
                    can.Start();

                    // the first read loads the rules and procedures: a longer wait than the board's default
                    string ok = placa.Passar(1, 2, lido, 60000);
                    Assert.StartsWith("1002ac1", ok);
                    string recusado = placa.Passar(1, 2, new byte[] { 1, 2, 3 }, 60000);
                    Assert.StartsWith("1002ac0", recusado);
                    // an mXS3 1B18 board gets its refusal code (2) for an unknown card
                    Assert.StartsWith("1003Ac\u0002", placa.Passar(1, 3, new byte[] { 1, 2, 3 }, 60000, "a"));

                    var registos = new UtilizadorAcessoList(db);
                    registos.SelectRowByUtilizador(ut.ID);
                    UtilizadorAcesso registo = Assert.Single(registos);
                    Assert.Equal(AccessValidation.Valido, registo.TipoAcesso);
                    Assert.Equal(porta.ID, registo.refPontoAcesso);
                    registo.Purge();
                }
                finally
                {
                    if (can != null) can.Stop();
                    b18.AcessoTerminal.Purge(); b18.Purge();
                    leitor.AcessoTerminal.Purge(); leitor.Purge(); rede.Purge();
                    apagar();
                }
            }
        }
    }
}
