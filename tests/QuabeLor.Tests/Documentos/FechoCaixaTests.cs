/*
 * Checks cash closing. Two integrated cash sales and one document that is not integrated are set
 * up on a new cash account. The closing counted by FechoCaixa.Executa must take the two integrated
 * sales and leave the other one out. The test also checks the closing's counted cash and its
 * numbering against the next closing. A second test checks that IsInCaixaAberta follows
 * ExecutaAbertura and the closing.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Documentos
{
    /// <summary>
    /// Cash closing: it takes the integrated documents not yet closed and sums them, on MariaDB.
    /// </summary>
    public class FechoCaixaTests
    {
        /// <summary>
        /// Makes a one-line sale at the given price, 23% VAT included, paid in full in the given
        /// mode, and integrates it. Its date is one minute back, so it lies before the closing's
        /// time of DateTime.Now.
        /// </summary>
        private static Documento Venda(TipoDocumentoSerie serie, decimal preco, ModoPagamento modo)
        {
            var doc = new Documento(Sige3AppBase.Database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now.AddMinutes(-1), DataVencimento = DateTime.Now };
            doc.AddLinha(0, "Menu", 1, preco, 0.23, true);
            doc.Pagamentos.Add(new DocumentoPagamento(Sige3AppBase.Database) { refModoPagamento = modo.ID, Valor = preco, ValorEntregue = preco, DataPagamento = DateTime.Now });
            Assert.True(doc.InsertAndIntegrate(true).IsOk());
            return doc;
        }

        [Fact]
        public void FechoSomaOsDocumentosDoDiaEFicaComEles()
        {
            var database = Sige3AppBase.Database;
            var td = new TipoDocumento(database) { Codigo = "VD", Nome = "Venda", Tipo = TiposDocumento.VENDADINHEIRO };
            td.Insert();
            var serie = new TipoDocumentoSerie(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), refTipoDocumento = td.ID };
            serie.Insert();
            var caixa = new Plano(database) { Codigo = "11" + serie.Codigo, Nome = "Caixa", Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            var numerarioModo = new ModoPagamento(database) { Nome = "Numerário", TipoEnum = ModoPagamentoTipos.Dinheiro, refPlano = caixa.ID };
            numerarioModo.Insert();
            Documento a = Venda(serie, 4.50m, numerarioModo);
            Documento b = Venda(serie, 2.25m, numerarioModo);
            // Both payments post to the cash account through the cash mode: 4.50 + 2.25 = 6.75.
            Assert.Equal(6.75m, caixa.Saldo);
            var aberto = new Documento(database) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now.AddMinutes(-1), DataVencimento = DateTime.Now };
            aberto.AddLinha(0, "Por integrar", 1, 100m, 0, true);
            // This document is only inserted, never integrated, so the closing must leave it out.
            aberto.Insert();

            var numerario = new FechoCaixaNumerarioList(database);
            // The count holds one entry of 5 in the default type and two of 1 in the MB type.
            // GetTotal is expected to give 5 × 1 + 1 × 2 = 7. GetValor is expected to give 5, the
            // default-type entry only.
            numerario.Add(FechoCaixaNumerario.InsertMoney(5m, 1));
            numerario.Add(FechoCaixaNumerario.InsertMoney(1m, 2, FechoCaixaNumerarioTipos.MB));
            FechoCaixaResult res = FechoCaixa.Executa(true, caixa, 0, caixa.Saldo, DateTime.Now, null, numerario, false, "", null);

            Assert.True(res.Ok, res.ToString());
            FechoCaixa fc = FechoCaixa.GetByID(res.FechoCaixa.ID);
            DocumentoList fechados = fc.Documentos;
            Assert.True(fechados.Contains(a.ID) && fechados.Contains(b.ID));
            Assert.False(fechados.Contains(aberto.ID));
            Assert.Equal(fechados.Total, fc.Valor);
            Assert.Equal(FechoCaixaTipos.FechoCaixa, fc.Tipo);
            // Two account movements are expected, one for each integrated sale.
            Assert.Equal(2, fc.ContaCorrente.Count);
            Assert.Equal(7m, fc.Numerario.GetTotal());
            Assert.Equal(5m, fc.Numerario.GetValor());

            // A second closing with no cash account must take the next number and must not take
            // again the documents of the first closing.
            FechoCaixaResult seguinte = FechoCaixa.Executa(true, null, 0, 0, DateTime.Now, null, null, false, "", null);
            Assert.Equal(fc.Numero + 1, seguinte.FechoCaixa.Numero);
            Assert.False(seguinte.FechoCaixa.Documentos.Contains(a.ID));
        }

        [Fact]
        public void CaixaAbertaDepoisDaAberturaEFechadaDepoisDoFecho()
        {
            var caixa = new Plano(Sige3AppBase.Database) { Codigo = "11" + Guid.NewGuid().ToString("N").Substring(0, 4), Nome = "Caixa", Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            // A new cash account with no opening is not open.
            Assert.False(caixa.IsInCaixaAberta());

            // The opening is dated two seconds back with 50. The sale of 12 comes after it, and
            // the closing then passes 50 as its third argument.
            Assert.True(FechoCaixa.ExecutaAbertura(true, caixa, DateTime.Now.AddSeconds(-2), null, 50m).Ok);
            Assert.True(caixa.IsInCaixaAberta());
            caixa.Movimentar(12m, "Venda", 0);

            FechoCaixaResult res = FechoCaixa.Executa(true, caixa, 50m, caixa.Saldo, DateTime.Now, null, null, false, "", null);
            Assert.True(res.Ok, res.ToString());
            Assert.False(caixa.IsInCaixaAberta());
            // Only the movement of 12 posted after the opening is expected in the closing.
            Assert.Equal(1, res.FechoCaixa.ContaCorrente.Count);
        }
    }
}
