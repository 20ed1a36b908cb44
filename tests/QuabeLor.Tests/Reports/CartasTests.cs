using System.Linq;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Print;
using QuabeLor.SIGE3.Reports.Cartas;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J054: a pre-enrolment letter drawn for the father (rptCartas, as frmImprimirCarta prints it) is one A4 page
    /// with the letter's text on it; a longer text draws more on the page.
    /// </summary>
    [Collection("Sem paralelo")]
    public class CartasTests
    {
        static int Tinta(string texto)
        {
            var db = Sige3AppBase.Database;
            var carta = new PICarta(db) { Nome = "Carta", Titulo = "A Direcção", Assunto = "Pré-inscrição", Assinatura = "Director", Texto = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\viewkind4\uc1\pard\f0\fs20 " + texto + "\\par\r\n}\r\n" };
            var aluno = new PIUtilizador(db) { Nome = "Aluno", Pai = "Pai do Aluno", MoradaPai = "Rua do Pai, 3", LocalidadePai = "Lisboa", CodigoPostalPai = "1000-001" };
            var paginas = A4.Paginas(() => new rptCartas(carta, aluno, PIDestinatario.Pai).print(new ReportSettings(null, true)));
            return A4.Tinta(Assert.Single(paginas));
        }

        [Fact]
        public void ALetterIsOnePageWithItsText()
        {
            Taloes.Preparar();
            int curta = Tinta("Informamos que a pré-inscrição foi aceite.");
            int longa = Tinta(string.Concat(Enumerable.Repeat("Informamos que a pré-inscrição foi aceite. ", 12)));
            Assert.True(longa > curta);
        }
    }
}
