/*
 * Exercises the tab lists of the product screen and the rules behind them. Each list viewer is
 * bound through Carregar as ivProdutos binds it, and its grid rows are read back as their bound
 * objects. The other tests cover agenda days, tier prices, a denial restriction, a stock count,
 * VAT rates shown as percentages and the check on a withholding-tax percentage. Each works on rows
 * created fresh with random codes or names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Agendas;
using QuabeLor.Business.Produtos.Escaloes;
using QuabeLor.Business.Produtos.Retencoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.SIGE3.Gestor.Produtos.Agendas;
using QuabeLor.SIGE3.Gestor.Produtos.Escalões;
using QuabeLor.SIGE3.Gestor.Produtos.Restricoes;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// The tabs of the product screen (agenda, price tiers, restrictions) and the stock and withholding-tax rules they
    /// rest on; on MariaDB.
    /// </summary>
    public class ProdutoFichaTests
    {
        /// <summary>
        /// Saves a product with a random code, so tests never collide on Codigo.
        /// </summary>
        private static Produto NovoProduto(string descricao)
        {
            var p = new Produto(Sige3AppBase.Database) { Codigo = "F" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = descricao };
            p.Insert();
            return p;
        }

        /// <summary>The tab list as ivProdutos binds it: parent product, list method, refresh; columns from DataBind.</summary>
        private static ListViewer Carregar(ListViewer lv, Produto p, Func<System.Collections.IEnumerable> lista)
        {
            QuabeLor.Tests.Data.TestApp.Start();
            lv.ParentObject = p;
            lv.SetListMethod(lista);
            lv.CreateControl();
            lv.Refresh();
            return lv;
        }

        [Fact]
        public void AgendaDoProdutoMostraOsDiasMarcados()
        {
            Produto p = NovoProduto("Lanche");
            var lv = new lvProdutoAgenda();
            // CreateItem is called on the bound viewer, so the new agenda carries the parent
            // product, which the first assertion checks.
            var nova = (ProdutoAgenda)Carregar(lv, p, () => ProdutoAgendaList.GetByProduto(p)).CreateItem();
            nova.Tipo = ProdutoAgendaTipos.Diaria;
            // A daily agenda on Monday and Friday: DiasAsStr is expected to list these two days
            // separated by a comma, and DataAsStr to be empty because no date is set.
            nova.Seg = nova.Sex = true;
            nova.Insert();
            lv.Refresh();

            Assert.Equal(p.ID, nova.refProduto);
            Assert.Single(lv.Grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal(2, ((ProdutoAgenda)lv.Grid.Rows[0].DataBoundItem).DiasAsStr.Split(',').Length);
            Assert.Equal("", ((ProdutoAgenda)lv.Grid.Rows[0].DataBoundItem).DataAsStr);
        }

        [Fact]
        public void PrecosPorEscalaoDoProduto()
        {
            Produto p = NovoProduto("Almoço");
            dbEscalao a = dbEscalao.GetOrCreate(Sige3AppBase.Database, "Escalão " + Guid.NewGuid().ToString("N").Substring(0, 6));
            new ProdutoEscalao(Sige3AppBase.Database) { refProduto = p.ID, refEscalao = a.ID, Preco = 0.73m }.Insert();
            var lv = Carregar(new lvEscaloes(), p, () => ProdutoEscalaoList.GetByProduto(p));

            Assert.Single(lv.Grid.Rows.Cast<DataGridViewRow>());
            Assert.Equal(a.Nome, ((ProdutoEscalao)lv.Grid.Rows[0].DataBoundItem).EscalaoNome);
            // IndexOfEscalao gives the tier's position among the product's prices: 0 for its only
            // tier and -1 for a null tier.
            Assert.Equal(0, p.Precos.IndexOfEscalao(a));
            Assert.Equal(-1, p.Precos.IndexOfEscalao(null));
        }

        [Fact]
        public void RestricaoNegaAVendaAoEscalaoDaLista()
        {
            var database = Sige3AppBase.Database;
            Produto p = NovoProduto("Refrigerante");
            dbEscalao a = dbEscalao.GetOrCreate(database, "Escalão " + Guid.NewGuid().ToString("N").Substring(0, 6));
            var aluno = new Utilizador(database) { Nome = "Aluno", refEscalao = a.ID };
            aluno.Insert();
            // Restrictions are switched on with NegarLista as the default and saved before the
            // restriction row is added.
            p.ResticaoActiva = true;
            p.RestricaoDefault = RestricaoTipos.NegarLista;
            p.Update();
            new ProdutoRestricao(database) { refProduto = p.ID, Tipo = ProdutoRestricaoTipos.Escalao, refEscalao = a.ID }.Insert();

            var lv = Carregar(new lvProdutoRestricoes(), p, () => ProdutoRestricaoList.GetByProduto(p));
            Assert.Equal(a.Nome, ((ProdutoRestricao)lv.Grid.Rows[0].DataBoundItem).Destinatario);

            ProdutoRestricao r = ProdutoRestricaoList.GetByProduto(p)[0];
            // Cumpre holds for the user of the listed tier and not for an unsaved user with tier
            // 0.
            Assert.True(r.Cumpre(aluno, aluno.refEscalao, 0));
            Assert.False(r.Cumpre(new Utilizador(database) { Nome = "Outro" }, 0, 0));
            Assert.Equal(RestricaoTipos.NegarLista, p.Restricoes.Default);
            Assert.True(p.Restricoes.Active);
        }

        [Fact]
        public void AcertoDeStockRegistaADiferencaParaAQuantidadeContada()
        {
            var database = Sige3AppBase.Database;
            Produto p = NovoProduto("Água");
            var bar = new Armazem(database) { Nome = "Bar" };
            bar.Insert();
            // An entry of six units ten minutes ago gives a starting stock of 6. Counting 20 then
            // records the difference of 14, so the stock reads 20 now and one minute ahead.
            new QuabeLor.Business.Produtos.IOs.ProdutoIO(database) { refProduto = p.ID, refArmazem = bar.ID, Tipo = QuabeLor.BusinessLayer.IOs.ProdutoIOTipo.Entrada, Quant = 6, Data = DateTime.Now.AddMinutes(-10) }.Insert();

            Assert.True(frmSotckPropertyEditor.SetStock(p.ID, bar.ID, "Contagem", 20, DateTime.Now));
            Assert.Equal(20, p.GetStockByArmazem(bar.ID));
            Assert.Equal(20.0, (double)database.PropertiesProvider.Produto_StockADataArmazem(p.ID, DateTime.Now.AddMinutes(1), bar.ID));
            Assert.True(database.PropertiesProvider.Produto_TemMovimentos(p.ID));
        }

        [Fact]
        public void TaxasDeIvaListadasComATaxaEmPercentagem()
        {
            // Taxa is stored as a fraction, 0.23, and the list's Taxa100 shows it as 23.
            var iva = new QuabeLor.Business.Taxes.IVA.Iva(Sige3AppBase.Database) { Nome = "Taxa " + Guid.NewGuid().ToString("N").Substring(0, 6), Taxa = 0.23, TipoLocal = "Madeira" };
            iva.Insert();
            // VAT rates have no parent product, so null is passed as the parent.
            var lv = Carregar(new QuabeLor.SIGE3.Gestor.Iva.lvIva(), null, () => QuabeLor.Business.Taxes.IVA.IvaList.SelectAll(Sige3AppBase.Database));

            var lido = lv.Grid.Rows.Cast<DataGridViewRow>().Select(r => (QuabeLor.Business.Taxes.IVA.Iva)r.DataBoundItem).Single(i => i.ID == iva.ID);
            Assert.Equal(23, lido.Taxa100);
            Assert.Equal("Madeira", lido.TipoLocal);
        }

        [Fact]
        public void RetencaoNaFonteTemNomeEPercentagemValida()
        {
            var r = new RetencaoFonte(Sige3AppBase.Database) { Nome = "IRS 25%", Percentagem = 25 };
            // CanUpdate accepts 25 and rejects 125, which is above 100.
            Assert.True(r.CanUpdate());
            r.Percentagem = 125;
            Assert.False(r.CanUpdate());
            r.Percentagem = 25;
            // The tax is inserted only after its percentage is set back to a valid value.
            r.Insert();
            Assert.Contains(RetencaoFonteList.GetAll(), x => x.ID == r.ID);
        }
    }
}
