/*
 * Runs the scheduled ProcessaCestoComprasCliente task against fresh data. The data are an invoice
 * series configured as Unicard_Wallet, a customer, a product and three basket lines: a product
 * line and a text line dated last month, and a product line dated now. A local aiosmtpd process on
 * a free port receives the summary mail, and the test checks that exactly one message with the
 * expected recipient arrived. Afterwards the last-month product line must be billed by an invoice
 * of the customer, while the current line stays unbilled.
 */
using System;
using System.Linq;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Emails;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Router;
using QuabeLor.Tests.Schedule;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Partners
{
    /// <summary>
    /// Wallet monthly invoicing (J101), run by the scheduler (ProcessaCestoComprasCliente): each customer's basket lines up
    /// to the end of last month become one invoice in the wallet series, the lines are marked as billed by it, and the
    /// summary is mailed.
    /// </summary>
    public class WalletProcessarTests
    {
        [Fact]
        public void LinhasDoCestoAteAoFimDoMesPassadoFicamNumaFacturaDoCliente()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var td = new TipoDocumento(db) { Codigo = "FW", Nome = "Wallet", Tipo = TiposDocumento.Factura };
            td.Insert();
            // The series code is the first six hex digits of a new GUID, which makes it unique per
            // run. It is reused as the customer code and name suffix, so each run's rows can be
            // told apart.
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Wallet", refTipoDocumento = td.ID };
            serie.Insert();
            // The configuration date lies far in the past, so the series is already in force on
            // whatever day the test runs.
            new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.Unicard_Wallet, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID }.Insert();

            var cliente = new Terceiro(db) { Codigo = serie.Codigo, Nome = "Cliente " + serie.Codigo };
            cliente.Insert();
            var cafe = new Produto(db) { Descricao = "Café " + serie.Codigo, Tipo = ProdutoTipos.Produto };
            cafe.Insert();
            DateTime mesPassado = DateTime.Now.AddMonths(-1);
            // Quantity 2 is what the first invoice line after the header is later checked against.
            var linha = new CestoCompraProdutosTerceiro(db) { refTerceiro = cliente.ID, refProduto = cafe.ID, TipoLinha = (int)DocumentoLinhaTipos.Normal, Quantidade = 2, ValorUnitario = 0.7m, Data = mesPassado };
            linha.Insert();
            // A text line has no product, yet it must still reach the invoice as a line carrying
            // its designation.
            var texto = new CestoCompraProdutosTerceiro(db) { refTerceiro = cliente.ID, TipoLinha = (int)DocumentoLinhaTipos.Texto, Designacao = "Máquina 3", Data = mesPassado };
            texto.Insert();
            // Dated now, this line falls after the end of last month and must be left unbilled.
            var deste = new CestoCompraProdutosTerceiro(db) { refTerceiro = cliente.ID, refProduto = cafe.ID, TipoLinha = (int)DocumentoLinhaTipos.Normal, Quantidade = 1, ValorUnitario = 0.7m, Data = DateTime.Now };
            deste.Insert();

            // its summary goes to the first e-mail server of the list: Debian's aiosmtpd, keeping what it receives in a Maildir
            string caixa = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wallet_" + serie.Codigo);
            // The server row is inserted before the task runs, so the task sends through this
            // local port.
            int porta = Portas.Livre();
            var servidor = new ConfigEmailServer { SMTP = "127.0.0.1", Porta = porta, DE = "sige@escola.example" };
            servidor.Insert();
            using (var smtp = System.Diagnostics.Process.Start("aiosmtpd", "-n -l 127.0.0.1:" + porta + " -c aiosmtpd.handlers.Mailbox " + caixa))
            {
                try
                {
                    // Waits up to about five seconds (50 × 100 ms) for the Maildir's new folder to
                    // appear. It then waits another half second before running the task.
                    for (int i = 0; i < 50 && !System.IO.Directory.Exists(System.IO.Path.Combine(caixa, "new")); i++) System.Threading.Thread.Sleep(100);
                    System.Threading.Thread.Sleep(500);
                    // The task returns "OK" on success. Single then requires exactly one message
                    // in the mailbox, so no mail or a second mail fails the test.
                    Assert.Equal("OK", TarefaAgendada.Correr("ProcessaCestoComprasCliente"));
                    Assert.Contains("To: faturacao@mailhost.example", System.IO.File.ReadAllText(System.IO.Directory.GetFiles(System.IO.Path.Combine(caixa, "new")).Single()));
                }
                finally
                {
                    // Cleanup always kills the SMTP process and removes the mailbox and the server
                    // row. It also resets EmailSend's static server, port and sender, so later
                    // tests do not keep the local port.
                    smtp.Kill();
                    System.IO.Directory.Delete(caixa, true);
                    servidor.Purge();
                    EmailSend.Servidor = null; EmailSend.Porta = 25; EmailSend.De = null;
                }
            }

            var lida = new CestoCompraProdutosTerceiro(db);
            // The same object is reloaded from the row with Select, which returns true when the
            // row exists.
            Assert.True(lida.Select(linha.ID));
            Assert.True(lida.Facturado);
            Documento factura = Documento.GetByID(db, lida.refFactura);
            Assert.Equal(cliente.ID, factura.refTerceiro);
            // Skip(1) passes over the invoice's first line. The remaining lines must be the
            // product and then the text line, in that order.
            Assert.Equal(new[] { cafe.Descricao, "Máquina 3" }, factura.Linhas.Skip(1).Select(l => l.Descricao).ToArray());
            Assert.Equal(2, factura.Linhas[1].Quant);
            Assert.True(lida.Select(deste.ID));
            // The line dated now must not be billed by this run.
            Assert.False(lida.Facturado);
        }
    }
}
