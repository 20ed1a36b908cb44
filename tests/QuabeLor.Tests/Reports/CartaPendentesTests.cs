/*
 * Checks the open-documents letter list against a shared database. It inserts two clients and five
 * integrated documents with set due dates and amounts, plus a reversal of one of them. It then
 * builds DocAbertoList with a 30-day threshold, filtered to one client, and expects a single group
 * holding that client's two overdue, unpaid documents, which total 120.5.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Terceiros;
using QuabeLor.SIGE3.Reports.Financeiros.CartaPendentes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J040: the letters for open documents (#1102) gather, per client of the filter, the integrated documents
    /// overdue by the days asked for and still to pay; one not yet overdue, one paid off by its reversal and other
    /// clients' are left out.
    /// </summary>
    [Collection("Sem paralelo")]
    public class CartaPendentesTests
    {
        [Fact]
        public void OverdueOpenDocumentsAreGatheredPerClient()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A random eight-character suffix keeps the codes unique, so rows left by earlier runs
            // in the same database do not match this test's clients.
            string nome = "CP" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var cliente = new Terceiro(db) { Codigo = nome, Nome = "Cliente " + nome };
            var outro = new Terceiro(db) { Codigo = nome + "o", Nome = "Outro " + nome };
            Assert.True(cliente.Insert() > 0 && outro.Insert() > 0);
            DateTime hoje = Sige3AppBase.Now.Date;
            Documento Doc(Terceiro t, DateTime vencimento, decimal valor)
            {
                // Each document is issued 30 days before its due date and gets one VAT-included
                // line of quantity 1, so its total is the amount passed in.
                var d = new Documento(db) { Data = vencimento.AddDays(-30), DataVencimento = vencimento, refTerceiro = t.ID, Status = DocumentoStatus.Integrado };
                Assert.True(d.Insert() > 0);
                Assert.True(new DocumentoLinha(db) { refDocumento = d.ID, Descricao = "Mensalidade", Quant = 1, PrecoUnitario = valor, IvaIncluido = true }.Insert() > 0);
                return d;
            }
            // Only the two documents due 40 and 60 days ago count: 100 + 20.5 = 120.5. The one due
            // 10 days ago is under the 30-day threshold, and the other client's falls outside the
            // filter.
            var vencida1 = Doc(cliente, hoje.AddDays(-40), 100m);
            var vencida2 = Doc(cliente, hoje.AddDays(-60), 20.5m);
            Doc(cliente, hoje.AddDays(-10), 7m);
            Doc(outro, hoje.AddDays(-90), 50m);
            var anulada = Doc(cliente, hoje.AddDays(-45), 9m);
            // This reversal points at the 45-day document through refDocumentoExtorno with Extorno
            // set, which is what the list is expected to treat as paying it off.
            Assert.True(new Documento(db) { Data = hoje, refTerceiro = cliente.ID, refDocumentoExtorno = anulada.ID, Extorno = true, Status = DocumentoStatus.Integrado }.Insert() > 0);

            var lista = new DocAbertoList(db, 30, new TerceiroList(db) { cliente });

            TUtilizadores doCliente = Assert.Single(lista);
            Assert.Equal(cliente.ID, doCliente.Terceiro.ID);
            Assert.Equal(2, doCliente.Count);
            Assert.Equal(120.5m, doCliente.Total);
        }
    }
}
