/*
 * Loads the lists of several system screens (processing agendas, messages, licence hardware keys
 * and CAN boards) from rows the tests insert, each through the ListViewer its screen uses.
 * Carregar starts the application, sets the list method and refreshes, so each test builds its
 * rows and then reads them as the screen would show them. The CAN board tests also check that a
 * board's access point, stored through the board's AcessoTerminal, comes back as the board's
 * NomeLocal.
 */
using System;
using System.Linq;
using QuabeLor.Business.Agenda;
using QuabeLor.Business.Config.RedeSIGE.RedesCan;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Licences;
using QuabeLor.Business.SMSs;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// Processing agendas, messages awaiting approval, licence hardware keys and CAN boards.
    /// </summary>
    public class SistemaEcransTests
    {
        private static T[] Carregar<T>(ListViewer lv, Func<System.Collections.IEnumerable> lista)
        {
            // Starting here lets Carregar also serve tests that build rows before starting; the
            // tests below call Start themselves as well.
            TestApp.Start();
            lv.SetListMethod(lista);
            lv.Refresh();
            return lv.List.Cast<T>().ToArray();
        }

        [Fact]
        public void AgendaTR2000ListadaSoNoSeuTipo()
        {
            TestApp.Start();
            // AddHours(6.5) sets the read time to today at 06:30, which HoraLeituraTM must show as
            // "06:30".
            var tr = new Agendas { Tipo = AgendaTipos.TR2000, HoraLeitura = DateTime.Today.AddHours(6.5), Seg = true };
            // A Multibanco agenda at 07:00 is the one that must be left out of the TR2000 list.
            var mb = new Agendas { Tipo = AgendaTipos.Multibanco, HoraLeitura = DateTime.Today.AddHours(7) };
            Assert.True(tr.Insert() > 0 && mb.Insert() > 0);

            // GetByTipo filters by type, so the TR2000 screen must show only TR2000 agendas.
            var lidas = Carregar<Agendas>(new QuabeLor.SIGE3.Gestor.Agenda.TR2000.lvTR2000Agendas(), () => AgendasList.GetByTipo(AgendaTipos.TR2000));
            Assert.Contains(lidas, a => a.ID == tr.ID && a.HoraLeituraTM == "06:30");
            Assert.DoesNotContain(lidas, a => a.ID == mb.ID);

            tr.Purge(); mb.Purge();
        }

        [Fact]
        public void MensagemPendenteAprovadaMostraOEstado()
        {
            TestApp.Start();
            // No send date is set, so the list must show the message as pending with an empty send
            // date.
            var sms = new SMS { Assunto = "Reunião", Text = "Amanhã às 10h", DataCriacao = DateTime.Now };
            Assert.True(sms.Insert() > 0);
            var lida = Carregar<SMS>(new QuabeLor.SIGE3.Gestor.SMSs.lvSMS(), () => { var l = new SMSList(); l.SelectAll(); return l; }).Single(s => s.ID == sms.ID);
            Assert.Equal(QuabeLor.Strings.MioResources.Pendente, lida.StatusAsStr);
            Assert.Equal("", lida.DataEnvioAsStr);
            lida.Aprovada = true;
            // The approval is saved, then read into a fresh SMS so the status comes from the
            // database and not from the edited object.
            Assert.True(lida.Update());
            var outra = new SMS();
            Assert.True(outra.Select(sms.ID));
            Assert.Equal(QuabeLor.Strings.MioResources.Aprovada, outra.StatusAsStr);
            // Cancelada is set only in memory, with Aprovada still true; StatusAsStr must report
            // cancelled, so cancellation takes precedence over approval.
            outra.Cancelada = true;
            Assert.Equal(QuabeLor.Strings.MioResources.Cancelada, outra.StatusAsStr);

            sms.Purge();
        }

        [Fact]
        public void ChaveDeHardwareDaLicencaListada()
        {
            // The key is built before TestApp.Start and inserted after it; "K-" plus 10 hex digits
            // of a GUID keeps it unique.
            var chave = new LicencaHardware { Chave = "K-" + Guid.NewGuid().ToString("N").Substring(0, 10), HardwareTipo = QuabeLor.Hardware.HardwareTipos.USBRFID };
            TestApp.Start();
            Assert.True(chave.Insert() > 0);
            var lidas = Carregar<LicencaHardware>(new QuabeLor.SIGE3.Gestor.Config.Licencas.lvLicencaHardware(), () => { var l = new LicencaHardwareList(); l.SelectAll(); return l; });
            // The hardware type must come back unchanged through the list.
            Assert.Equal(QuabeLor.Hardware.HardwareTipos.USBRFID, lidas.Single(c => c.ID == chave.ID).HardwareTipo);
            chave.Purge();
        }

        [Fact]
        public void PlacaCanMostraOPontoDeAcessoDoSeuTerminal()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var rede = new RedeCan(db) { Nome = "CAN " + Guid.NewGuid().ToString("N").Substring(0, 6), Tipo = QuabeLor.Hardware.CanNetTypes.Ethernet };
            var ponto = new AcessoPonto(db) { Nome = "Portão " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(rede.Insert() > 0 && ponto.Insert() > 0);
            // The board is saved with its network, CardID and mode; refAcessoPonto is set only
            // after this insert.
            var placa = new RedeCanCard(db) { Nome = "Placa 1", CardID = 7, refRedeCan = rede.ID, Modo = QuabeLor.Hardware.CanCardModes.Acessos };
            Assert.True(placa.Insert() > 0);
            // The board is not updated after this, so the access point reaches the database
            // through the terminal's insert below.
            placa.refAcessoPonto = ponto.ID;
            // The terminal needs the board's ID, which exists only once the board has been
            // inserted.
            placa.AcessoTerminal.refRedeCanCard = placa.ID;
            Assert.True(placa.AcessoTerminal.Insert() > 0);

            var lidas = Carregar<RedeCanCard>(new QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan.lvRedeCANCard(), () => RedeCanCardList.SelectByRedeCan(db, rede));
            // Single holds because the CAN network is new and has only this board.
            var lida = lidas.Single();
            Assert.Equal(ponto.Nome, lida.NomeLocal);
            Assert.Equal(QuabeLor.Hardware.CanCardModes.Acessos, lida.Modo);
            Assert.Equal(rede.Nome, lida.RedeCan.Nome);

            // Purges the terminal read back with the board first, then the board, the access point
            // and the network.
            lida.AcessoTerminal.Purge(); placa.Purge(); ponto.Purge(); rede.Purge();
        }

        /// <summary>A new CAN board saved in its record (lvRedeCANCard's Novo, Ok) keeps the access point in its own terminal.</summary>
        [Fact]
        public void PlacaCanNovaGuardaOPontoDeAcessoNoSeuTerminal()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var rede = new RedeCan(db) { Nome = "CAN " + Guid.NewGuid().ToString("N").Substring(0, 6), Tipo = QuabeLor.Hardware.CanNetTypes.Ethernet };
            var ponto = new AcessoPonto(db) { Nome = "Portão " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(rede.Insert() > 0 && ponto.Insert() > 0);
            var placa = new RedeCanCard(db) { Nome = "Placa 2", CardID = 8, refRedeCan = rede.ID, Modo = QuabeLor.Hardware.CanCardModes.Acessos };
            // The board is never inserted by the test; the record screen's Ok has to save both it
            // and its terminal.
            placa.refAcessoPonto = ponto.ID;

            // NewItem opens the record for this unsaved board, and the callback presses Ok while
            // it is open.
            QuabeLor.Tests.Forms.Ecras.Correr(() => new QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan.lvRedeCANCard().NewItem(placa),
                QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan.ivRedeCANCard>(iv => QuabeLor.Tests.Forms.Ecras.Clicar(iv,
                    () => QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick())));
            // Read straight from the database by network, so the single row is the one Ok saved.
            var lida = RedeCanCardList.SelectByRedeCan(db, rede).Cast<RedeCanCard>().Single();
            Assert.Equal(ponto.Nome, lida.NomeLocal);

            // Purges lida, the row Ok saved, because placa itself was never inserted by the test.
            lida.AcessoTerminal.Purge(); lida.Purge(); ponto.Purge(); rede.Purge();
        }
    }
}
