/*
 * Checks the per-family sales detail of a cash closing. The test makes two new families with one
 * product each and sells both in one cash sale paid into a new cash account. It closes that
 * account with FechoCaixa.Executa, then loads the closing's detail rows with
 * FechoCaixaDetalheList. The class is in the "Sem paralelo" collection, so xUnit does not run it
 * at the same time as the other classes in that collection.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Familias;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// The sales by product family that the multi-entity closing slip prints: the lines of the closing's documents
    /// from MariaDB, totalled per family.
    /// </summary>
    [Collection("Sem paralelo")]
    public class FechoCaixaDetalheTests
    {
        [Fact]
        public void ClosingSalesAreTotalledByFamily()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Six GUID characters keep the family names, series code and cash account code unique
            // between runs.
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var bar = new Familia(db) { Nome = "Bar " + nome };
            var papelaria = new Familia(db) { Nome = "Papelaria " + nome };
            Assert.True(bar.Insert() > 0 && papelaria.Insert() > 0);
            var cafe = new Produto(db) { Descricao = "Café", refFamilia = bar.ID };
            var caderno = new Produto(db) { Descricao = "Caderno", refFamilia = papelaria.ID };
            Assert.True(cafe.Insert() > 0 && caderno.Insert() > 0);
            var td = new TipoDocumento(db) { Codigo = "VD", Nome = "Venda", Tipo = TiposDocumento.VENDADINHEIRO };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = nome, refTipoDocumento = td.ID };
            serie.Insert();
            var caixa = new Plano(db) { Codigo = "11" + nome, Nome = "Caixa", Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            var modo = new ModoPagamento(db) { Nome = "Numerário", TipoEnum = ModoPagamentoTipos.Dinheiro, refPlano = caixa.ID };
            modo.Insert();
            var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now.AddMinutes(-1), DataVencimento = DateTime.Now };
            doc.AddLinha(cafe.ID, "Café", 2, 0.60m, 0.23, true);
            doc.AddLinha(caderno.ID, "Caderno", 1, 2.50m, 0.23, true);
            // The payment of 3.70 covers the whole sale: 2 × 0.60 + 2.50. Its mode posts to the
            // cash account, so integration raises that account's balance, and that balance is what
            // the closing takes.
            doc.Pagamentos.Add(new DocumentoPagamento(db) { refModoPagamento = modo.ID, Valor = 3.70m, ValorEntregue = 3.70m, DataPagamento = DateTime.Now });
            Assert.True(doc.InsertAndIntegrate(true).IsOk());

            // Closes the cash account, passing 0 as the third argument and the account's current
            // balance as the fourth. All other options are left null, false or empty.
            FechoCaixaResult res = FechoCaixa.Executa(true, caixa, 0, caixa.Saldo, DateTime.Now, null, null, false, "", null);
            Assert.True(res.Ok, res.ToString());

            var detalhe = new FechoCaixaDetalheList(db);
            detalhe.SelectByFechoCaixa(res.FechoCaixa.ID);
            // One detail row per family is expected: Bar with 2 × 0.60 = 1.20 and Papelaria with 1
            // × 2.50 = 2.50.
            Assert.Equal(2, detalhe.Count);
            Assert.Equal(1.20m, detalhe.GetTotalFamilia(bar.ID));
            Assert.Equal(2.50m, detalhe.GetTotalFamilia(papelaria.ID));
            Assert.Equal(bar.Nome, detalhe.Find(d => d.FamiliaID == bar.ID).Familia);
        }
    }
}
