/*
 * Builds a profile with one user listed directly and one group whose member has a card. It has two
 * access points, of which only `17` belongs to the profile, and four accesses at one moment. It
 * exports to a temporary folder and checks that the single `TR*` file holds exactly the two valid
 * accesses at point 17.
 */
using System;
using System.IO;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Tr2000;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Partners;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// TR2000 access text-file export (J111): the validated accesses of a profile's users (given one by one or by group)
    /// at the profile's access points, one fixed-width line each.
    /// </summary>
    public class Tr2000Tests
    {
        [Fact]
        public void ExportWritesTheValidatedAccessesOfTheProfileAtItsPoints()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // `n` is below 1,000,000, so the two `Processo` values, 700000+n and 800000+n, never
            // collide with each other.
            long n = DateTime.Now.Ticks % 1000000;
            var ana = new Utilizador(db) { Nome = "Ana TR", Processo = 700000 + n };
            ana.Insert();
            var rui = new Utilizador(db) { Nome = "Rui TR", Processo = 800000 + n };
            rui.Insert();
            var grupo = new UtilizadorGrupo(db) { Nome = "Turno TR " + n };
            grupo.Insert();
            new UtilizadorGrupos(db) { refUtilizador = rui.ID, refUtilizadorGrupo = grupo.ID }.Insert();
            var cartaoAna = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), refUtilizador = ana.ID };
            cartaoAna.Insert();
            var cartaoRui = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), refUtilizador = rui.ID };
            cartaoRui.Insert();
            // The point's name `17` appears, zero-padded to 12 digits, as the first field of each
            // line.
            var porta = new AcessoPonto(db) { Nome = "17" };
            porta.Insert();
            var outra = new AcessoPonto(db) { Nome = "18" };
            outra.Insert();
            var perfil = new TR2000Perfil(db) { Nome = "Perfil " + n };
            perfil.Insert();
            new TR2000Utilizador(db) { refTR2000Perfil = perfil.ID, Tipo = TR2000UtilizadorTipos.Utilizador, refUtilizador = ana.ID }.Insert();
            new TR2000Utilizador(db) { refTR2000Perfil = perfil.ID, Tipo = TR2000UtilizadorTipos.Grupo, refUtilizadorGrupo = grupo.ID }.Insert();
            new TR2000PontoAcesso(db) { refTR2000Perfil = perfil.ID, refPontoAcesso = porta.ID }.Insert();

            var dia = new DateTime(2026, 12, 14);
            var hora = new DateTime(1900, 1, 1, 8, 30, 15);
            // Inserts an access for a user, card and point, all at the same day and hour.
            Func<Utilizador, Cartao, AcessoPonto, AccessTypes, AccessValidation, UtilizadorAcesso> acesso = (u, c, p, io, v) =>
            {
                var a = new UtilizadorAcesso(db) { refUtilizador = u.ID, refCartao = c.ID, Data = dia, Hora = hora, InOut = io, TipoAcesso = v, AcessoPonto = p };
                a.Insert();
                return a;
            };
            // Two accesses are expected in the file: this one, and the group member's exit on the
            // next line. The access at point `18`, which is outside the profile, and the invalid
            // entry must be left out.
            acesso(ana, cartaoAna, porta, AccessTypes.Entrada, AccessValidation.Valido);
            acesso(rui, cartaoRui, porta, AccessTypes.Saida, AccessValidation.Valido);
            acesso(ana, cartaoAna, outra, AccessTypes.Entrada, AccessValidation.Valido);
            acesso(rui, cartaoRui, porta, AccessTypes.Entrada, AccessValidation.Invalido);

            string pasta = Path.Combine(Path.GetTempPath(), "tr2000_" + n);
            Directory.CreateDirectory(pasta);
            try
            {
                Assert.True(new ExportToFile().ExportaBiometria(pasta, dia, dia.AddDays(1), false, true));

                // The folder is new for this run, so `TR*` can only match files written by this
                // export.
                string[] ficheiros = Directory.GetFiles(pasta, "TR*");
                Assert.Single(ficheiros);
                string[] linhas = File.ReadAllLines(ficheiros[0]);
                // The timestamp is the day plus the access's time of day, formatted by
                // `CalteviaConv.DateTimeToStr`.
                string quando = QuabeLor.CalteviaConv.DateTimeToStr(dia.Add(hora.TimeOfDay), false);
                // Each line is a 12-digit point, then a 12-digit card number, then a two-character
                // code, then the timestamp. The entry's line carries `45` where the exit's line
                // carries `53`.
                string deAna = "000000000017" + cartaoAna.CardNumber.ToString().PadLeft(12, '0') + "45" + quando;
                string deRui = "000000000017" + cartaoRui.CardNumber.ToString().PadLeft(12, '0') + "53" + quando;
                Assert.Contains(deAna, linhas);
                Assert.Contains(deRui, linhas);
                // Counts the lines whose card field (characters 12 to 23) belongs to either card.
                // Exactly two means neither excluded access was written.
                Assert.Equal(2, Array.FindAll(linhas, l => l.Length > 24 && (l.Substring(12, 12) == cartaoAna.CardNumber.ToString().PadLeft(12, '0') || l.Substring(12, 12) == cartaoRui.CardNumber.ToString().PadLeft(12, '0'))).Length);
            }
            finally
            {
                // The folder is removed even when an assertion fails.
                Directory.Delete(pasta, true);
            }
        }
    }
}
