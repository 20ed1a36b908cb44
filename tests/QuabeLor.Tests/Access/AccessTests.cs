/*
 * Integration tests for the business objects behind the access screens: biometric messages and
 * terminals, access and holiday profiles, clock shifts, establishment sync state, card validity,
 * manual entries, rule profiles, occupancy groups, printers, space pages and station hardware.
 * Each test first calls TestApp.Start and takes the shared Sige3AppBase.Database. It then inserts
 * its own rows, with names made unique by Novo, and reads them back through the list and lookup
 * methods under test, finding them by ID or name. The tests that create cards or users, or switch
 * the current station, undo this in a finally block; the others leave their rows behind. The xUnit
 * collection "Cartoes" keeps this class from running in parallel with other classes in that
 * collection.
 */
using System;
using System.Linq;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.Business.Impressao;
using QuabeLor.Business.Salas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Horarios;
using QuabeLor.Business.TempoIO;
using QuabeLor.SIGE3.Gestor.Cartoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Access
{
    /// <summary>
    /// The rules under the access screens on MariaDB: biometric messages and profiles, clock shifts,
    /// the establishments' sync state and the card validity change.
    /// </summary>
    [Collection("Cartoes")]
    public class AccessTests
    {
        /// <summary>
        /// Appends the first 8 hex digits of a new GUID in "N" form (32 digits, no hyphens), so "T
        /// " gives "T " plus 8 random hex digits. Names from earlier runs left in the database
        /// therefore never match the ones a test looks up.
        /// </summary>
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void ABiometricMessageListsOnlyTheTerminalsItIsShownOn()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var terminal = new BTerminal(db) { Nome = Novo("T ") };
            terminal.Insert();
            var m = new BMensagem(db) { Nome = Novo("M "), Mensagem = "Bom dia", DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(1) };
            var outra = new BMensagem(db) { Nome = Novo("M ") };
            m.Insert();
            outra.Insert();
            new BMensagemTerminal(db) { refMensagem = m.ID, refTerminal = terminal.ID }.Insert();
            // Both messages sit on the same terminal. Single on the next lines therefore checks
            // that TerminaisMensagem keeps only the rows of m, not every row of that terminal.
            new BMensagemTerminal(db) { refMensagem = outra.ID, refTerminal = terminal.ID }.Insert();

            var lista = m.TerminaisMensagem;
            Assert.Single(lista);
            Assert.Equal(terminal.Nome, lista[0].TerminalNome);
            Assert.Equal(m.Nome, lista[0].MensagemNome);
        }

        [Fact]
        public void AnAccessProfileNamesItsTimetableAndAHolidayProfileHasItsDays()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var horario = new BPerfilHorario(db) { Nome = Novo("PH ") };
            horario.Insert();
            var acesso = new BPerfilAcesso(db) { Nome = Novo("PA "), refPerfilHorario = horario.ID };
            acesso.Insert();
            Assert.Equal(horario.Nome, BPerfilAcesso.GetByID(acesso.ID).PerfilHorarioNome);
            // A profile that was never saved and has no timetable is expected to give an empty
            // name, not null.
            Assert.Equal("", new BPerfilAcesso(db).PerfilHorarioNome);

            var feriados = new BPerfilFeriado(db) { Nome = Novo("PF ") };
            feriados.Insert();
            new BFeriado(db) { refPerfilFeriado = feriados.ID, Dia = 25, Mes = 12 }.Insert();
            var dias = feriados.Feriado;
            Assert.Single(dias);
            Assert.Equal(25, dias[0].Dia);
            // The test checks only that a month name is filled in for month 12, not its text.
            Assert.False(string.IsNullOrEmpty(dias[0].MesNome));
        }

        [Fact]
        public void AClockShiftListsItsWeeklyPeriods()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var turno = new RelogioTurno(db) { Nome = Novo("Turno "), Tipo = RelogioPontoTurnoTipos.Semanal };
            turno.Insert();
            new RelogioPerfilHorario(db) { refRelogioTurno = turno.ID, Ano = 2026, Semana = 2 }.Insert();
            // Week 2 is inserted before week 1. The expected order {1, 2} below therefore shows
            // that GetByTurno orders by week, not by insertion.
            new RelogioPerfilHorario(db) { refRelogioTurno = turno.ID, Ano = 2026, Semana = 1 }.Insert();

            var periodos = RelogioPerfilHorarioList.GetByTurno(RelogioTurno.GetByID(turno.ID));
            Assert.Equal(new[] { 1, 2 }, periodos.Select(p => p.Semana).ToArray());
            Assert.Equal(turno.Nome, periodos[0].TurnoNome);
            Assert.Equal(RelogioPontoTurnoTipos.Semanal, RelogioTurno.GetByID(turno.ID).Tipo);
            // A null shift is expected to give an empty list rather than an exception.
            Assert.Empty(RelogioPerfilHorarioList.GetByTurno(null));
        }

        [Fact]
        public void TheSyncStateListNamesEachEstablishment()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var est = new QuabeLor.Business.Entidades.Establecimento(db) { Nome = Novo("Escola ") };
            est.Insert();
            var e = new EstadoSincronizacao(db) { refEstablecimento = est.ID, Estado = "OK", UltimaSincronizacao = DateTime.Today, Ok = 3 };
            e.Insert();

            var lista = new EstadoSincronizacaoList();
            lista.SelectAll();
            Assert.Equal(est.Nome, lista.Single(x => x.ID == e.ID).NomeEstabelecimento);
        }

        [Fact]
        public void ChangingTheValidityOfCardsSetsTheDateOnlyWhenActive()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            long numero = CartaoList.DefaultCardNumber();
            var a = new Cartao(db) { CardNumber = numero, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            // Two consecutive numbers starting from DefaultCardNumber, both in stock, so that one
            // call can change both cards.
            var b = new Cartao(db) { CardNumber = numero + 1, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            a.Insert();
            b.Insert();
            try
            {
                var data = new DateTime(2030, 6, 30);
                // The first call covers a and b, so both get 2030-06-30 as their validity date
                // with validity switched on.
                frmAlterarValidadeCartao.Alterar(new CartaoList(db) { a, b }, true, data);
                Assert.True(Cartao.GetByID(b.ID).ValidadeActiva);
                Assert.Equal(data, Cartao.GetByID(b.ID).DataValidade);

                // Switching validity off for a while passing 2040-01-01 is expected to leave the
                // date from the first call (2030-06-30) in place. This shows the date is written
                // only when validity is active.
                frmAlterarValidadeCartao.Alterar(new CartaoList(db) { a }, false, new DateTime(2040, 1, 1));
                Assert.False(Cartao.GetByID(a.ID).ValidadeActiva);
                Assert.Equal(data, Cartao.GetByID(a.ID).DataValidade);
            }
            finally
            {
                a.Purge();
                b.Purge();
            }
        }
        [Fact]
        public void AManualEntryPutsTheUserInsideTheLocalAndTheExitTakesHimOut()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new AcessoLocal(db) { Nome = Novo("Local ") };
            local.Insert();
            var ponto = new AcessoPonto(db) { Nome = Novo("Porta "), refAcessoLocal = local.ID };
            ponto.Insert();
            var ut = new Utilizador(db) { Nome = Novo("Ana "), NomeCompleto = Novo("Ana Maria ") };
            ut.Insert();
            // Counts the users inside the new local, read fresh from UtilizadoresDentroList on
            // each call, so the count can be checked before and after each access.
            Func<int> dentro = () => UtilizadoresDentroList.GetAll().Single(x => x.ID == local.ID).UtilizadoresDentro;
            try
            {
                Assert.Equal(0, dentro());
                // A manual, valid entry at the door that belongs to the local is expected to raise
                // the count from 0 to 1 and to mark the user as inside.
                ut.Acessos.RegisterAccess(AccessTypes.Entrada, DateTime.Today, DateTime.Now, ponto, "Manual", "", true, AccessValidation.Valido);
                Assert.Equal(1, dentro());
                Assert.True(ut.Acessos.IsIn());
                // The exit is stamped a minute after the entry, so it is the later movement and is
                // expected to bring the count back to 0.
                ut.Acessos.RegisterAccess(AccessTypes.Saida, DateTime.Today, DateTime.Now.AddMinutes(1), ponto, "Manual", "", true, AccessValidation.Valido);
                Assert.Equal(0, dentro());
                // NomeCompleto is "Ana Maria " plus 8 hex digits. Substring(4) drops "Ana ",
                // giving e.g. "MARIA 1A2B3C4D ana" after upper-casing and appending " ana". The
                // search is thus expected to match whatever the case and the order of the words.
                Assert.Contains(UtilizadorList.SelectByNomes(ut.NomeCompleto.Substring(4).ToUpper() + " ana"), u => u.ID == ut.ID);
            }
            finally
            {
                ut.Purge();
            }
        }

        [Fact]
        public void ARulesProfilesFindTheirTargetsAndSchedulesAndAreSaved()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var regra = new AcessoRegra(db) { Nome = Novo("Regra ") };
            regra.Insert();
            var sala = new Sala(db) { Nome = Novo("Sala ") };
            sala.Insert();
            var horario = new AcessoRegraTimeProfile(db);
            horario.Insert();
            // Two profiles on the same room: the first has no time profile, the second has the one
            // just inserted.
            var perfis = new AcessoRegraProfilesList(db)
            {
                new AcessoRegraProfiles(db) { refAcessoRegra = regra.ID, refSala = sala.ID },
                new AcessoRegraProfiles(db) { refAcessoRegra = regra.ID, refSala = sala.ID, refAcessoRegraTimeProfile = horario.ID }
            };
            Assert.Equal(2, perfis.GetSalaCount(sala));
            // GetBySala is expected to give the index of the first profile for the room (0), while
            // GetSalaCount counts both.
            Assert.Equal(0, perfis.GetBySala(sala));
            Assert.Equal(1, perfis.IndexOfTime(horario, sala));
            // A new, unsaved room matches no profile, so IndexOfTime gives -1.
            Assert.Equal(-1, perfis.IndexOfTime(horario, new Sala(db)));

            var copia = perfis.Clone();
            // Changing the copy must leave the original untouched, so Clone is expected to copy
            // each profile, not share it.
            copia[0].refSala = 0;
            Assert.Equal(sala.ID, perfis[0].refSala);

            // Actualizar saves the list. The rule's Profiles, read back next, are expected to hold
            // both rows with their room loaded.
            perfis.Actualizar();
            var lidos = regra.Profiles;
            Assert.Equal(2, lidos.Count);
            Assert.Equal(sala.Nome, lidos[0].Sala.Nome);
            var salas = new SalaList(db);
            salas.SelectRowByNotBloco();
            Assert.Contains(salas, s => s.ID == sala.ID);
            // The room is in the list of rooms not tied to a block. FilterByRegraProfiles is then
            // expected to remove every room the given profiles already use.
            salas.FilterByRegraProfiles(lidos);
            Assert.DoesNotContain(salas, s => s.ID == sala.ID);

            // Eliminar deletes the saved profiles, so reading the rule's Profiles again gives
            // none.
            lidos.Eliminar();
            Assert.Empty(regra.Profiles);
        }

        [Fact]
        public void AnOccupancyGroupListsItsLocals()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var grupo = new UtilizadorGrupo(db) { Nome = Novo("Grupo ") };
            grupo.Insert();
            var lotacao = new AcessoLotacaoGrupoUtilizador(db) { refGrupoUtilizador = grupo.ID, Lotacao = 10 };
            lotacao.Insert();
            // refAcessoLocal is set to 1 directly, without inserting a local. Only the link to the
            // occupancy group and, through it, the user group is checked.
            var local = new AcessoLocalLotacao(db) { refAcessoLocal = 1, AcessoLotacao = lotacao };
            local.Insert();

            var locais = new AcessoLocalLotacaoList(db);
            locais.SelectByrefAcessoLotacao(lotacao.ID);
            Assert.Single(locais);
            Assert.Equal(grupo.Nome, locais[0].AcessoLotacao.GrupoUtilizador.Nome);
            // As with the rule profiles, the clone must hold its own copies: changing copia[0]
            // leaves locais[0] at 1.
            var copia = locais.Clone();
            copia[0].refAcessoLocal = 2;
            Assert.Equal(1, locais[0].refAcessoLocal);
        }

        [Fact]
        public void PrintersListTheirProductsAndDocumentTypesTheirPrinters()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var impressora = new Impressora(db) { Nome = Novo("Imp ") };
            impressora.Insert();
            var outra = new Impressora(db) { Nome = Novo("Imp ") };
            outra.Insert();
            new ImpressoraProduto(db) { refImpressora = impressora.ID, TipoImpressao = TiposCopia.Cores, TamanhoImpressao = TamanhosCopia.A3 }.Insert();
            // The product on the second printer is there so that Single below proves
            // GetByImpressora filters by printer.
            new ImpressoraProduto(db) { refImpressora = outra.ID }.Insert();
            var produtos = ImpressoraProdutoList.GetByImpressora(impressora);
            Assert.Single(produtos);
            Assert.Equal(impressora.Nome, produtos[0].NomeImpressora);
            Assert.Equal(TiposCopia.Cores, produtos[0].TipoImpressao);
            // TamanhoImpressaoAsInt is expected to equal the enum value cast to int.
            Assert.Equal((int)TamanhosCopia.A3, produtos[0].TamanhoImpressaoAsInt);

            var doc = new ImpressoraDocumento(db) { Designacao = Novo("Doc ") };
            doc.Insert();
            new ImpressoraDocumentoImpressora(db) { refImpressaoDocumento = doc.ID, refImpressora = outra.ID }.Insert();
            // The document is linked only to the second printer, so exactly one row with that
            // printer's name is expected.
            Assert.Equal(outra.Nome, ImpressoraDocumentoImpressoraList.GetByDoc(doc).Single().ImpressoraNome);
        }

        [Fact]
        public void ASpaceManagementPageShowsItsLocalAndStation()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new AcessoLocal(db) { Nome = Novo("Pavilhao ") };
            local.Insert();
            var pagina = new GestaoEspaco(db) { refAcessoLocal = local.ID };
            pagina.Insert();
            var lida = new GestaoEspacoList();
            lida.SelectAll();
            var p = lida.Single(x => x.ID == pagina.ID);
            // A page with a local and no station is expected to show the local's name as its
            // button text and an empty station name.
            Assert.Equal(local.Nome, p.TextoBotao);
            Assert.Equal("", p.PostoNome);
        }
        [Fact]
        public void TheRfCardCommandNeedsACardReaderOnTheCurrentStation()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var posto = new Posto(db) { Nome = Novo("PC") };
            posto.Insert();
            // The current computer is saved so that the finally block can restore it after
            // MudarPosto switches the station.
            var antes = Sige3AppBase.Info.Computer;
            try
            {
                Sige3AppBase.MudarPosto(posto);
                // The station's hardware is added after the switch. The test expects a row of type
                // 2002 alone not to count as an RF reader, and TemRF to turn true only once a row
                // of type 1002 exists.
                new PostoHardware(db) { refPosto = posto.ID, Tipo = 2002 }.Insert();
                Assert.False(PostoHardwareList.TemRF());
                new PostoHardware(db) { refPosto = posto.ID, Tipo = 1002 }.Insert();
                Assert.True(PostoHardwareList.TemRF());
            }
            finally
            {
                // Restoring the saved computer keeps the test station from staying current for the
                // tests that run after this one.
                Sige3AppBase.Info.Computer = antes;
            }
        }

        [Fact]
        public void ABiometricTerminalOffersOnlyPointsNoOtherTerminalUses()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var livre = new AcessoPonto(db) { Nome = Novo("P ") };
            var usado = new AcessoPonto(db) { Nome = Novo("P ") };
            livre.Insert();
            usado.Insert();
            var outro = new BTerminal(db) { Nome = Novo("T "), refAcessoPonto = usado.ID, Tipo = BioTerminalTipos.BioStation };
            outro.Insert();
            // This terminal is never inserted, so it uses no point. It should be offered every
            // point not taken by another terminal.
            var este = new BTerminal(db) { Nome = Novo("T ") };

            var pontos = AcessoPontoList.GetByTerminalLivre(este);
            Assert.Contains(pontos, p => p.ID == livre.ID);
            Assert.DoesNotContain(pontos, p => p.ID == usado.ID);
            // A terminal is still offered the point it uses itself, even though no other terminal
            // could take it.
            Assert.Contains(AcessoPontoList.GetByTerminalLivre(outro), p => p.ID == usado.ID);
            Assert.Equal(BioTerminalTipos.BioStation, BTerminal.GetByID(db, outro.ID).Tipo);
        }
    }
}
