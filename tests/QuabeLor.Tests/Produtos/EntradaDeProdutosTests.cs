/*
 * Drives the Gestor's goods-entry screens through their menu entries: a supplier purchase, a
 * manual invoice, and the list of entry document types. Each test first seeds what its screen
 * needs, such as series configured for a series type, a warehouse, a supplier, products or a
 * user's account. It then opens the menu entry and fills the form from the callback that
 * EcrasGestor.Responder runs for each form shown. Values captured inside the callback are asserted
 * only after the screen returns, and are checked against what the database then holds.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms.Documentos;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Produtos.EntradaDeProdutos;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>The goods entry screen, opened from the Gestor's menu, on MariaDB.</summary>
    public class EntradaDeProdutosTests
    {
        /// <summary>
        /// Creates a document type, a series of it and a series configuration of the given type, so
        /// that a screen looking up its series by that configuration type finds one. The
        /// configuration's Data is set one second before now, so it is not later than the moment
        /// the screen opens.
        /// </summary>
        private static void Serie(TipoConfiguracaoSerie tipo)
        {
            var db = Sige3AppBase.Database;
            var td = new TipoDocumento(db) { Codigo = "NE", Nome = tipo.ToString(), Tipo = TiposDocumento.EntradaProdutos };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            new TipoDocumentoSeriePostoAplicacao(db) { Tipo = tipo, Data = DateTime.Now.AddSeconds(-1), refTipoDocumentoSerie = serie.ID }.Insert();
        }

        /// <summary>
        /// Steps the combo's SelectedIndex up from 0 until the item selected as T has the wanted
        /// ID. The condition is tested before any assignment, so a combo that already shows the
        /// match is left untouched.
        /// </summary>
        private static void Escolher<T>(CComboBox combo, long id) where T : QuabeLor.Data.IDBEntityBase
        {
            for (int i = 0; combo.GetSelected<T>() == null || combo.GetSelected<T>().ID != id; i++)
                combo.SelectedIndex = i;
        }

        /// <summary>J244: Goods in (a purchase entered on the screen saves its document and raises the stock).</summary>
        [Fact]
        public void J244_CompraGravaODocumentoEAumentaOStock()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            // A series is seeded for each of the two configuration types that the purchase screen
            // is run with.
            Serie(TipoConfiguracaoSerie.EntradaProdutos);
            Serie(TipoConfiguracaoSerie.TipoDocumentoRequisicoFornecedos);
            var armazem = new Armazem(db) { Nome = "Economato" };
            armazem.Insert();
            var fornecedor = new Terceiro(db) { Nome = "Fornecedor " + Guid.NewGuid().ToString("N").Substring(0, 6), Tipo = TerceiroTipos.Fornecedor };
            fornecedor.Insert();
            // The product controls stock, so the entry's quantity can be read back per warehouse
            // through GetStockByArmazem.
            var produto = new Produto(db) { Codigo = "E" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Arroz", ControlaStock = true, PrecoCusto = 2 };
            produto.Insert();
            new ProdutoFornecedor(db) { refProduto = produto.ID, refTerceiro = fornecedor.ID, Preco = 2 }.Insert();
            var tipo = new EntradaProdutoTipoDocumento(db) { Nome = "Factura", Tipo = ProdutoIOTipo.Entrada };
            tipo.Insert();

            QuabeLor.Result gravou = null;
            long id = 0;
            // The menu entry is looked up by its path string and invoked with no target and no
            // arguments.
            var entrada = MenuGestor.GetEntrada("~Produtos.EntradaDeProdutos.ivEntradaDeProdutos.New");
            EcrasGestor.Responder(() => entrada.Invoke(null, null), f =>
            {
                var iv = EcrasGestor.Procurar<ivEntradaDeProdutos>(f);
                // Responder calls the callback for every form that opens, and this guard skips any
                // form that does not hold an ivEntradaDeProdutos.
                if (iv == null) return;
                Escolher<Terceiro>((CComboBox)f.Controls.Find("cmbFornecedor", true)[0], fornecedor.ID);
                Escolher<Armazem>((CComboBox)f.Controls.Find("cmbArmazem", true)[0], armazem.ID);
                Escolher<EntradaProdutoTipoDocumento>((CComboBox)f.Controls.Find("cmbTipoDocumento", true)[0], tipo.ID);
                var grelha = EcrasGestor.Procurar<DocumentGrid>(f);
                // AddLine creates the first row: cell 0 takes the product ID and cell 2 takes the
                // 12 units that the stock assertions expect later.
                grelha.AddLine();
                grelha.Rows[0].Cells[0].Value = produto.ID;
                grelha.Rows[0].Cells[2].Value = 12.0;
                // Save's result and the new document's ID are copied out, because the assertions
                // run only after the screen has closed.
                gravou = iv.Save();
                id = iv.Item.ID;
            });

            // The save message is passed along, so a failing save reports its own reason.
            Assert.True(gravou.Ok, gravou.Message);
            var doc = Documento.GetByID(db, id);
            Assert.Equal(fornecedor.ID, doc.refTerceiro);
            Assert.Equal(produto.ID, Assert.Single(doc.Linhas).refProduto);
            Assert.Equal(tipo.ID, doc.EntradaProdutoDetalhe.refTipoDocumento);
            Assert.Equal(armazem.ID, doc.refArmazem);
            // The warehouse is new to this run, so its stock is exactly the 12 units entered.
            Assert.Equal(12, produto.GetStockByArmazem(armazem.ID));
            // The series' re-integration (frmIntegrarDesintegrarSerie) posts the accounts again, not the stock.
            Assert.True(doc.Desintegrar(true).IsOk() && doc.IntegrarApenasContas(true).IsOk());
            // Still 12 after undoing the document and posting only its accounts again, so neither
            // step moved the stock.
            Assert.Equal(12, produto.GetStockByArmazem(armazem.ID));
        }
        /// <summary>J244: Fatura manual (the product picked from the line's list, not another of its description, is saved on the invoice's line).</summary>
        [Fact]
        public void J244_FaturaManualGravaOProdutoEscolhidoNaLista()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var db = Sige3AppBase.Database;
            Serie(TipoConfiguracaoSerie.PendenteDeCobranca);
            string nome = Guid.NewGuid().ToString("N").Substring(0, 8);
            var aluno = new Utilizador(db) { Codigo = nome, Nome = "Aluno " + nome };
            aluno.Insert();
            var plano = new Plano(db) { Codigo = "2113" + nome, Nome = "Conta " + nome };
            plano.Insert();
            // The user gets a Normal account on a plan made for this run before the invoice is
            // made out to them through cmbUtilizador.
            new UtilizadorConta(db) { refUtilizador = aluno.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert();
            // Another product of the same description (free text) comes first in the list.
            new Produto(db) { Codigo = "G" + nome, Descricao = "Caderno " + nome }.Insert();
            var produto = new Produto(db) { Codigo = "F" + nome, Descricao = "Caderno " + nome };
            produto.Insert();

            QuabeLor.Result gravou = null;
            long id = 0;
            EcrasGestor.Responder(() => MenuGestor.GetEntrada("~Produtos.EntradaDeProdutos.ivFacturaManual.New").Invoke(null, null), f =>
            {
                var iv = EcrasGestor.Procurar<ivFacturaManual>(f);
                if (iv == null) return;
                Escolher<Utilizador>((CComboBox)f.Controls.Find("cmbUtilizador", true)[0], aluno.ID);
                // A manual series and a random document number give each run its own invoice
                // number.
                f.Controls.Find("txtSerieManual", true)[0].Text = "A";
                f.Controls.Find("txtNumDocumento", true)[0].Text = nome;
                var grelha = EcrasGestor.Procurar<DocumentGrid>(f);
                // Editing starts on the grid's new row, so its editing control is the product
                // list. The product is picked there by its index among the items with the wanted
                // ID, not by text, which is what tells apart two products that share one
                // description.
                grelha.CurrentCell = grelha.Rows[grelha.NewRowIndex].Cells[0];
                Assert.True(grelha.BeginEdit(true));
                var lista = (ComboBox)grelha.EditingControl;
                lista.SelectedIndex = lista.Items.Cast<Produto>().ToList().FindIndex(p => p.ID == produto.ID);
                // EndEdit commits the pick into the line before Save reads the grid.
                grelha.EndEdit();
                gravou = iv.Save();
                id = iv.Item.ID;
            });

            Assert.True(gravou.Ok, gravou.Message);
            // The invoice must have one line, and its product must be the one with the F code, not
            // the G product listed before it.
            Assert.Equal(produto.ID, Assert.Single(Documento.GetByID(db, id).Linhas).refProduto);
        }

        /// <summary>J244: the goods entries' document types are made in their list, from the Produtos menu.</summary>
        [Fact]
        public void J244_TiposDeDocumentoDaEntradaNoMenu()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            string nome = "Guia " + Guid.NewGuid().ToString("N").Substring(0, 6);
            // The menu entry is found by searching column 3 of MenuGestor.Itens for the list's
            // class name; Single fails if no entry, or more than one, names that list.
            string entrada = Enumerable.Range(0, MenuGestor.Itens.GetLength(0)).Select(i => MenuGestor.Itens[i, 3]).Single(e => e.Contains(".lvEntradaProdutoTipoDocumento."));
            // The three handlers follow the forms as they open: click Novo on the list, enter the
            // name and press OK on the item form, then close the list.
            Ecras.Correr(() => MenuGestor.GetEntrada(entrada).Invoke(null, null),
                Ecras.Em<lvEntradaProdutoTipoDocumento>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Novo).PerformClick())),
                Ecras.Em<ivEntradaProdutoTipoDocumento>(iv =>
                {
                    Ecras.Campo<Control>(iv, "txtNome").Text = nome;
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<lvEntradaProdutoTipoDocumento>(lv => Ecras.Fechar(lv)));
            // The new type is looked for among all the types read from the database, so it must
            // have been saved by the OK button.
            var tipos = new EntradaProdutoTipoDocumentoList(Sige3AppBase.Database);
            tipos.SelectAll();
            Assert.Contains(nome, tipos.Select(t => t.Nome));
        }
    }
}
