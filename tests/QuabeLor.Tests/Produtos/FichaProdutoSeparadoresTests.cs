using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Agendas;
using QuabeLor.Business.Produtos.Categorias;
using QuabeLor.Business.Produtos.Compostos;
using QuabeLor.Business.Produtos.Desconto;
using QuabeLor.Business.Produtos.Escaloes;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Produtos.Parques;
using QuabeLor.Business.Produtos.PlanoProfiles;
using QuabeLor.Business.Terceiros;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Produtos.Agendas;
using QuabeLor.SIGE3.Gestor.Produtos.Bus;
using QuabeLor.SIGE3.Gestor.Produtos.Compostos;
using QuabeLor.SIGE3.Gestor.Produtos.Desconto;
using QuabeLor.SIGE3.Gestor.Produtos.Escalões;
using QuabeLor.SIGE3.Gestor.Produtos.Fornecedores;
using QuabeLor.SIGE3.Gestor.Produtos.Parques;
using QuabeLor.SIGE3.Gestor.Produtos.PlanoProfiles;
using QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento;
using QuabeLor.SIGE3.Gestor.Produtos.Restricoes;
using QuabeLor.Sige3.Utilizadores.Produtos;
using QuabeLor.Business.UtilizadorInfos;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Tests.Forms;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>
    /// The product screen opened from the products list as the Gestor's tree does, and the lists of its tabs, on MariaDB.
    /// </summary>
    public class FichaProdutoSeparadoresTests
    {
        private static Produto NovoProduto(ProdutoTipos tipo = ProdutoTipos.Produto)
        {
            var p = new Produto(Sige3AppBase.Database) { Codigo = "S" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Sandes", PrecoBase = 1.2m, Tipo = tipo };
            p.Insert();
            return p;
        }

        /// <summary>Opens the product's editor from the products list, as a double-click on its row does.</summary>
        private static ItemViewer Abrir(Produto p, Form f)
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var lv = new lvProdutos();
            lv.SetListMethod(ProdutoInfoList.GetAll);
            f.Controls.Add(lv);
            var iv = lv.CreateEditor(Produto.GetByID(p.ID));
            iv.Item = Produto.GetByID(p.ID);
            f.Controls.Add(iv);
            f.Show();
            return iv;
        }

        /// <summary>
        /// J227: Products (the tree's list; a product opens in its editor, a pass in the pass editor). In the Gestor's
        /// language (pt-PT, as its start applies it), a price typed "1,50" is saved as 1.50 and listed as 1,50€.
        /// </summary>
        [Fact]
        public void J227_ProdutoDaListaAbreNaSuaFicha()
        {
            Produto p = NovoProduto();
            var familia = new QuabeLor.Business.Familias.Familia(Sige3AppBase.Database) { Nome = "Bar" };
            familia.Insert();
            p.refFamilia = familia.ID;
            p.Update();
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            var culturaUI = System.Threading.Thread.CurrentThread.CurrentUICulture;
            try
            {
                typeof(QuabeLor.Applications.MioApplicationBase).GetMethod("DefinirLingua", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(null, new object[] { "pt-PT" });
                using (var f = new Form())
                {
                    var iv = Abrir(p, f);
                    Assert.IsType<ivProdutos>(iv);
                    Assert.Equal(p.ID, ((Produto)iv.Item).ID);
                    Assert.IsType<ivProdutoPasse>(new lvProdutos().CreateEditor(NovoProduto(ProdutoTipos.Bus_Passe)));
                    Ecras.Campo<NumericUpDown>(iv, "nudPrecoBase").Text = "1,50";
                    f.ValidateChildren();
                    var gravado = iv.Save();
                    Assert.True(gravado.Ok, gravado.Message);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cultura;
                System.Threading.Thread.CurrentThread.CurrentUICulture = culturaUI;
            }
            Assert.Equal(1.50m, Produto.GetByID(p.ID).PrecoBase);
            Assert.Equal("1,50€", Produto.GetByID(p.ID).PrecoBaseAsStr);
        }
            /// <summary>Opens the product's screen and returns the rows of its tab list T.</summary>
        private static System.Collections.Generic.List<object> LinhasDaAba<T>(Produto p) where T : ListViewer
        {
            using (var f = new Form())
            {
                var lv = EcrasGestor.Procurar<T>(Abrir(p, f));
                Assert.NotNull(lv);
                return lv.List.Cast<object>().ToList();
            }
        }

        /// <summary>J228: Product agenda (the days a product is sold, in the product's tab).</summary>
        [Fact]
        public void J228_AgendaNaFichaDoProduto()
        {
            Produto p = NovoProduto();
            var a = new ProdutoAgenda(Sige3AppBase.Database) { refProduto = p.ID, Tipo = ProdutoAgendaTipos.Diaria, Ter = true };
            a.Insert();
            Assert.Equal(a.ID, LinhasDaAba<lvProdutoAgenda>(p).Cast<ProdutoAgenda>().Single().ID);
        }

        /// <summary>J229: Product price per user.</summary>
        [Fact]
        public void J229_PrecoPorUtilizadorNaFichaDoProduto()
        {
            Produto p = NovoProduto();
            var u = new Utilizador(Sige3AppBase.Database) { Nome = "Aluno " + p.Codigo };
            u.Insert();
            var preco = new UtilizadorProdutoPreco(Sige3AppBase.Database) { refProduto = p.ID, refUtilizador = u.ID, Preco = 0.4m };
            preco.Insert();
            // Its record, opened from the tab's list, saves a new price for the user it already has.
            using (var f = new Form())
            {
                var lv = EcrasGestor.Procurar<lvUtilizadorProdutoPreco>(Abrir(p, f));
                Ecras.Correr(() => lv.Edit(preco), Ecras.Em<ivUtilizadorProdutoPreco>(iv =>
                {
                    Ecras.Campo<NumericUpDown>(iv, "nudPreco").Value = 0.5m;
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }));
            }
            var linha = LinhasDaAba<lvUtilizadorProdutoPreco>(p).Cast<UtilizadorProdutoPreco>().Single();
            Assert.Equal(u.ID, linha.refUtilizador);
            Assert.Equal(0.5m, linha.Preco);
            // Sold to him, the product costs him the price of his table (its rules' GetPrecoProduto, through his rules'
            // GetProdutosPreco), not its base price.
            Assert.Equal(0.5m, Produto.GetByID(p.ID).GetBusiness().GetPrecoProduto(null, Utilizador.GetByID(u.ID), 0).Valor);
        }

        /// <summary>J230: Composite products (the components of a product).</summary>
        [Fact]
        public void J230_ComponentesNaFichaDoProduto()
        {
            Produto menu = NovoProduto(), pao = NovoProduto();
            menu.IsComposto = true;
            menu.ControlaStock = false;
            menu.Update();
            new ProdutoComposto(Sige3AppBase.Database) { refProduto = menu.ID, refProdutoComponente = pao.ID, Quant = 2 }.Insert();
            var linha = LinhasDaAba<lvProdutoComposto>(menu).Cast<ProdutoComposto>().Single();
            Assert.Equal(pao.Descricao, linha.ComponenteNome);
            Assert.Equal(2, linha.Quant);
        }

        /// <summary>J231: Product discounts.</summary>
        [Fact]
        public void J231_DescontosNaFichaDoProduto()
        {
            Produto p = NovoProduto();
            var d = new ProdutoDesconto(Sige3AppBase.Database) { refProduto = p.ID, Tipo = ProdutoDescontoTipos.Escalao, Desconto = 50 };
            d.Insert();
            Assert.Equal(d.ID, LinhasDaAba<lvProdutoDesconto>(p).Cast<ProdutoDesconto>().Single().ID);
            // The discount's record, opened from the product's discounts list, gives it to a group; the list names the group.
            // (Two groups: the combo shows the first one before any choice.)
            new UtilizadorGrupo(Sige3AppBase.Database) { Nome = "AA Grupo " + p.Codigo }.Insert();
            var grupo = new UtilizadorGrupo(Sige3AppBase.Database) { Nome = "ZZ Grupo " + p.Codigo };
            grupo.Insert();
            using (var f = new Form())
            {
                var lv = new lvProdutoDesconto { ParentObject = p };
                lv.SetListMethod(() => ProdutoDescontoList.GetByProduto(p));
                f.Controls.Add(lv);
                f.Show();
                lv.Refresh();
                Ecras.Correr(() => lv.Edit(lv.List.Cast<ProdutoDesconto>().Single()), Ecras.Em<ivProdutoDesconto>(iv =>
                {
                    Ecras.Campo<ComboBox>(iv, "cmbTipo").SelectedValue = (int)ProdutoDescontoTipos.Grupo;
                    Ecras.Campo<ComboBox>(iv, "cmbGrupo").SelectedValue = grupo.ID;
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }));
                var lido = ProdutoDescontoList.GetByProduto(p).Single();
                Assert.Equal(ProdutoDescontoTipos.Grupo, lido.Tipo);
                Assert.Equal(grupo.ID, lido.refUtilizadorGrupo);
                lv.Refresh();
                Assert.Equal(grupo.Nome, lv.Grid.Rows[0].Cells["Destinatario"].FormattedValue);
            }
        }

        /// <summary>J232: Product prices per escalão.</summary>
        [Fact]
        public void J232_PrecosPorEscalaoNaFichaDoProduto()
        {
            Produto p = NovoProduto();
            dbEscalao e = dbEscalao.GetOrCreate(Sige3AppBase.Database, "Escalão " + p.Codigo);
            var pe = new ProdutoEscalao(Sige3AppBase.Database) { refProduto = p.ID, refEscalao = e.ID, Preco = 0.73m };
            pe.Insert();
            Assert.Equal(e.Nome, LinhasDaAba<lvEscaloes>(p).Cast<ProdutoEscalao>().Single().EscalaoNome);
            // A price typed with cents in the escalão's record is kept with them.
            string mostrado = null;
            Ecras.EmPtPT(() => Ecras.Correr(() => new lvEscaloes().Edit(pe), Ecras.Em<ivEscaloes>(iv =>
            {
                var preco = Ecras.Campo<NumericUpDown>(iv, "nudPreco");
                preco.Focus();
                preco.Text = "1,80";
                // Leaving the box, as the click on Ok does.
                Ecras.Campo<Button>(iv, "btnOk").Focus();
                mostrado = preco.Text;
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            })));
            Assert.Equal("1,80", mostrado);
            Assert.True(pe.Select(pe.ID));
            Assert.Equal(1.80m, pe.Preco);
        }

        /// <summary>J233: Product suppliers.</summary>
        [Fact]
        public void J233_FornecedoresNaFichaDoProduto()
        {
            Produto p = NovoProduto();
            var f = new ProdutoFornecedor(Sige3AppBase.Database) { refProduto = p.ID, Preco = 0.9m };
            f.Insert();
            using (var fm = new Form())
            {
                var lv = EcrasGestor.Procurar<lvFornecedor>(Abrir(p, fm));
                Assert.Equal(f.ID, lv.List.Cast<ProdutoFornecedor>().Single().ID);
                ((TabControl)lv.Parent.Parent).SelectedTab = (TabPage)lv.Parent;
                Assert.Equal(QuabeLor.MioConv.MoneyToStr(0.9m), lv.Grid.Rows[0].Cells["PrecoAsStr"].Value);
            }

            // the supplier's picker (ivFornecedor's, in Fornecedor mode) shows each supplier's kind in its Tipo column
            var t = new Terceiro(Sige3AppBase.Database) { Codigo = p.Codigo, Nome = "Fornecedor " + p.Codigo, Tipo = TerceiroTipos.Fornecedor };
            Assert.True(t.Insert() > 0);
            object tipo = null;
            Ecras.Correr(() => new frmUserPicker(UserPickerControl.PickerTipo.Fornecedor).ShowDialog(), Ecras.Em<frmUserPicker>(u =>
            {
                var linha = Ecras.Campo<DataGridView>(u, "grid").Rows.Cast<DataGridViewRow>().Single(r => ((Terceiro)r.DataBoundItem).ID == t.ID);
                tipo = linha.Cells[2].FormattedValue;
                Ecras.Fechar(u);
            }));
            Assert.Equal(TerceiroTipos.Fornecedor.ToString(), tipo);
        }

        /// <summary>J233: a supplier made by the tree's Fornecedores list (Novo, its record's Ok) is offered by the product's supplier picker.</summary>
        [Fact]
        public void J233_FornecedorNovoNoEscolherFornecedor()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            string nome = "Fornecedor " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ecras.Correr(() => ListViewer.Show<QuabeLor.SIGE3.Gestor.Terceiros.lvTerceiroFornecedor>(TerceiroFornecedorList.GetFornecedores()),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Terceiros.lvTerceiroFornecedor>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Terceiros.ivTerceiro>(iv =>
                {
                    Ecras.Campo<TextBox>(iv, "txtNome").Text = nome;
                    // a NIF of its own: a supplier's Ok asks first when another third party has the same NIF (an empty one too)
                    Ecras.Campo<TextBox>(iv, "txtNif").Text = "9" + (Math.Abs(nome.GetHashCode()) % 100000000).ToString("00000000");
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<QuabeLor.SIGE3.Gestor.Terceiros.lvTerceiroFornecedor>(lv => Ecras.Fechar(lv)));
            bool oferecido = false;
            Ecras.Correr(() => new frmUserPicker(UserPickerControl.PickerTipo.Fornecedor).ShowDialog(), Ecras.Em<frmUserPicker>(u =>
            {
                oferecido = Ecras.Campo<DataGridView>(u, "grid").Rows.Cast<DataGridViewRow>().Any(r => ((Terceiro)r.DataBoundItem).Nome == nome);
                Ecras.Fechar(u);
            }));
            Assert.True(oferecido);
        }

        /// <summary>J234: Car-park products (a meal menu keeps the car-park tab with its post-paid list).</summary>
        [Fact]
        public void J234_ParquePosPagoNaFichaDoMenu()
        {
            Produto p = NovoProduto(ProdutoTipos.PosBar);
            var regra = new AcessoRegra(Sige3AppBase.Database) { Nome = "Parque " + p.Codigo };
            regra.Insert();
            var r = new ProdutoParquePos(Sige3AppBase.Database) { refProduto = p.ID, refRegra = regra.ID, Tempo = 60, Preco = 1m };
            r.Insert();
            Assert.Equal(r.ID, LinhasDaAba<lvParquePos>(p).Cast<ProdutoParquePos>().Single().ID);
        }

        /// <summary>J235: Prices per establishment and category (the category tab shows with prices by user class).</summary>
        [Fact]
        public void J235_PrecosPorEstabelecimentoECategoriaNaFichaDoProduto()
        {
            QuabeLor.Business.MioApplication.SIGE.Params.PrecoPorClasseUtilizador = true;
            Produto p = NovoProduto();
            var e = new ProdutoPrecoEstabelecimento(Sige3AppBase.Database) { refProduto = p.ID, Preco = 1.1m };
            e.Insert();
            var classe = new UtilizadorClasse(Sige3AppBase.Database) { Nome = "Classe " + p.Codigo };
            classe.Insert();
            var c = new ProdutoPrecoCategoria(Sige3AppBase.Database) { refProduto = p.ID, refUtilizadorClasse = classe.ID, Preco = 1.3m, IVAIncluido = true };
            c.Insert();
            Assert.Equal(e.ID, LinhasDaAba<lvProdutoPrecoEstabelecimento>(p).Cast<ProdutoPrecoEstabelecimento>().Single().ID);
            Assert.Equal(c.ID, LinhasDaAba<lvProdutoPrecoCategoria>(p).Cast<ProdutoPrecoCategoria>().Single().ID);
            // Sold in that user class, the product costs the class's price (its rules' GetPrecoProduto, through its category
            // price), not its base price.
            Assert.Equal(1.3m, Produto.GetByID(p.ID).GetBusiness().GetPrecoProduto(null, null, classe.ID).ValorComIva);
            QuabeLor.Business.MioApplication.SIGE.Params.PrecoPorClasseUtilizador = false;
        }

        /// <summary>J236: Product restrictions.</summary>
        [Fact]
        public void J236_RestricoesNaFichaDoProduto()
        {
            Produto p = NovoProduto();
            var r = new ProdutoRestricao(Sige3AppBase.Database) { refProduto = p.ID, Tipo = ProdutoRestricaoTipos.Escalao };
            r.Insert();
            Assert.Equal(r.ID, LinhasDaAba<lvProdutoRestricoes>(p).Cast<ProdutoRestricao>().Single().ID);
        }

        /// <summary>J237: Bus products (a pass's zones, discounts and pass periods, in the pass editor's tabs).</summary>
        [Fact]
        public void J237_ZonasDescontosEPeriodosNaFichaDoPasse()
        {
            var db = Sige3AppBase.Database;
            Produto passe = NovoProduto(ProdutoTipos.Bus_Passe);
            new BusProdutoZona(db) { refProduto = passe.ID, refGrupoZona = 7 }.Insert();
            var d = new BusProdutoDesconto(db) { refProduto = passe.ID, Desconto = 50 };
            d.Insert();
            var pp = new BusPeriodoPasse(db) { refProduto = passe.ID, PrecoEscola = 30m, PrecoComparticipado = 15m };
            pp.Insert();
            Assert.Equal(7, LinhasDaAba<lvProdutoBusZona>(passe).Cast<BusProdutoZona>().Single().refGrupoZona);
            Assert.Equal(d.ID, LinhasDaAba<lvBusProdutoDesconto>(passe).Cast<BusProdutoDesconto>().Single().ID);
            Assert.Equal(pp.ID, LinhasDaAba<lvBusPeriodoPasse>(passe).Cast<BusPeriodoPasse>().Single().ID);
            // A school price typed with cents in the period's record is kept with them.
            pp.UsaPrecos = true;
            string mostrado = null;
            Ecras.EmPtPT(() => Ecras.Correr(() => new lvBusPeriodoPasse().Edit(pp), Ecras.Em<ivBusPeriodoPasse>(iv =>
            {
                var preco = Ecras.Campo<NumericUpDown>(iv, "nudAbsoluto");
                preco.Focus();
                preco.Text = "25,50";
                // Leaving the box, as the click on Ok does.
                Ecras.Campo<Button>(iv, "btnOk").Focus();
                mostrado = preco.Text;
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            })));
            Assert.Equal("25,50", mostrado);
            Assert.True(pp.Select(pp.ID));
            Assert.Equal(25.50m, pp.PrecoEscola);
        }

        /// <summary>J247: Financial profiles of products (the product's profile is chosen among the clients' ones).</summary>
        [Fact]
        public void J247_PerfisFinanceirosDeClienteParaEscolherNaFicha()
        {
            var cliente = new PlanoProfile(Sige3AppBase.Database) { Nome = "Perfil", ContaTipoAsInt = (int)ContaTipos.Normal };
            cliente.Insert();
            var subsidio = new PlanoProfile(Sige3AppBase.Database) { Nome = "Perfil", ContaTipoAsInt = (int)ContaTipos.Subsidiada };
            subsidio.Insert();
            using (var f = new Form())
            {
                var iv = Abrir(NovoProduto(), f);
                var bf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                var linhas = EcrasGestor.Listar<lvPlanoProfiles>(() => typeof(ivProdutos).GetMethod("btnPlanoProfile_Click", bf).Invoke(iv, new object[] { null, EventArgs.Empty })).Cast<PlanoProfile>();
                Assert.Contains(linhas, x => x.ID == cliente.ID);
                Assert.DoesNotContain(linhas, x => x.ID == subsidio.ID);
            }
            // The profile's record, opened from the list, shows the code of its returns account (a sales account, so
            // the code box finds it among the sales combo's accounts); a sales account's code typed in the sales box
            // chooses that account, and the profile is saved with both.
            var devolucoes = new QuabeLor.Business.Planos.Plano(Sige3AppBase.Database) { Codigo = "9" + Guid.NewGuid().ToString("N").Substring(0, 7), Nome = "Devoluções", Tipo = QuabeLor.Types.Enums2.PlanoTipos.Venda };
            devolucoes.Insert();
            var vendas = new QuabeLor.Business.Planos.Plano(Sige3AppBase.Database) { Codigo = "8" + Guid.NewGuid().ToString("N").Substring(0, 7), Nome = "Vendas", Tipo = QuabeLor.Types.Enums2.PlanoTipos.Venda };
            vendas.Insert();
            cliente.refPlanoVendaDev = devolucoes.ID;
            cliente.Update();
            Ecras.Correr(() => new lvPlanoProfiles().Edit(PlanoProfile.GetByID(cliente.ID)), Ecras.Em<ivPlanoProfiles>(iv =>
            {
                Assert.Equal(devolucoes.Codigo, Ecras.Campo<TextBox>(iv, "txtDevolucoes").Text);
                Assert.Equal(devolucoes.ID, ((QuabeLor.Business.Planos.Plano)Ecras.Campo<CComboBoxSpeed>(iv, "cmbDevolucoes").ComboBox.SelectedItem).ID);
                Ecras.Campo<TextBox>(iv, "txtVendas").Text = vendas.Codigo;
                Ecras.Campo<TextBox>(iv, "txtNome").Text = "Perfil com devoluções";
                iv.FindForm().ValidateChildren();
                Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
            }));
            Assert.Equal("Perfil com devoluções", PlanoProfile.GetByID(cliente.ID).Nome);
            Assert.Equal(devolucoes.ID, PlanoProfile.GetByID(cliente.ID).refPlanoVendaDev);
            Assert.Equal(vendas.ID, PlanoProfile.GetByID(cliente.ID).refPlanoVenda);
        }
    }
}
