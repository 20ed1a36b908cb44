/*
 * Exercises the cash closings screens and the closing slip. Fechar sets up one cash sale of 3.70
 * and closes its cash account at a new workstation. The list tests run the menu entry through
 * Ecras and act on each screen as it opens. The slip tests print to PDF and read back the drawn
 * texts. Each test that changes an application setting sets it back in a finally block, because
 * the setting is shared with later tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.FechosCaixa;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Fecho_Caixa;
using QuabeLor.SIGE3.Reports.FechoCaixa2;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Reports;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// The cash closings' list (J279) opened from its menu entry, and the closing total slip (J028) it prints, with
    /// the closing's sales from MariaDB.
    /// </summary>
    [Collection("Sem paralelo")]
    public class FechoCaixaListaTests
    {
        /// <summary>A cash sale of two coffees (0.60) and a notebook (2.50), then the closing of its cash account at a workstation.</summary>
        static FechoCaixa Fechar()
        {
            // The names carry six GUID characters, so the product lines and payment mode of this
            // closing can be found on the slip by their prefix.
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var cafe = new Produto(db) { Descricao = "Café " + nome };
            var caderno = new Produto(db) { Descricao = "Caderno " + nome };
            Assert.True(cafe.Insert() > 0 && caderno.Insert() > 0);
            var td = new TipoDocumento(db) { Codigo = "VD", Nome = "Venda", Tipo = TiposDocumento.VENDADINHEIRO };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = nome, refTipoDocumento = td.ID };
            serie.Insert();
            var caixa = new Plano(db) { Codigo = "11" + nome, Nome = "Caixa " + nome, Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            var modo = new ModoPagamento(db) { Nome = "Numerário " + nome, TipoEnum = ModoPagamentoTipos.Dinheiro, refPlano = caixa.ID };
            modo.Insert();
            var doc = new Documento(db) { refTipoDocumentoSerie = serie.ID, Data = DateTime.Now.AddMinutes(-1), DataVencimento = DateTime.Now };
            doc.AddLinha(cafe.ID, cafe.Descricao, 2, 0.60m, 0.23, true);
            doc.AddLinha(caderno.ID, caderno.Descricao, 1, 2.50m, 0.23, true);
            doc.Pagamentos.Add(new DocumentoPagamento(db) { refModoPagamento = modo.ID, Valor = 3.70m, ValorEntregue = 3.70m, DataPagamento = DateTime.Now });
            Assert.True(doc.InsertAndIntegrate(true).IsOk());
            // The closing is made at this workstation, passed as the last argument to Executa.
            var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(db) { Nome = "Posto " + nome, IP = "127.0.0.9" };
            Assert.True(posto.Insert() > 0);
            FechoCaixaResult res = FechoCaixa.Executa(true, caixa, 0, caixa.Saldo, DateTime.Now, null, null, false, "", posto);
            Assert.True(res.Ok, res.ToString());
            return res.FechoCaixa;
        }

        /// <summary>J279: the menu's cash closings list shows the closing, and its Imprimir command prints the closing's slip.</summary>
        [Fact]
        public void J279_ListaDeFechosImprimeOTalao()
        {
            var fc = Fechar();
            // The PDF store is emptied so that the single document checked at the end is this
            // print.
            Taloes.Preparar();
            var store = QuabeLor.SIGE3.Reports.ExtensionMethods.GetPdfStore();
            store.Clear();
            // The slip goes through the printer driver, kept as PDF here to be read.
            var gestor = MioApplication.SIGE.Gestor.Params;
            // The printer-driver flag is saved before it is set, so the finally block can put it
            // back.
            bool driver = gestor.UtilizaDriverPOS;
            gestor.UtilizaDriverPOS = true;
            QuabeLor.SIGE3.Reports.ExtensionMethods.SetForcePrintPdf(true);
            try
            {
                var entrada = MenuGestor.GetEntrada("~Fecho_Caixa.lvFechoCaixa.ShowAll");
                // Runs the menu entry, and on the list screen: selects the closing's row, checks
                // its formatted total, clicks Imprimir, then closes the screen.
                Ecras.Correr(() => entrada.Invoke(null, null),
                    Ecras.Em<lvFechoCaixa>(lv =>
                    {
                        // The row is picked by the ID of its bound FechoCaixa, and making its cell
                        // current selects it for Imprimir.
                        var linha = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((FechoCaixa)r.DataBoundItem).ID == fc.ID);
                        lv.Grid.CurrentCell = linha.Cells["Data"];
                        Assert.Equal(fc.ValorGeralAsStr, Convert.ToString(linha.Cells["ValorGeralAsStr"].FormattedValue));
                        lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Imprimir).PerformClick();
                        Ecras.Fechar(lv);
                    }));
            }
            finally
            {
                QuabeLor.SIGE3.Reports.ExtensionMethods.SetForcePrintPdf(false);
                gestor.UtilizaDriverPOS = driver;
            }
            // The print must have left exactly one PDF in the store.
            Assert.Single(store);
        }

        /// <summary>J279: the list's Novo opens the closing's record on the open cash accounts; its Ok closes the one chosen.</summary>
        [Fact]
        public void J279_NovoFechaACaixaEscolhida()
        {
            TestApp.Start();
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var caixa = new Plano(Sige3AppBase.Database) { Codigo = "11" + nome, Nome = "Caixa " + nome, Tipo = PlanoTipos.Caixa };
            caixa.Insert();
            // The cash account is opened first, so the closing record offers it among the open
            // accounts.
            Assert.True(FechoCaixa.ExecutaAbertura(true, caixa, DateTime.Now.AddSeconds(-1), null, 0m).Ok);
            // Screens in order: the list, where Novo is clicked; the closing record, where the
            // cash account is chosen and Ok is clicked; then the list again, which is closed.
            Ecras.Correr(() => MenuGestor.GetEntrada("~Fecho_Caixa.lvFechoCaixa.ShowAll").Invoke(null, null),
                Ecras.Em<lvFechoCaixa>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Novo).PerformClick())),
                Ecras.Em<ivFechoCaixa>(iv =>
                {
                    Ecras.Campo<ComboBox>(iv, "cbPlano").SelectedValue = caixa.ID;
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<lvFechoCaixa>(lv => Ecras.Fechar(lv)));
            Assert.False(caixa.IsInCaixaAberta());
        }

        /// <summary>J271: the series kept in Param Config for "Operações diversas" is read at the Gestor's start, and a
        /// closing's DepositoDeCaixa (Documento.Transferencia) moves the cash into the safe in it.</summary>
        [Fact]
        public void J271_DepositoNaSerieDeOperacoesDiversas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var td = new TipoDocumento(db) { Codigo = "OD", Nome = "Operações diversas", Tipo = TiposDocumento.OPERACOESDIVERSAS };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = nome, refTipoDocumento = td.ID };
            serie.Insert();
            var caixa = new Plano(db) { Codigo = "11" + nome, Nome = "Caixa " + nome, Tipo = PlanoTipos.Caixa };
            var cofre = new Plano(db) { Codigo = "12" + nome, Nome = "Cofre " + nome, Tipo = PlanoTipos.CofreCaixa };
            Assert.True(caixa.Insert() > 0 && cofre.Insert() > 0);
            // Stores the series ID under the key that LoadParameters is expected to read for
            // miscellaneous operations.
            var gravado = new ConfigParam(db) { Chave = "Sige3Parameters.Contabilidade.Series.OperacoesDiversas", Valor = serie.ID.ToString() };
            Assert.True(gravado.Insert() > 0);
            // The current Series parameters are saved, then replaced with those loaded from the
            // database. The finally block restores them and purges the stored key.
            var contabilidade = MioApplication.SIGE.Params.Contabilidade;
            var series = contabilidade.Series;
            try
            {
                contabilidade.Series = Sige3Config.LoadParameters(db).Contabilidade.Series;
                // Moving 2 from the cash account to the safe must give a document in the
                // configured series.
                var doc = Documento.Transferencia(true, caixa, cofre, 2m);
                Assert.NotNull(doc);
                Assert.Equal(serie.ID, doc.refTipoDocumentoSerie);
            }
            finally
            {
                contabilidade.Series = series;
                gravado.Purge();
            }
        }

        /// <summary>
        /// J028: the closing total slip gives the closing's value, its payment modes and its sales by product with the
        /// quantity sold.
        /// </summary>
        [Fact]
        public void J028_TalaoDeTotalDoFecho()
        {
            var fc = Fechar();
            var pos = MioApplication.SIGE.POS.Params;
            // The two slip options are saved, turned on, and cash-sale documents are added to the
            // listed types. All three are undone in the finally block.
            bool modos = pos.FechoCaixaResumoModoPagamento, produtos = pos.FechoDeCaixaInformacaoProduto;
            pos.FechoCaixaResumoModoPagamento = pos.FechoDeCaixaInformacaoProduto = true;
            pos.FechoDeCaixaInformacaoTipoDocumento.Add((long)TiposDocumento.VENDADINHEIRO);
            try
            {
                var settings = Taloes.ParaPdf("J028T");
                var rpt = new FechoCaixaTotalTicket(settings, fc, false);
                // Totals are worked out before Print.
                rpt.CalcularTotais();
                rpt.Print(new System.Collections.Generic.List<object>());

                Assert.True(Taloes.EPdf(settings));
                var textos = Taloes.Textos(rpt.Draw);
                // Returns the text that follows the first text starting with t. The expected
                // values: closing value 3.70, the cash mode 3.70, coffee quantity 2, and then its
                // amount 2 × 0.60 = 1.20.
                string Depois(string t) => textos[textos.FindIndex(x => x.StartsWith(t)) + 1];
                Assert.Equal(3.70m.ToStr(), Depois(MioResources.Valor_de_fecho));
                Assert.Equal(3.70m.ToStr(), Depois("Numerário "));
                Assert.Equal("2", Depois("Café "));
                Assert.Equal(1.20m.ToStr(), textos[textos.FindIndex(x => x.StartsWith("Café ")) + 2]);
            }
            finally
            {
                pos.FechoCaixaResumoModoPagamento = modos;
                pos.FechoDeCaixaInformacaoProduto = produtos;
                pos.FechoDeCaixaInformacaoTipoDocumento.Remove((long)TiposDocumento.VENDADINHEIRO);
            }
        }
        /// <summary>
        /// J028: with the Gestor's cash account set (Aplicacoes > Caixa), a top-up made after the opening is a movement of
        /// that account, and the closing's slip gives it as its closing value.
        /// </summary>
        [Fact]
        public void J028_CarregamentoNaCaixaConfiguradaEntraNoValorDeFecho()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = Guid.NewGuid().ToString("N").Substring(0, 6);
            var td = new TipoDocumento(db) { Codigo = "NC", Nome = "Carregamento", Tipo = TiposDocumento.NotaDeCarregamento };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = nome, refTipoDocumento = td.ID };
            serie.Insert();
            var caixa = new Plano(db) { Codigo = "11" + nome, Nome = "Caixa " + nome, Tipo = PlanoTipos.Caixa };
            var conta = new Plano(db) { Codigo = "21" + nome, Nome = "Conta " + nome };
            Assert.True(caixa.Insert() > 0 && conta.Insert() > 0);
            var aluno = new QuabeLor.Business.Utilizadores.Utilizador(db) { Codigo = nome, Nome = "Aluno " + nome };
            aluno.Insert();
            var cc = new QuabeLor.Business.Utilizadores.Contas.UtilizadorConta(db) { refUtilizador = aluno.ID, refPlano = conta.ID, Tipo = QuabeLor.Business.Utilizadores.Contas.ContaTipos.Normal };
            cc.Insert();
            // The app's cash account parameter is saved, then pointed at the new account. The
            // finally block restores it.
            var caixaAntes = MioApplication.SIGE.Params.Caixa;
            MioApplication.SIGE.Params.Caixa = caixa;
            try
            {
                Assert.True(FechoCaixa.ExecutaAbertura(true, caixa, DateTime.Now.AddSeconds(-2), null, 0m).Ok);
                // The top-up of 7.5 is dated one second back, after the opening dated two seconds
                // back, so it counts as a movement after the opening.
                Assert.True(cc.Carregamento(true, 7.5m, DateTime.Now.AddSeconds(-1), null, "", null, null, "", serie).IsOk);
                var posto = new QuabeLor.Business.Config.RedeSIGE.Postos.Posto(db) { Nome = "Posto " + nome, IP = "127.0.0.9" };
                Assert.True(posto.Insert() > 0);
                // The closing passes 20 as its third argument. The slip is still expected to give
                // 7.5, the top-up alone, as the closing value.
                var fc = FechoCaixa.Executa(true, caixa, 20, caixa.Saldo, DateTime.Now, null, null, false, "", posto).FechoCaixa;
                var rpt = new FechoCaixaTotalTicket(Taloes.ParaPdf("J028C"), fc, false);
                rpt.CalcularTotais();
                rpt.Print(new System.Collections.Generic.List<object>());
                var textos = Taloes.Textos(rpt.Draw);
                Assert.Equal(7.5m.ToStr(), textos[textos.FindIndex(x => x.StartsWith(MioResources.Valor_de_fecho)) + 1]);
            }
            finally
            {
                MioApplication.SIGE.Params.Caixa = caixaAntes;
            }
        }
    }
}
