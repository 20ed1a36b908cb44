using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.SIGE3.Reports.Refeicoes.MapaVendas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J046: the meal sales map (#1705) of a workstation reads the meal lines of its documents from MariaDB, per day:
    /// sales add to the total, cancellations are taken off it, other products are left out.
    /// </summary>
    [Collection("Sem paralelo")]
    public class MapaVendaRefeicoesTests
    {
        [Fact]
        public void MealSalesOfAWorkstationArePerDayWithCancellationsTakenOff()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "MV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var posto = new Posto(db) { Nome = nome, IP = "127.0.0.9" };
            var almoco = new Produto(db) { Descricao = "Almoço " + nome, Tipo = ProdutoTipos.Refeicao };
            var agua = new Produto(db) { Descricao = "Água " + nome, Tipo = ProdutoTipos.Produto };
            Assert.True(posto.Insert() > 0 && almoco.Insert() > 0 && agua.Insert() > 0);
            DateTime dia = new DateTime(2001, 3, 5);
            Documento Doc(DateTime data, bool extorno, Produto p, double quant, decimal preco)
            {
                var d = new Documento(db) { Data = data, refPosto = posto.ID, Extorno = extorno };
                Assert.True(d.Insert() > 0);
                Assert.True(new DocumentoLinha(db) { refDocumento = d.ID, refProduto = p.ID, Quant = quant, PrecoUnitario = preco, IvaIncluido = true, Unidade = "UN" }.Insert() > 0);
                return d;
            }
            Doc(dia.AddHours(12), false, almoco, 3, 2.5m);
            Doc(dia.AddHours(13), false, agua, 1, 1m);
            Doc(dia.AddHours(14), true, almoco, 1, 2.5m);
            Doc(dia.AddDays(1).AddHours(12), false, almoco, 2, 2.5m);

            var postos = new PostoList(db) { posto };
            var mapa = new VendasRefeicaoPostoList(postos, new DatePeriod(dia, dia.AddDays(1)));

            VendasRefeicaoList doPosto = Assert.Single(mapa);
            Assert.Equal(nome, doPosto.PostoNome);
            Assert.Equal(2, doPosto.Count);
            Assert.Equal(12.5m, doPosto.Vendas);
            Assert.Equal(2.5m, doPosto.Anulacoes);
            Assert.Equal(10m, doPosto.Total);
        }
    }
}
