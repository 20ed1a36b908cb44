/*
 * Builds the accounting export for one past day through the form's private members, then checks
 * the lines for this test's series. An invoice and its reversal are integrated on that day, while
 * a third document stays unintegrated and must be left out. The public customer parameter is
 * swapped for a test customer and restored in finally. The form's date pickers and its export
 * method are private, so reflection reaches them.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Partners.F3M;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// F3M WinCTB accounting files (J098): the closed invoices of the period give a document record and one movement
    /// per net and VAT amount, on the credit side, or on the debit side for a reversal.
    /// </summary>
    public class ExportacaoF3MTests
    {
        [Fact]
        public void ClosedInvoicesOfThePeriodArePostedAndReversalsSwapTheSide()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var parametros = QuabeLor.Business.MioApplication.SIGE.Params;
            Terceiro publicoAntes = parametros.ClientePublico;
            var publico = new Terceiro(db) { Codigo = "9", Nome = "Público" };
            publico.Insert();
            var cliente = new Terceiro(db) { Codigo = "37", Nome = "Cliente F3M" };
            cliente.Insert();
            var td = new TipoDocumento(db) { Codigo = "FT", Nome = "Fatura", Tipo = TiposDocumento.Factura };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            // The same fixed day sets both the document dates and the export period.
            var dia = new DateTime(2003, 3, 5);
            // The same invoice is created twice, once normal and once as a reversal.
            foreach (bool extorno in new[] { false, true })
            {
                var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = dia, DataVencimento = dia, refTerceiro = cliente.ID, Extorno = extorno };
                // 12.30 with a VAT rate of 0.23 gives one net and one VAT movement for each
                // document, four in all.
                doc.AddLinha(0, "Almoço", 1, 12.30m, 0.23, true);
                doc.Insert();
                doc.Status = DocumentoStatus.Integrado;
                doc.UpdateRow();
            }
            // This document is never integrated. The count of two record lines below shows it was
            // skipped.
            var aberto = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = dia, DataVencimento = dia, refTerceiro = cliente.ID };
            aberto.AddLinha(0, "Jantar", 1, 5m, 0.23, true);
            aberto.Insert();
            try
            {
                parametros.ClientePublico = publico;
                BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
                using (var frm = new frmExportacaoF3M())
                {
                    ((DateTimePicker)typeof(frmExportacaoF3M).GetField("calteviaDPInicio", bf).GetValue(frm)).Value = dia;
                    ((DateTimePicker)typeof(frmExportacaoF3M).GetField("calteviaDPfim", bf).GetValue(frm)).Value = dia;
                    // Invoke returns object, so the result is cast to the file model whose Linhas
                    // hold the text lines.
                    var f = (F3MFicheiro)typeof(frmExportacaoF3M).GetMethod("ExportDocumentos", bf).Invoke(frm, new object[] { F3MDocumentoTipos.Facturas, "" });
                    // Only lines carrying this run's series code are kept.
                    string[] nossas = f.Linhas.Where(l => l.Contains(serie.Codigo)).ToArray();
                    Assert.Equal(2, nossas.Count(l => !l.StartsWith("M")));
                    string[] movimentos = nossas.Where(l => l.StartsWith("M")).ToArray();
                    // The character at index 58 is the side flag. The invoice's net and VAT go on
                    // the credit side (C) and the reversal's on the debit side (D), giving CCDD in
                    // document order.
                    Assert.Equal("CCDD", string.Concat(movimentos.Select(l => l[58])));
                }
            }
            finally
            {
                parametros.ClientePublico = publicoAntes;
            }
        }
    }
}
