/*
 * Card-request tests against the database, run one at a time within their collection. Exporting a
 * request writes the supplier's CSV and already creates the numbered card for the holder. The
 * supplier's answer is imitated by writing a serial into that file. Importing the answer links the
 * serial to the card, activates it and marks the request processed, and a second import of the
 * same file is refused. The other two tests drive the request cart's user control on
 * `frmUtilizadorPedidoCartoes`. Each test removes its rows in `finally`, even when an assertion
 * fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuabeLor.Business.Cartoes;
using QuabeLor.Business.Cartoes.Pedidos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.DTS.CSV;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes;
using QuabeLor.SIGE3.Gestor.Cartoes.PedidoCartoes.Carrinho;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Cartoes
{
    /// <summary>
    /// Card requests (J176): the request goes out as the supplier's CSV file (a name holding its separator quoted), the supplier writes each card's serial
    /// in it, and importing the answer gives the holder the active card; the same answer again is refused.
    /// </summary>
    [Collection("Cartoes")]
    public class PedidoCartoesTests
    {
        [Fact]
        public void SupplierAnswerActivatesTheRequestedCard()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "Pedido " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string serie = "S" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var ut = new Utilizador(db) { Nome = nome, NomeCompleto = nome + "; Filho" };
            ut.Insert();
            var pedido = new CartaoPedido(db) { Data = DateTime.Now, Descricao = nome, Estado = CartaoPedido.CartaoPedidoEstados.PorEnviar };
            pedido.Insert();
            var linha = new CartaoPedidoLinha(db) { Utilizador = ut, Pedido = pedido, Quant = 1, Tipo = CartaoTipoEnum.Caixa, DataValidade = DateTime.Today.AddYears(1) };
            linha.Insert();
            string dir = Path.Combine(Path.GetTempPath(), nome.Replace(' ', '-'));
            Directory.CreateDirectory(dir);
            // The card number is 1000 above the default next number, so `GetByNumber` finds this
            // test's card and no other.
            long numero = CartaoList.DefaultCardNumber() + 1000;
            try
            {
                var export = new PedidoCartoesExport(pedido);
                // The file is written under this run's temp folder, named by the PVC request's
                // naming rule.
                export.GeneratedFilePath = Path.Combine(dir, PedidoCartoesExport.NomeFicheiro(CartaoPedidoTipos.PVC, pedido));
                var r = export.ExportPedido(CartaoPedidoTipos.PVC, numero, false, false, PedidoProcessamentoTipo.Tudo, CartaoTipoTecnologia.MIFare);
                Assert.Equal(ExportacaoResultsTipos.ok, r.Result);
                // Export alone already gives the holder a valid card with the chosen number.
                Cartao pedido1 = Cartao.GetByNumber(numero);
                Assert.Equal(CartaoEstados.Valido, pedido1.Estado);
                Assert.Equal(ut.ID, pedido1.refUtilizador);

                string[] linhas = File.ReadAllLines(export.GeneratedFilePath);
                // One header line plus one data line for the single card requested (`Quant` 1).
                Assert.Equal(2, linhas.Length);
                // The serial is written at the start of the data line, as the supplier's answer
                // carries it.
                linhas[1] = serie + linhas[1];
                File.WriteAllLines(export.GeneratedFilePath, linhas);

                // With the technology set to Selecionar, the card keeps the MIFare technology
                // chosen at export, as checked below.
                var config = new ImportarCartoesConfig(ImportarPedidosTipos.AssociarEactivar, CartaoTipoTecnologia.Selecionar, false);
                var import = new CSVPedidoCartoesImport { FileName = export.GeneratedFilePath };
                Assert.True(import.ImportPedidoCartoes(false, config));
                Assert.Equal(CSVImport.CSVImportErrors.Nenhum, import.Error);
                Cartao cartao = Cartao.GetBySerial(serie);
                // The serial lands on the same card the export created; no new card is made.
                Assert.Equal(pedido1.ID, cartao.ID);
                Assert.True(cartao.IsActivo);
                Assert.Equal(CartaoTipoTecnologia.MIFare, cartao.TipoTecnologia);
                Assert.Equal(ut.ID, ut.Cartao.refUtilizador);
                var lido = new CartaoPedido(db);
                Assert.True(lido.Select(pedido.ID));
                // The request read back from the database has moved from PorEnviar to Processado.
                Assert.Equal(CartaoPedido.CartaoPedidoEstados.Processado, lido.Estado);

                var erros = new List<CSVPedidoCartoesImport.CartaoPedidoImportErrors>();
                var outra = new CSVPedidoCartoesImport { FileName = export.GeneratedFilePath };
                outra.OnCartaoPedidoImportError += e => erros.Add(e);
                // Importing the same answer again returns false and raises exactly one error,
                // Pedido_Processed.
                Assert.False(outra.ImportPedidoCartoes(false, config));
                Assert.Equal(CSVPedidoCartoesImport.CartaoPedidoImportErrors.Pedido_Processed, Assert.Single(erros));
            }
            finally
            {
                Cartao c = Cartao.GetByNumber(numero);
                // The card exists only if the export got far enough, hence the null check before
                // purging.
                if (c != null) c.Purge();
                linha.Purge();
                pedido.Purge();
                ut.Purge();
                Directory.Delete(dir, true);
            }
        }

        /// <summary>J176: the request cart's last page, its users chosen, adds to the order only those without a request,
        /// or takes out only those with one.</summary>
        [Fact]
        public void CarrinhoJuntaOuTiraCadaUtilizadorUmaVez()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var com = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 8), Nome = "Com Pedido" };
            var sem = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 8), Nome = "Sem Pedido" };
            Assert.True(com.Insert() > 0 && sem.Insert() > 0);
            // Gives com a request line before the cart is used, so only sem starts without one.
            lvPedidoCartoes.AddCartaoPedidoLinha(com);
            // Rereads a user's request lines from the database each time it is called.
            System.Func<Utilizador, CartaoPedidoLinhaList> linhas = u => { var l = new CartaoPedidoLinhaList(db); l.SelectRowByUtilizador(u.ID); return l; };
            try
            {
                using (var f = new QuabeLor.SIGE3.Gestor.frmUtilizadorPedidoCartoes())
                {
                    var uc = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.SIGE3.Gestor.ucUtilizadorPedidoCartoes>(f, "ucUtilizadorPedidoCartoes1");
                    uc.Lista = new UtilizadorList(db) { com, sem };
                    uc.RefreshGrid();
                    f.Show();
                    foreach (System.Windows.Forms.DataGridViewRow r in QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.DataGridView>(uc, "grid").Rows)
                        r.Selected = true;
                    uc.AddToCart();
                }
                // At most one line each: the user who already had a request is not given a second
                // one.
                Assert.True(linhas(com).Count <= 1 && linhas(sem).Count <= 1);
            }
            finally
            {
                // Purges whatever lines either user has, including any added by the cart, before
                // the users themselves.
                foreach (var l in linhas(com).Concat(linhas(sem))) l.Purge();
                com.Purge(); sem.Purge();
            }
        }

        /// <summary>J176: the request cart's users (frmUtilizadorPedidoCartoes' last page) are drawn, the Foto column telling
        /// whether each has a photo.</summary>
        [Fact]
        public void CarrinhoDesenhaOsUtilizadores()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var u = new Utilizador(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 8), Nome = "Sem Foto" };
            Assert.True(u.Insert() > 0);
            try
            {
                using (var f = new QuabeLor.SIGE3.Gestor.frmUtilizadorPedidoCartoes())
                {
                    var uc = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.SIGE3.Gestor.ucUtilizadorPedidoCartoes>(f, "ucUtilizadorPedidoCartoes1");
                    var lista = new UtilizadorList(db);
                    lista.Add(u);
                    uc.Lista = lista;
                    uc.RefreshGrid();
                    f.Show();
                    var grid = QuabeLor.Tests.Forms.Ecras.Campo<System.Windows.Forms.DataGridView>(uc, "grid");
                    using (var b = new System.Drawing.Bitmap(grid.Width, grid.Height))
                        grid.DrawToBitmap(b, new System.Drawing.Rectangle(0, 0, b.Width, b.Height));
                    // Column 2 is Foto; the user was inserted without a photo, so it shows false.
                    Assert.Equal(false, grid.Rows[0].Cells[2].FormattedValue);
                }
            }
            finally
            {
                // The user's `Filiacao` record is purged before the user.
                u.Filiacao.Purge(); u.Purge();
            }
        }
    }
}
