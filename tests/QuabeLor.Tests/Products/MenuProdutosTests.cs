using System;
using System.Linq;
using QuabeLor.Business.Armazems;
using QuabeLor.Business.CAES;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Taxes.IVA;
using QuabeLor.SIGE3.Gestor.Config.Entidades;
using QuabeLor.SIGE3.Gestor.Distritos;
using QuabeLor.SIGE3.Gestor.Iva;
using QuabeLor.SIGE3.Gestor.Produtos.Periodos.Turnos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Produtos;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// The products' lists opened from the Gestor's menu (and the warehouses from an establishment), on MariaDB.
    /// </summary>
    public class MenuProdutosTests
    {
        private static string Novo(string prefixo)
        {
            return prefixo + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>J240: Meal periods and shifts (the shifts list with their hours).</summary>
        [Fact]
        public void J240_TurnosListadosComAsHoras()
        {
            var hoje = DateTime.Today;
            var turno = new ProdTurno(Sige3AppBase.Database) { Nome = Novo("1.º turno "), Inicio = hoje.AddHours(12), Fim = hoje.AddHours(12.5) };
            turno.Insert();
            var lido = EcrasGestor.Listar<lvProdutoTurnos>(() => lvProdutoTurnos.ShowAll()).Cast<ProdTurno>().Single(t => t.ID == turno.ID);
            Assert.Equal("12:00", lido.InicioAsStr);
            Assert.Equal("12:30", lido.FimAsStr);
        }

        /// <summary>J243: Warehouses and transfers (an establishment's warehouses, from its screen).</summary>
        [Fact]
        public void J243_ArmazensDoEstabelecimento()
        {
            var db = Sige3AppBase.Database;
            var escola = new Establecimento(db) { Nome = Novo("Escola ") };
            escola.Insert();
            var bar = new Armazem(db) { Nome = "Bar", refEstablecimento = escola.ID };
            bar.Insert();
            new Armazem(db) { Nome = "Outro" }.Insert();
            System.Collections.Generic.List<object> linhas = null;
            object estabelecimento = null;
            EcrasGestor.Responder(() => lvArmazem.ShowByEstablecimento(escola), f =>
            {
                var lv = EcrasGestor.Procurar<lvArmazem>(f);
                if (lv == null || linhas != null) return;
                linhas = lv.List.Cast<object>().ToList();
                estabelecimento = lv.Grid.Rows[0].Cells["EntidadeNome"].Value;
            });
            Assert.Equal(new[] { bar.ID }, linhas.Cast<Armazem>().Select(a => a.ID));
            Assert.Equal(escola.Nome, estabelecimento);
        }

        /// <summary>
        /// J250: VAT rates; a rate added through the list's Novo (a new Iva, made as the list makes its items) is saved
        /// by its record and listed; one opened by Editar and cancelled leaves the list as it was.
        /// </summary>
        [Fact]
        public void J250_TaxasDeIvaDoMenu()
        {
            var iva = new Iva(Sige3AppBase.Database) { Nome = Novo("Taxa "), Taxa = 0.06 };
            iva.Insert();
            Assert.Equal(0.06, EcrasGestor.Listar<lvIva>(() => lvIva.ShowAll()).Cast<Iva>().Single(i => i.ID == iva.ID).Taxa);

            string nome = Novo("Taxa nova ");
            Ecras.Correr(() => lvIva.ShowAll(),
                Ecras.Em<lvIva>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<System.Windows.Forms.ToolStripItem>().First(i => i.Text == QuabeLor.Strings.MioResources.Novo).PerformClick())),
                Ecras.Em<ivIva>(iv =>
                {
                    Ecras.Campo<System.Windows.Forms.TextBox>(iv, "txtNome").Text = nome;
                    iv.FindForm().ValidateChildren();
                    Ecras.Clicar(iv, () => Ecras.Campo<System.Windows.Forms.Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<lvIva>(lv =>
                {
                    Assert.Contains(lv.List.Cast<Iva>(), i => i.Nome == nome);
                    Ecras.Fechar(lv);
                }));

            // A rate opened by a double click on its row and cancelled: back at the list, with no (empty) error box.
            Ecras.Correr(() => lvIva.ShowAll(),
                Ecras.Em<lvIva>(lv =>
                {
                    var linha = lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => ((Iva)r.DataBoundItem).ID == iva.ID);
                    lv.Grid.CurrentCell = linha.Cells[0];
                    Ecras.Clicar(lv, () => typeof(System.Windows.Forms.DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(lv.Grid, new object[] { new System.Windows.Forms.DataGridViewCellEventArgs(0, linha.Index) }));
                }),
                Ecras.Em<ivIva>(iv => Ecras.Fechar(iv)),
                Ecras.Em<lvIva>(lv => Ecras.Fechar(lv)));
        }

        /// <summary>J255: Deposit schedules (caução) of products.</summary>
        [Fact]
        public void J255_CaucoesDosProdutos()
        {
            var db = Sige3AppBase.Database;
            var cacifo = new Produto(db) { Codigo = Novo("C"), Descricao = "Cacifo" };
            cacifo.Insert();
            var caucao = new ProdutoCaucao(db) { refProduto = cacifo.ID, DataInicio = new DateTime(2026, 9, 1), DataFim = new DateTime(2027, 6, 30) };
            caucao.Insert();
            var lida = EcrasGestor.Listar<lvProdutoCaucao>(() => lvProdutoCaucao.ShowAll()).Cast<ProdutoCaucao>().Single(c => c.ID == caucao.ID);
            Assert.Equal("Cacifo", lida.ProdutoNome);
        }
    }
}
