/*
 * Creates a product and an integrated debit note with one line of it. It then checks that
 * DocumentoLinhaList finds that line only in a range that covers today, and that the document can
 * be reversed before Extornar runs but not after.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// Product credit notes: the lines of a product in the chosen days are found, and only a document not yet
    /// reversed can be reversed, on MariaDB.
    /// </summary>
    public class NotaCreditoProdutoTests
    {
        [Fact]
        public void ProductLinesOfThePeriodAndTheReversalCheck()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var produto = new Produto(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Caderno", Tipo = ProdutoTipos.Produto };
            produto.Insert();
            var td = new TipoDocumento(db) { Codigo = "ND", Nome = "Nota de débito", Tipo = TiposDocumento.NotaDebito };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), refTipoDocumento = td.ID };
            serie.Insert();
            var doc = new Documento(db) { Descricao = "Caderno", refTipoDocumentoSerie = serie.ID, Data = DateTime.Now, DataVencimento = DateTime.Now };
            doc.AddLinha(produto.ID, "Caderno", 1, 2.50m, 0.23, true);
            Assert.True(doc.InsertAndIntegrate(true).IsOk());

            var linhas = new DocumentoLinhaList(db);
            // The range runs from today's midnight to 23:59:59 and so holds the line of the
            // document dated now.
            linhas.SelectByProdutoEntreDatas(produto, DateTime.Today, DateTime.Today.AddDays(1).AddSeconds(-1));
            Assert.Single(linhas);
            Assert.Equal(doc.ID, linhas[0].Documento.ID);
            Assert.True(linhas[0].Documento.CanExtornar(false, false));

            var antes = new DocumentoLinhaList(db);
            // This range covers the two previous days and ends one second before today's midnight,
            // so the line dated now falls outside it.
            antes.SelectByProdutoEntreDatas(produto, DateTime.Today.AddDays(-2), DateTime.Today.AddSeconds(-1));
            Assert.Empty(antes);

            Documento estorno;
            // Each check reloads the document with GetByID, so it sees the saved reversal state
            // and not the object held in memory.
            Assert.True(Documento.GetByID(db, doc.ID).Extornar(true, out estorno, false).IsOk());
            Assert.False(Documento.GetByID(db, doc.ID).CanExtornar(false, false));
        }
    }
}
