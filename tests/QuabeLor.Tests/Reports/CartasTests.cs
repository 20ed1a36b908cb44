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

        /// <summary>J054: a letter whose text the letters' screen wrote (the RTF of Mono's RichTextBox) prints its text,
        /// each of its lines, without its RTF header; a control word the letter does not know (\cf1) is skipped, and the
        /// text around it stays.</summary>
        [Fact]
        public void ALetterWrittenOnTheScreenPrintsOnlyItsText()
        {
            Taloes.Preparar();
            var carta = new PICarta(Sige3AppBase.Database) { Nome = "Carta", Assunto = "Assunto", Texto = new System.Windows.Forms.RichTextBox { Text = "Informamos que foi aceite.\nSegunda linha." }.Rtf };
            var impressora = A4.ParaFicheiro("J054texto");
            new rptCartas(carta, new PIUtilizador(Sige3AppBase.Database) { Nome = "Aluno", Pai = "Pai" }, PIDestinatario.Pai).print(new ReportSettings(impressora, false));
            string texto = A4.Texto(impressora);
            Assert.Contains("Informamos", texto);
            Assert.Contains("Segunda linha", texto);
            Assert.DoesNotContain("generator", texto);

            carta.Texto = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\viewkind4\uc1\pard\f0\fs20 Caro encarregado, \cf1 informamos que foi aceite.\par" + "\r\n}\r\n";
            impressora = A4.ParaFicheiro("J054cf");
            new rptCartas(carta, new PIUtilizador(Sige3AppBase.Database) { Nome = "Aluno", Pai = "Pai" }, PIDestinatario.Pai).print(new ReportSettings(impressora, false));
            texto = A4.Texto(impressora);
            Assert.Contains("Caro encarregado", texto);
            Assert.Contains("informamos", texto);
            Assert.DoesNotContain("cf1", texto);
        }

        /// <summary>
        /// J054: a letter made from a PDF (rptCartasPDF, as frmImprimirCarta prints a letter with a Ficheiro) is stamped
        /// with the pupil's address and handed to Ghostscript (gsdll32.dll, Debian's libgs), which renders it (with the
        /// address on its blank page) beside the stamped copy; the rendered page is a job on the default printer, and is
        /// not left behind.
        /// </summary>
        [Fact]
        public void ALetterFromAPdfIsStampedRenderedAndPrinted()
        {
            Taloes.Preparar();
            string modelo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "J054carta.pdf");
            var doc = new PdfSharp.Pdf.PdfDocument();
            doc.AddPage();
            doc.Save(modelo);
            var carta = new PICarta(Sige3AppBase.Database) { Nome = "Carta", Assunto = "Pré-inscrição", Ficheiro = modelo };
            var aluno = new PIUtilizador(Sige3AppBase.Database) { Nome = "Aluno", Rua = "Rua do Aluno, 3", Localidade = "Lisboa", CodigoPostal = "1000", CodigoPostalExtencao = "001" };
            string pasta = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            int antes = System.IO.Directory.GetFiles(pasta, "temp.pdf*.jpg").Length;
            int trabalhos = System.IO.Directory.GetFiles("/var/spool/cups", "d*-001").Length;

            new rptCartasPDF(carta, aluno, PIDestinatario.PreInscrito).print();

            Assert.Equal(antes, System.IO.Directory.GetFiles(pasta, "temp.pdf*.jpg").Length);
            Assert.Equal(trabalhos + 1, System.IO.Directory.GetFiles("/var/spool/cups", "d*-001").Length);
            string job = System.IO.Directory.GetFiles("/var/spool/cups", "d*-001").OrderBy(n => n).Last();
            string png = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "J054carta.png");
            System.Diagnostics.Process.Start("gs", "-q -dNOPAUSE -dBATCH -dSAFER -sDEVICE=pnggray -r100 -sOutputFile=" + png + " " + job).WaitForExit();
            using (var img = System.Drawing.Image.FromFile(png))
                Assert.True(A4.Tinta(img) > 0);
        }

        /// <summary>
        /// J192: letters printed from the pre-enrolments' list (frmImprimirCarta.Run, the letter and the
        /// printer chosen with OK) print and record each one in the pupil's letters' history.
        /// </summary>
        [Fact]
        public void LettersFromTheListArePrintedAndRecorded()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            var grau = new QuabeLor.Business.NotasFaltas.Ano(db) { Nome = "Ano " + System.Guid.NewGuid().ToString("N").Substring(0, 8) };
            var carta = new PICarta(db) { Nome = "Carta", Titulo = "A Direcção", Assunto = "Pré-inscrição", Assinatura = "Director", Texto = @"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\viewkind4\uc1\pard\f0\fs20 Informamos que a pré-inscrição foi aceite.\par" + "\r\n}\r\n" };
            Assert.True(grau.Insert() > 0 && carta.Insert() > 0);
            Assert.True(new PICartaAno(db) { refPICarta = carta.ID, refAno = grau.ID }.Insert() > 0);
            var aluno = new PIUtilizador(db) { Nome = "Aluno", Pai = "Pai do Aluno", refAnoEscolaridade = grau.ID };
            Assert.True(aluno.Insert() > 0);

            using (Dialogos.Quando<QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas.frmImprimirCarta>(f => Dialogos.Clicar(f, "mioBotao2")))
            using (Dialogos.ImpressoraOk())
                QuabeLor.SIGE3.Gestor.PreInscricoes.Cartas.frmImprimirCarta.Run(new PIUtilizadorList(db) { aluno });

            var historico = new PIUtilizadorCartaHistoricoList(db);
            historico.SelectAll();
            Assert.Contains(historico, h => h.refPIUtilizador == aluno.ID && h.refPICarta == carta.ID);
        }
    }
}
