/*
 * Inserts a Z listing and a product, then a return of 1 unit and a cash sale of 4 units at 1.5
 * with 23% VAT included, each in a new type and series linked to the listing. It prints through
 * ListagemZTicket.Print and checks the PDF. It then builds a second ticket through the non-public
 * constructor, prints the rows of its non-public Ivas property, and reads the texts. The
 * assertions check that the sales block comes before the returns heading and that the figures are
 * right.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.ListagensZ;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.SIGE3.Reports.ListagemZ;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J033: the end-of-day Z slip of a Z listing (as lvListagemZ prints it) has a block per VAT rate for its sales,
    /// then the returns' blocks under their own heading, and the totals of sales, returns and their difference.
    /// </summary>
    [Collection("Sem paralelo")]
    public class ListagemZTaloesTests
    {
        [Fact]
        public void ZSlipHasSalesThenReturnsAndTheNetTotal()
        {
            var settings = Taloes.ParaPdf("J033");
            var db = Sige3AppBase.Database;
            var lz = new ListagemZ(db) { Num = 9, Data = new DateTime(2001, 3, 5, 20, 0, 0) };
            var produto = new Produto(db) { Descricao = "Sumo" };
            Assert.True(lz.Insert() > 0 && produto.Insert() > 0);
            // Each call inserts its own document type and series, so the sale and the return
            // differ only in TiposDocumento.
            void Doc(TiposDocumento tipo, double quant)
            {
                var td = new TipoDocumento(db) { Codigo = "Z", Nome = tipo.ToString(), Tipo = tipo };
                Assert.True(td.Insert() > 0);
                var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Z", refTipoDocumento = td.ID };
                Assert.True(serie.Insert() > 0);
                // refListagemZ ties the document to the listing being printed.
                var d = new Documento(db) { Data = lz.Data, refTipoDocumentoSerie = serie.ID, refListagemZ = lz.ID };
                Assert.True(d.Insert() > 0);
                Assert.True(new DocumentoLinha(db) { refDocumento = d.ID, refProduto = produto.ID, Descricao = "Sumo", Quant = quant, PrecoUnitario = 1.5m, IvaTaxa = 0.23, IvaIncluido = true }.Insert() > 0);
            }
            Doc(TiposDocumento.NotaDeDevolucao, 1);
            Doc(TiposDocumento.VENDADINHEIRO, 4);

            var lida = new ListagemZ(db);
            Assert.True(lida.Select(lz.ID));
            ListagemZTicket.Print(lida, settings);
            Assert.True(Taloes.EPdf(settings));

            // The slip keeps its listing for every instance: printed once more to read what it drew.
            var t = (ListagemZTicket)Activator.CreateInstance(typeof(ListagemZTicket), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { Taloes.ParaPdf("J033b"), "Listagem Z", false }, null);
            // Ivas is read by reflection because it is non-public; its rows are what Print takes.
            var ivas = (ListagemZ_Ivas)typeof(ListagemZTicket).GetProperty("Ivas", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(t);
            t.Print(ivas.AsGeneric);
            var textos = Taloes.Textos(t.Draw);

            // The first 23% heading is the sales block, and the returns heading must come after
            // it.
            int vendas = textos.IndexOf("SUJEITO A IVA 23%"), devolucoes = textos.IndexOf("Relatório de devoluções");
            Assert.True(vendas >= 0 && devolucoes > vendas);
            // Sales: 4 units × 1.5 = 6.
            Assert.Equal(new[] { "4", QuabeLor.MioConv.ToStr(6m) }, textos.GetRange(vendas + 1, 2));
            // Searching for the 23% heading from the returns heading onward finds the returns
            // block: 1 × 1.5 = 1.5.
            Assert.Equal(new[] { "1", QuabeLor.MioConv.ToStr(1.5m) }, textos.GetRange(textos.IndexOf("SUJEITO A IVA 23%", devolucoes) + 1, 2));
            // The net total is sales minus returns: 4 - 1 = 3 units and 6 - 1.5 = 4.5.
            Assert.Equal(new[] { "3", QuabeLor.MioConv.ToStr(4.5m) }, textos.GetRange(textos.IndexOf("Total: ") + 1, 2));
        }
    }
}
