/*
 * Builds one access rule in the database: a user with an active card, the rule assigned to that
 * user, and a weekday 8:00–18:00 time profile tied to one door, with a second door left unlinked.
 * CanAcess.CanAccess is then asked about the card at several times and doors, and each answer's
 * Result tells which condition refused it. All rows are purged in the finally block, in reverse
 * order of creation.
 */
using System;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.ControloAcessos
{
    /// <summary>
    /// An access rule on MariaDB: a door open on weekdays from 8:00 to 18:00 for the users given the rule.
    /// </summary>
    public class AcessoRegraTests
    {
        [Fact]
        public void RuleLetsTheCardThroughInsideItsHoursAndRefusesItOutside()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db);
            ut.Insert();
            // The card takes its number from DefaultCardNumber; it must be Activo and belong to
            // the user for the rule to apply.
            var cartao = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), refUtilizador = ut.ID, Estado = CartaoEstados.Activo };
            cartao.Insert();
            var porta = new AcessoPonto(db) { Nome = "Porta teste" };
            porta.Insert();
            var outra = new AcessoPonto(db) { Nome = "Outra porta" };
            outra.Insert();
            var perfil = new AcessoRegraTimeProfile(db) { Nome = "Dias úteis" };
            perfil.Insert();
            // Only the hours of HoraInicio and HoraFim are tested against the access times below;
            // the days come from the Dow flags.
            var horario = new AcessoRegraTime(db)
            {
                refAcessoTimeProfile = perfil.ID, DowSeg = true, DowTer = true, DowQua = true, DowQui = true, DowSex = true,
                HoraInicio = new DateTime(1900, 1, 1, 8, 0, 0), HoraFim = new DateTime(1900, 1, 1, 18, 0, 0)
            };
            horario.Insert();
            var regra = new AcessoRegra(db) { Nome = "Entrada de dia" };
            regra.Insert();
            // This link ties the rule to the door and the time profile; the door outra has none.
            var ligacao = new AcessoRegraProfiles(db) { refAcessoRegra = regra.ID, refAcessoPonto = porta.ID, refAcessoRegraTimeProfile = perfil.ID };
            ligacao.Insert();
            var atribuida = new AcessoRegraUtilizador(db) { refAcessoRegra = regra.ID, refUtilizador = ut.ID };
            atribuida.Insert();
            try
            {
                // A Monday at 10:00, inside the Monday slot.
                var segundaDez = new DateTime(2026, 12, 14, 10, 0, 0);
                AccessResults ok = CanAcess.CanAccess(cartao, segundaDez, AccessTypes.Entrada, porta);
                Assert.True(ok.Permit);
                Assert.Equal(regra.ID, ok.Regra.ID);
                Assert.Equal(ut.ID, ok.Ut.ID);

                // The same Monday at 21:30, after 18:00, is refused as out of hours.
                AccessResults noite = CanAcess.CanAccess(cartao, new DateTime(2026, 12, 14, 21, 30, 0), AccessTypes.Entrada, porta);
                Assert.False(noite.Permit);
                Assert.Equal(AccessResults.Results.ForaDeHoras, noite.Result);

                // The day before, a Sunday, at 10:00: the hour fits, but no Sunday flag is set,
                // and the answer is also ForaDeHoras.
                Assert.Equal(AccessResults.Results.ForaDeHoras, CanAcess.CanAccess(cartao, new DateTime(2026, 12, 13, 10, 0, 0), AccessTypes.Entrada, porta).Result);
                // The other door has no rule link, so the answer is SemRegra rather than a time
                // refusal.
                Assert.Equal(AccessResults.Results.SemRegra, CanAcess.CanAccess(cartao, segundaDez, AccessTypes.Entrada, outra).Result);
                // A null card is answered with NumeroInvalido.
                Assert.Equal(AccessResults.Results.NumeroInvalido, CanAcess.CanAccess(null, segundaDez, AccessTypes.Entrada, porta).Result);

                // A validity start later than the tested day makes the assignment not yet valid;
                // CanAccess then answers SemRegra, not ForaDeHoras.
                atribuida.UtilizaValidade = true;
                atribuida.ValidadeInicio = new DateTime(2027, 1, 1);
                atribuida.Update();
                Assert.Equal(AccessResults.Results.SemRegra, CanAcess.CanAccess(cartao, segundaDez, AccessTypes.Entrada, porta).Result);
            }
            finally
            {
                atribuida.Purge(); ligacao.Purge(); regra.Purge(); horario.Purge(); perfil.Purge();
                outra.Purge(); porta.Purge(); cartao.Purge(); ut.Purge();
            }
        }
    }
}
