/*
 * Sets up two warehouses and a product with stock control, enters 10 units in the first, then
 * moves stock twice and reads each warehouse's stock back after each move. The first move sends 4
 * units through the transfer screen's Save. The second calls the screen's non-public
 * TransferirStock by reflection for 2 units, once document series for miscellaneous-operations
 * entry and exit exist. Traced: Bar holds 10, then 6, then 4. Cozinha holds 0, then 4, then 6.
 */
using System;
using System.Linq;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.SIGE3.Gestor.Config.Entidades;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// A stock transfer between two warehouses made by the transfer screen, read back per warehouse from MariaDB.
    /// </summary>
    public class TransferenciaArmazensTests
    {
        [Fact]
        public void TransferirStockPassaAQuantidadeDeUmArmazemParaOutro()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var bar = new Armazem(db) { Nome = "Bar" };
            bar.Insert();
            var cozinha = new Armazem(db) { Nome = "Cozinha" };
            cozinha.Insert();
            // The code gets a random eight-hex-digit suffix, so reruns against the same database
            // make a new product. It is also the prefix of the series codes made below.
            var produto = new Produto(db) { Codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Sumo", ControlaStock = true };
            produto.Insert();
            // The entry is dated one minute before now, so by date it comes ahead of the moves the
            // transfer writes at the current time.
            Assert.True(new ProdutoIO(db) { refProduto = produto.ID, refArmazem = bar.ID, Tipo = ProdutoIOTipo.Entrada, Quant = 10, Data = DateTime.Now.AddMinutes(-1) }.Insert() > 0);

            // Single throws unless Bar holds exactly one row for the product, so this also checks
            // that the entry made that row.
            ProdutoArmazem linha = ProdutoArmazemList.GetByArmazem(bar.ID).Single(p => p.ProdutoID == produto.ID);
            Assert.Equal(10, linha.Stock);
            var iv = new ivTransferirPA();
            iv.ItemPA = linha;
            // Destination and quantity are set on the row the screen was given, after ItemPA is
            // assigned and before Save reads them.
            linha.ArmazemTransferir = cozinha.ID;
            linha.QtdTransfer = 4;
            Assert.True(iv.Save().Ok);

            Assert.Equal(6, ProdutoArmazemList.GetByArmazem(bar.ID).Single(p => p.ProdutoID == produto.ID).Stock);
            Assert.Equal(4, ProdutoArmazemList.GetByArmazem(cozinha.ID).Single(p => p.ProdutoID == produto.ID).Stock);
            Assert.Equal(6, produto.GetStockByArmazem(bar.ID));
            // Bar's row has two movements: the entry of 10 and the transfer's exit of 4.
            Assert.Equal(2, ProdutoIOList.GetByArmazemProduto(linha).Count);

            // The transfer by an exit and an entry miscellaneous-operations document moves the stock the same way.
            var td = new QuabeLor.Business.Documentos.Tipos.TipoDocumento(db) { Codigo = "OD", Nome = "Operações diversas", Tipo = QuabeLor.Types.Enums2.TiposDocumento.OPERACOESDIVERSAS };
            Assert.True(td.Insert() > 0);
            // Makes one series and one posting configuration for each of the two kinds. Each
            // series code is the product code plus the kind's integer value, so the codes differ
            // within and across runs. Each configuration is dated a day back.
            var configs = new[] { QuabeLor.Types.Enums.TipoConfiguracaoSerie.DocumentosDiversosEntrada, QuabeLor.Types.Enums.TipoConfiguracaoSerie.DocumentosDiversosSaida }.Select(t =>
            {
                var serie = new QuabeLor.Business.Documentos.Tipos.TipoDocumentoSerie(db) { Codigo = produto.Codigo + (int)t, Nome = "OD " + t, refTipoDocumento = td.ID, refEntidade = Sige3AppBase.Info.EntidadeBase.ID };
                Assert.True(serie.Insert() > 0);
                var c = new QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos.TipoDocumentoSeriePostoAplicacao(db) { Tipo = t, refTipoDocumentoSerie = serie.ID, Data = DateTime.Now.AddDays(-1) };
                Assert.True(c.Insert() > 0);
                return c;
            }).ToList();
            // The method is reached by reflection because it is non-public. Its arguments are the
            // date, source, destination, product and a quantity of 2.0 as a double.
            var transferir = typeof(ivTransferirPA).GetMethod("TransferirStock", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var feita = (QuabeLor.Result)transferir.Invoke(iv, new object[] { DateTime.Now, bar, cozinha, produto, 2.0 });
            // The configurations are purged before any assert, so a failing assert does not leave
            // them in the database.
            configs.ForEach(c => c.Purge());
            Assert.True(feita.Ok, feita.Message);
            // The source goes from 6 to 4 after the second move; the destination goes from 4 to 6.
            Assert.Equal(4, ProdutoArmazemList.GetByArmazem(bar.ID).Single(p => p.ProdutoID == produto.ID).Stock);
            var destino = ProdutoArmazemList.GetByArmazem(cozinha.ID).Single(p => p.ProdutoID == produto.ID);
            Assert.Equal(6, destino.Stock);
            // The destination's movements must include an entry of 2 of the
            // miscellaneous-operations kind.
            Assert.Contains(ProdutoIOList.GetByArmazemProduto(destino).Cast<ProdutoIO>(), io => io.Quant == 2 && io.Tipo == ProdutoIOTipo.OperacoesDiversasEntrada);
        }
    }
}
