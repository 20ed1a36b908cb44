/*
 * Two tests print sales documents. The first inserts a document type, a series with two copies,
 * and a document with one product line. It prints the document to PDF, expects one page per copy
 * and the document marked as a second copy, then prints it again to a file printer and reads its
 * text. The second prints a top-up document through Print2, using the PrintDialog settings type,
 * and looks for the user's name and the line in the output.
 */
using System;
using System.IO;
using PdfSharp.Pdf.IO;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J035: a sales document printed to PDF (NewDocumento_Print.PrintPDF) has one page for each of its series'
    /// copies, and the document is marked printed, so a later print is a second copy.
    /// </summary>
    [Collection("Sem paralelo")]
    public class DocumentoPdfTests
    {
        [Fact]
        public void ADocumentPdfHasItsSeriesCopiesAndMarksItPrinted()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            var td = new TipoDocumento(db) { Codigo = "FR", Nome = "Factura-recibo", Tipo = TiposDocumento.FACTURARECIBO };
            Assert.True(td.Insert() > 0);
            // Copias = 2 is where the expected PDF page count of 2 comes from.
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID, Copias = 2 };
            Assert.True(serie.Insert() > 0);
            var doc = new Documento(db) { Data = new DateTime(2001, 3, 5, 12, 0, 0), refTipoDocumentoSerie = serie.ID, Nome = "Cliente J035", Morada = "Rua do Cliente, 2" };
            Assert.True(doc.Insert() > 0);
            Assert.True(new DocumentoLinha(db) { refDocumento = doc.ID, Tipo = DocumentoLinhaTipos.Produto, Referencia = "CAD", Descricao = "Caderno", Quant = 2, PrecoUnitario = 2.5m, IvaIncluido = true, IvaTaxa = 0.23 }.Insert() > 0);
            // The document is read back from the database, so SegundaVia before and after printing
            // reflects the stored flag.
            var lido = new Documento(db);
            Assert.True(lido.Select(doc.ID));
            Assert.False(lido.SegundaVia);

            byte[] pdf = new NewDocumento_Print(lido, TipoEmpressao.Normal).PrintPDF();

            // PdfSharp opens the bytes in Import mode only to count the pages.
            Assert.Equal(2, PdfReader.Open(new MemoryStream(pdf), PdfDocumentOpenMode.Import).PageCount);
            // A fresh read is needed because the object printed is not expected to show the flag
            // change; the assertion is on the stored row.
            var depois = new Documento(db);
            Assert.True(depois.Select(doc.ID));
            Assert.True(depois.SegundaVia);

            // On a printer its PostScript holds the document's text.
            var impressora = A4.ParaFicheiro("J035");
            new NewDocumento_Print(depois, TipoEmpressao.Normal).Print(new QuabeLor.Print.ReportSettings(impressora, false));
            // A4.Texto reads back the text of what was printed to the file printer.
            string texto = A4.Texto(impressora);
            Assert.Contains("Cliente J035", texto);
            Assert.Contains("Rua do Cliente, 2", texto);
            Assert.Contains("Caderno", texto);
        }

        /// <summary>
        /// J035: a user's top-up printed as ivCarregamento prints it (Print2 with the printer chosen in its
        /// dialog) is an A4 page with the user and the top-up's line on it.
        /// </summary>
        [Fact]
        public void ATopUpPrintedFromItsDialogHasItsUserAndLine()
        {
            Taloes.Preparar();
            var db = Sige3AppBase.Database;
            var td = new TipoDocumento(db) { Codigo = "NC", Nome = "Carregamento", Tipo = TiposDocumento.NotaDeCarregamento };
            Assert.True(td.Insert() > 0);
            // With one copy this top-up prints a single copy.
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID, Copias = 1 };
            Assert.True(serie.Insert() > 0);
            var aluno = new QuabeLor.Business.Utilizadores.Utilizador(db) { Nome = "Aluno J035" };
            Assert.True(aluno.Insert() > 0);
            var doc = new Documento(db) { Data = DateTime.Now, refTipoDocumentoSerie = serie.ID, refUtilizador = aluno.ID };
            Assert.True(doc.Insert() > 0);
            Assert.True(new DocumentoLinha(db) { refDocumento = doc.ID, Tipo = DocumentoLinhaTipos.Carregamento, Descricao = "Carregamento de cartão", Quant = 1, PrecoUnitario = 20m, IvaIncluido = true }.Insert() > 0);

            var impressora = A4.ParaFicheiro("J035carregamento");
            // The document is reloaded by ID, and the settings use the PrintDialog type with the
            // file printer as the chosen printer.
            NewDocumento_Print.Print2(Documento.GetByID(doc.ID), new QuabeLor.Print.ReportSettings(impressora, false, QuabeLor.Print.SettingsTipos.PrintDialog));
            string texto = A4.Texto(impressora);
            Assert.Contains("Aluno J035", texto);
            Assert.Contains("Carregamento de cartão", texto);
        }
    }
}
