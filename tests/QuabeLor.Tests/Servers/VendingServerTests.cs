/*
 * Tests the Vending service against a MaquinaVending stub on the local host. It builds a document
 * type and series, a product, an account loaded with 5.00, a user with PIN 1234 and an active
 * card, and a Vending row pointing at the series and product. Maquinas is opened, and the stub
 * buys with the card, first with a wrong PIN and then with the right one. The sale becomes a
 * document written asynchronously, so the test polls for it before checking totals and balance.
 */
using System;
using System.Threading;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Servers.Vending;
using QuabeLor.Sige3.Business;
using QuabeLor.Stubs.Vending;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// J115: The Vending service's machines: a card with its PIN gets the balance of its user's account, and a sale done
    /// at the machine becomes an integrated document of that account (debited) tagged with the machine.
    /// </summary>
    public class VendingServerTests
    {
        [Fact]
        public void MaquinaDaOSaldoDoCartaoEAVendaDebitaAConta()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string serial = "V" + Guid.NewGuid().ToString("N").Substring(0, 9);
            var td = new TipoDocumento(db) { Codigo = "VD", Nome = "Vending", Tipo = TiposDocumento.FaturaSimplificada };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = serial.Substring(0, 6), Nome = "Vending", refTipoDocumento = td.ID };
            serie.Insert();
            var produto = new Produto(db) { Codigo = serial, Descricao = "Bebida", IvaIncluido = true, PrecoBase = 1m };
            produto.Insert();
            var plano = new Plano(db) { Codigo = "2111" + serial.Substring(1, 4), Nome = "Conta " + serial };
            plano.Insert();
            // 5.00 loaded, so the balance and debit below are easy to trace.
            plano.Movimentar(5m, "Carregamento", 0);
            var ut = new Utilizador(db) { Codigo = serial, Nome = "Aluno " + serial, Pin = "1234" };
            ut.Insert();
            var conta = new UtilizadorConta(db) { refUtilizador = ut.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal };
            conta.Insert();
            var cartao = new Cartao(db) { CardNumber = CartaoList.DefaultCardNumber(), Serial = serial, refUtilizador = ut.ID, Estado = CartaoEstados.Activo };
            cartao.Insert();
            using (var maquina = new MaquinaVending(1500))
            {
                var vending = new QuabeLor.Business.Config.RedeSIGE.Vendings.Vending(db)
                {
                    Nome = "Máquina " + serial, IP = "127.0.0.1", refTipoDocumentoSerie = serie.ID, refProduto = produto.ID
                };
                vending.Insert();
                var maquinas = new Maquinas();
                try
                {
                    maquinas.Open();
                    Assert.True(maquina.EsperarLigacao(10000));

                    // A wrong PIN gets no balance (null).
                    Assert.Null(maquina.Comprar(serial, "9999", "A1", 1.20m));
                    // The right PIN returns the 5.00 balance as it was before the 1.20 sale is
                    // recorded.
                    Assert.Equal(5m, maquina.Comprar(serial, "1234", "A1", 1.20m));

                    DocumentoList docs = null;
                    // The document is written after the sale, so the test polls every 100 ms for
                    // up to 100 tries until one appears.
                    for (int i = 0; i < 100 && (docs == null || docs.Count == 0); i++)
                    {
                        Thread.Sleep(100);
                        docs = new DocumentoList(db);
                        docs.SelectRowByUtilizador(ut.ID);
                    }
                    Documento doc = Assert.Single(docs);
                    Assert.Equal(vending.ID, doc.refVending);
                    Assert.Equal(conta.ID, doc.refUtilizadorConta);
                    Assert.Equal(DocumentoStatus.Integrado, doc.Status);
                    Assert.Equal(1.20m, doc.Total);
                    // 5.00 - 1.20 = 3.80: the account is debited by the sale total, not by the
                    // product's base price of 1.
                    Assert.Equal(3.80m, Plano.GetByID(plano.ID).Saldo);
                    // The day's consumption on the account is the one sale.
                    Assert.Equal(1.20m, conta.GetConsumoDoDia());
                }
                finally
                {
                    // Maquinas is closed before its Vending row is purged.
                    maquinas.Close();
                    vending.Purge();
                    cartao.Purge(); conta.Purge(); ut.Purge();
                }
            }
        }
    }
}
