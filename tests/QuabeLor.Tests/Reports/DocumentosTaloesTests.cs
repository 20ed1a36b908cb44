/*
 * Three slip tests share one pattern. Each gets PDF settings from Taloes.ParaPdf, inserts its
 * rows, and prints through a slip class. It checks that a PDF was made, then reads the drawn texts
 * in order with Taloes.Textos and asserts on neighbouring positions. TalaoSuspensa exists to hand
 * the document to PrintTalaoVendaSuspensa through its _doc field.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// Sharing the named xUnit collection makes these tests run one at a time with the other report
    /// tests against the shared database.
    /// </summary>
    [Collection("Sem paralelo")]
    public class DocumentosTaloesTests
    {
        /// <summary>J037: the document-request slip names the requester and lists the requested document with its product's price.</summary>
        [Fact]
        public void RequestSlipListsTheDocumentWithItsPrice()
        {
            var settings = Taloes.ParaPdf("J037");
            var db = Sige3AppBase.Database;
            var ut = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 10), Nome = "Aluno requisição" };
            var produto = new Produto(db) { Descricao = "Certidão", PrecoBase = 3.5m };
            Assert.True(ut.Insert() > 0 && produto.Insert() > 0);
            var req = new Requisicao(db) { Nome = "Certificado de matrícula", refProduto = produto.ID, Activa = true };
            Assert.True(req.Insert() > 0);
            var pedido = new RequisicaoUtilizador(db) { refRequisicao = req.ID, refUtilizador = ut.ID, DataPedido = new DateTime(2001, 3, 5, 9, 30, 0) };
            Assert.True(pedido.Insert() > 0);

            // The slip takes the request as Doc and the request's Requisicao as its only printed
            // row.
            var rpt = new PrintRequisicao(settings, false) { Doc = pedido };
            rpt.Print(new List<object> { pedido.Requisicao });

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            // The requester appears as a labelled text ending in ": " and the name, so only the
            // ending is matched.
            Assert.Contains(textos, t => t.EndsWith(": Aluno requisição"));
            int linha = textos.IndexOf("Certificado de matrícula");
            // The price is expected as the text right after the request's name, formatted by
            // MioConv.MoneyToStr.
            Assert.Equal(QuabeLor.MioConv.MoneyToStr(3.5m), textos[linha + 1]);
        }
        /// <summary>
        /// Subclass that gives the suspended-sale slip a document, since the base constructor takes
        /// only the settings, the title and two flags.
        /// </summary>
        class TalaoSuspensa : PrintTalaoVendaSuspensa
        {
            public TalaoSuspensa(QuabeLor.Print.ReportSettings settings, Documento doc) : base(settings, "Quabelor-" + doc.Descricao, false, false)
            {
                _doc = doc;
            }
        }

        /// <summary>
        /// J036: the suspended-sale slip lists article and description lines (a fuel line is left out), each article
        /// with its pretax total, then the whole document's pretax total (the fuel line's too) and the observations' signature line.
        /// </summary>
        [Fact]
        public void SuspendedSaleSlipListsArticlesAndThePretaxTotal()
        {
            var settings = Taloes.ParaPdf("J036");
            var db = Sige3AppBase.Database;
            var doc = new Documento(db) { Data = new DateTime(2001, 3, 5, 12, 0, 0), Obs = "Nome: Maria" };
            Assert.True(doc.Insert() > 0);
            // The three lines are an article worth 4 × 2.5 = 10, a fuel line worth 1 × 1 = 1, and
            // a description line with no price.
            foreach (var l in new[]
            {
                new DocumentoLinha(db) { Tipo = DocumentoLinhaTipos.Artigo, Descricao = "Caderno", Quant = 4, PrecoUnitario = 2.5m },
                new DocumentoLinha(db) { Tipo = DocumentoLinhaTipos.ArtigoGasoleo, Descricao = "Gasóleo", Quant = 1, PrecoUnitario = 1m },
                new DocumentoLinha(db) { Tipo = DocumentoLinhaTipos.Descricao, Descricao = "Entregar amanhã" },
            })
            {
                l.refDocumento = doc.ID;
                Assert.True(l.Insert() > 0);
            }

            // The document is read back so that Linhas holds the inserted lines.
            var lido = new Documento(db);
            Assert.True(lido.Select(doc.ID));
            var rpt = new TalaoSuspensa(settings, lido);
            rpt.Print(lido.Linhas.AsGeneric);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            // The article's pretax total is expected two texts after its description: 4 × 2.5 =
            // 10.
            Assert.Equal(QuabeLor.CalteviaConv.ToStr(10m), textos[textos.IndexOf("Caderno") + 2]);
            Assert.Contains("Entregar amanhã", textos);
            Assert.DoesNotContain("Gasóleo", textos);
            // Total is searched for after the description line, so it is the document's total: 10
            // + 1 = 11, which includes the fuel line the slip does not list.
            Assert.Equal(QuabeLor.CalteviaConv.ToStr(11m), textos[textos.IndexOf(CalteviaResources.Total, textos.IndexOf("Entregar amanhã")) + 1]);
            // The observation "Nome: Maria" is expected to print as "(Maria)" on the signature
            // line.
            Assert.Contains("(Maria)", textos);
        }
        /// <summary>
        /// J047: the product voucher of a pick-up (as 011's pick-up list prints it: the pick-up's ID and 2 as its barcode)
        /// shows the bought line with its price with VAT; a menu's component line is not a top-level line and the
        /// line's pick-ups are its partial deliveries.
        /// </summary>
        [Fact]
        public void ProductVoucherOfAPickUpShowsTheLineAndItsPrice()
        {
            var settings = Taloes.ParaPdf("J047");
            var db = Sige3AppBase.Database;
            var produto = new Produto(db) { Descricao = "Bata", PrecoBase = 12m, Tipo = ProdutoTipos.Produto };
            Assert.True(produto.Insert() > 0);
            var doc = new Documento(db) { Data = new DateTime(2001, 3, 5, 12, 0, 0) };
            Assert.True(doc.Insert() > 0);
            var linha = new DocumentoLinha(db) { refDocumento = doc.ID, refProduto = produto.ID, Descricao = "Bata", Quant = 2, PrecoUnitario = 12m, IvaIncluido = true };
            Assert.True(linha.Insert() > 0);
            // The component points at the bought line through refParentLinha, which makes it a
            // child line, not a top-level one.
            var componente = new DocumentoLinha(db) { refDocumento = doc.ID, refProduto = produto.ID, Descricao = "Bolso", Quant = 1, refParentLinha = linha.ID };
            Assert.True(componente.Insert() > 0);
            // One of the two units bought is picked up, dated the same as the document.
            var lp = new LevaProduto(db) { DocumentoID = doc.ID, LinhaID = linha.ID, Descricao = "Bata", QtdCompra = 1, DataCompra = doc.Data, DataEntrega = doc.Data };
            Assert.True(lp.Insert() > 0);

            Assert.Equal(linha.ID, DocumentoLinha.GetByID(db, componente.ID).ParentProduto.ID);
            Assert.Null(DocumentoLinha.GetByID(db, linha.ID).ParentProduto);
            // The pick-up shows up as the line's only partial delivery.
            Assert.Equal(lp.ID, Assert.Single(linha.EntregaIncrementalDetalhes).ID);

            // The barcode is the pick-up's ID with "2" appended as text, so an ID of 57 gives
            // "572".
            var print = new PrintVendaProdutos(settings, false, ImprimePreVendaTipos.Cliente, lp.ID.ToString() + 2.ToString(), false, false);
            print.Doc = Documento.GetByID(db, lp.DocumentoID);
            DocumentoLinha dl = DocumentoLinha.GetByID(db, lp.LinhaID);
            // Setting Quant to the picked-up quantity makes the voucher show 1 and not the 2
            // bought.
            dl.Quant = (double)lp.QtdCompra;
            var l = new DocumentoLinhaList(db) { dl };
            print.Print(l.AsGeneric);

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(print.Draw);
            Assert.Contains("Senha de Produtos", textos);
            // Starting one text before the last "Bata", the expected sequence is quantity 1, the
            // description, and the VAT-included unit price of 12.
            Assert.Equal(new[] { "1", "Bata", QuabeLor.CalteviaConv.ToStr(12m) }, textos.GetRange(textos.LastIndexOf("Bata") - 1, 3));
        }
    }
}
