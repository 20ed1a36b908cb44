using System;
using System.Threading;
using QuabeLor.Business;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedesEthernet;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Hardware;
using QuabeLor.Servers.Access;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Mxs;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J114: The Access service's turnstile boards: a card read on a board of this workstation (the posto named as the
    /// machine) is answered from the access rules of the board's point (let through or refused) and registered against
    /// the card's user.
    /// </summary>
    public class AccessServerTests
    {
        [Fact]
        public void BoardLetsThroughTheCardWithARuleAndRefusesTheOthers()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string serial = "S" + Guid.NewGuid().ToString("N").Substring(0, 9);
            Utilizador ut;
            AcessoPonto porta;
            Action apagar = PontoComEntrada(serial, "Torniquete " + serial, out ut, out porta);
            long posto = TestApp.PostoDestaMaquina().ID;
            using (var placa = new PlacaMxs(0))
            {
                var rede = new RedeEthernet(db)
                {
                    Nome = "Torniquete", IP = "127.0.0.1", Porto = placa.Porto, refPosto = posto,
                    Modo = CanCardModes.Acessos, LerNCartao = TipoLeituraCartoes.N_Codificado, refAcessoPonto = porta.ID
                };
                rede.Insert();
                // a room board that lets in by the class list (mode 9) is this service's too
                var salas = new RedeEthernet(db) { Nome = "Sala", IP = "127.0.0.1", Porto = placa.Porto + 1, refPosto = posto, Modo = CanCardModes.ControloSalasLista };
                salas.Insert();
                var torniquetes = new Torniquetes(new Servico());
                salas.Purge();
                try
                {
                    Assert.Contains(torniquetes, t => t.GetRedeID() == rede.ID);
                    Assert.Contains(torniquetes, t => t.GetRedeID() == salas.ID);
                    torniquetes.RemoveAll(t => t.GetRedeID() == salas.ID);
                    torniquetes.Open();
                    Assert.True(placa.EsperarLigacao(10000));

                    // the first read loads the rules and procedures: a longer wait than the board's default
                    string ok = placa.Passar(serial, 60000);
                    Assert.Equal('1', ok[3]);
                    string recusado = placa.Passar(serial + "x", 60000);
                    Assert.Equal('0', recusado[3]);

                    var registos = new UtilizadorAcessoList(db);
                    registos.SelectRowByUtilizador(ut.ID);
                    UtilizadorAcesso registo = Assert.Single(registos);
                    Assert.Equal(AccessValidation.Valido, registo.TipoAcesso);
                    Assert.Equal(porta.ID, registo.refPontoAcesso);
                    registo.Purge();
                }
                finally
                {
                    torniquetes.Close();
                    rede.Purge();
                    apagar();
                }
            }
        }

        /// <summary>A user with an active card of this serial, let in at all hours at a new access point by a rule; gives
        /// what removes them.</summary>
        internal static Action PontoComEntrada(string serial, string nomePonto, out Utilizador ut, out AcessoPonto porta)
        {
            var db = Sige3AppBase.Database;
            ut = new Utilizador(db) { Codigo = serial, Nome = "Aluno " + serial };
            ut.Insert();
            var cartao = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), Serial = serial, refUtilizador = ut.ID, Estado = CartaoEstados.Activo };
            cartao.Insert();
            porta = new AcessoPonto(db) { Nome = nomePonto };
            porta.Insert();
            var perfil = new AcessoRegraTimeProfile(db) { Nome = "Sempre" };
            perfil.Insert();
            var horario = new AcessoRegraTime(db)
            {
                refAcessoTimeProfile = perfil.ID, DowSeg = true, DowTer = true, DowQua = true, DowQui = true, DowSex = true, DowSab = true, DowDom = true,
                HoraInicio = new DateTime(1900, 1, 1, 0, 0, 0), HoraFim = new DateTime(1900, 1, 1, 23, 59, 59)
            };
            horario.Insert();
            var regra = new AcessoRegra(db) { Nome = "Entrada " + serial };
            regra.Insert();
            var ligacao = new AcessoRegraProfiles(db) { refAcessoRegra = regra.ID, refAcessoPonto = porta.ID, refAcessoRegraTimeProfile = perfil.ID };
            ligacao.Insert();
            var atribuida = new AcessoRegraUtilizador(db) { refAcessoRegra = regra.ID, refUtilizador = ut.ID };
            atribuida.Insert();
            Utilizador u = ut;
            AcessoPonto p = porta;
            return () =>
            {
                atribuida.Purge(); ligacao.Purge(); regra.Purge(); horario.Purge(); perfil.Purge();
                p.Purge(); cartao.Purge(); u.Purge();
            };
        }
    }
}
