using System;
using System.Linq;
using QuabeLor.Business.Biometria;
using QuabeLor.Business.Cartoes;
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
            Assert.Equal("", new BPerfilAcesso(db).PerfilHorarioNome);

            var feriados = new BPerfilFeriado(db) { Nome = Novo("PF ") };
            feriados.Insert();
            new BFeriado(db) { refPerfilFeriado = feriados.ID, Dia = 25, Mes = 12 }.Insert();
            var dias = feriados.Feriado;
            Assert.Single(dias);
            Assert.Equal(25, dias[0].Dia);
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
            new RelogioPerfilHorario(db) { refRelogioTurno = turno.ID, Ano = 2026, Semana = 1 }.Insert();

            var periodos = RelogioPerfilHorarioList.GetByTurno(RelogioTurno.GetByID(turno.ID));
            Assert.Equal(new[] { 1, 2 }, periodos.Select(p => p.Semana).ToArray());
            Assert.Equal(turno.Nome, periodos[0].TurnoNome);
            Assert.Equal(RelogioPontoTurnoTipos.Semanal, RelogioTurno.GetByID(turno.ID).Tipo);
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
            var b = new Cartao(db) { CardNumber = numero + 1, Tipo = CartaoTipo.Default, Estado = CartaoEstados.Stock };
            a.Insert();
            b.Insert();
            try
            {
                var data = new DateTime(2030, 6, 30);
                frmAlterarValidadeCartao.Alterar(new CartaoList(db) { a, b }, true, data);
                Assert.True(Cartao.GetByID(b.ID).ValidadeActiva);
                Assert.Equal(data, Cartao.GetByID(b.ID).DataValidade);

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
    }
}
