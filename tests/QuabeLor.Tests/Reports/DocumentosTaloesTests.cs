using System;
using System.Collections.Generic;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Reports.Financeiros.Documentos;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Reports
{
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

            var rpt = new PrintRequisicao(settings, false) { Doc = pedido };
            rpt.Print(new List<object> { pedido.Requisicao });

            Assert.True(Taloes.EPdf(settings));
            var textos = Taloes.Textos(rpt.Draw);
            Assert.Contains(textos, t => t.EndsWith(": Aluno requisição"));
            int linha = textos.IndexOf("Certificado de matrícula");
            Assert.Equal(QuabeLor.MioConv.MoneyToStr(3.5m), textos[linha + 1]);
        }
    }
}
