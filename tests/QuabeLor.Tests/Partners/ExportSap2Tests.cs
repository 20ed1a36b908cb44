/*
 * Checks the daily receipts file that the scheduled export writes. Documents already waiting are
 * first marked as transferred, so only this test's invoice-receipt counts. A write to a missing
 * folder must leave that document unsent. The scheduler task then writes the day's file, and a
 * further sync finds nothing left. The file's three tab-separated lines are compared exactly, and
 * the temporary folder is removed in finally.
 */
using System;
using System.IO;
using QuabeLor.Business;
using QuabeLor.Business.CentroCustos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Partners.SAP_Assiduidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Schedule;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// J103: SAP daily receipts file: run by the scheduler (DocumentosSAP), a day's integrated documents not yet sent go,
    /// once, to that day's file: a document line, the client's total and one line a sale with its VAT code and its
    /// product's cost centre.
    /// </summary>
    public class ExportSap2Tests
    {
        [Fact]
        public void DaysDocumentGoesOnceToThatDaysFileWithItsLines()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Marks every waiting receipt with a value as transferred, so the day's file holds
            // only this test's document.
            var pendentes = new DocumentoList(db);
            pendentes.SelectByNotTransferidosRecibosComValor();
            foreach (Documento d in pendentes)
                QuabeLor.Business.Documentos.Exportacoes.DocumentoTransferido.InsertTransferencia(d.ID);
            string k = Guid.NewGuid().ToString("N").Substring(0, 6);
            var centro = new CentroCusto(db) { Codigo = "CC" + k, Descricao = "Cantina " + k };
            centro.Insert();
            var produto = new Produto(db) { Codigo = "S" + k, Descricao = "Almoço " + k };
            produto.Insert();
            // The whole product (100 percent) is assigned to the cost centre, whose code must
            // appear on the sale line.
            new CentroCustoProdutos(db) { refCentroCusto = centro.ID, refProduto = produto.ID, PercentagemValor = 100 }.Insert();
            var td = new TipoDocumento(db) { Codigo = "FR", Nome = "Fatura-recibo", Tipo = TiposDocumento.FACTURARECIBO };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = "S" + k, Nome = "Série SAP", refTipoDocumento = td.ID };
            serie.Insert();
            var dia = new DateTime(2026, 12, 10);
            var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = dia, DataVencimento = dia };
            // Quantity 2 at 3.25 gives the 6.50 total, which appears once as positive and once as
            // negative.
            doc.AddLinha(produto.ID, "Almoço", 2, 3.25m, 0.13, true);
            doc.Insert();
            doc.Status = DocumentoStatus.Integrado;
            doc.UpdateRow();
            // Reloaded from the database so the fields read below, such as InvoiceNo, are the
            // stored values.
            doc = Documento.GetByID(db, doc.ID);
            string pasta = Path.Combine(Path.GetTempPath(), "sap_" + k);
            Directory.CreateDirectory(pasta);
            try
            {
                // a day's file that cannot be written leaves its documents to the next run
                MioApplication.SIGE.Params.Integracoes.SAPCaminhoExportacaoDocumentos = Path.Combine(pasta, "falta");
                // The folder named here was never created, so the file can't be written and the
                // sync reports false.
                Assert.False(new ExportSAP2().Sync());

                MioApplication.SIGE.Params.Integracoes.SAPCaminhoExportacaoDocumentos = pasta;
                Assert.Equal("OK", TarefaAgendada.Correr("DocumentosSAP"));
                // A second sync also reports false, because the day's document was already sent.
                Assert.False(new ExportSAP2().Sync());

                // In the file, the document is identified by the type id and invoice number joined
                // with an underscore.
                string id = td.ID + "_" + doc.InvoiceNo;
                // Amounts are formatted with the current culture, so the expected text uses the
                // machine's decimal separator.
                Assert.Equal(new[]
                {
                    "H\tFIAK\t20261210\t20261210\t\tAON\t" + id + "\tFA\t" + id,
                    "M\t\t\t" + 6.50m.ToString("0.00") + "\t\t\t\tD\t" + id + "\t",
                    "M\t\t\t" + (-6.50m).ToString("0.00") + "\t\t" + centro.Codigo + "\tAlmoço\tD\t" + id + "\t"
                }, File.ReadAllLines(Path.Combine(pasta, "SIGE3_SAP_20261210.txt"), System.Text.Encoding.Default));
            }
            finally
            {
                Directory.Delete(pasta, true);
            }
        }
    }
}
