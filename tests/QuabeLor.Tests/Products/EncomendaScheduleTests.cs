/*
 * Creates a one-month schedule with one product and one escalão price of 12.5. It loads the
 * product through the lvEncomendaScheduleProdutos list control and the price through
 * EncomendaScheduleEscalao_List, and checks that both carry the product's description. The list
 * control is created and refreshed without a form, so its grid is bound to what GetBySchedule
 * returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Encomendas;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Textbook-order schedules (J254): the products of a schedule and their prices per escalão, as their lists load them.
    /// </summary>
    public class EncomendaScheduleTests
    {
        [Fact]
        public void ProdutosDaAgendaEPrecosPorEscalao()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            EncomendaSchedule agenda = GestorEncomendaSchedule.NewEncomendaSchedule();
            agenda.Nome = "Manuais " + Guid.NewGuid().ToString("N").Substring(0, 6);
            agenda.Fim = agenda.Inicio.AddMonths(1);
            // Insert returns a positive value on success.
            Assert.True(agenda.Insert() > 0);
            var manual = new Produto(database) { Codigo = "M" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Manual de Matemática" };
            manual.Insert();
            var linha = new EncomendaScheduleProduto(database) { refEncomendaSchedule = agenda.ID, refProduto = manual.ID };
            linha.Insert();
            // The price row refers only to the schedule product; no escalão row is set on it.
            new EncomendaScheduleEscalao(database) { refEncomendaScheduleProduto = linha.ID, Preco = 12.5m }.Insert();

            var lv = new QuabeLor.SIGE3.Gestor.Books.Schedule.Produtos.lvEncomendaScheduleProdutos();
            lv.SetListMethod(() => EncomendaScheduleProdutoList.GetBySchedule(agenda));
            lv.CreateControl();
            lv.Refresh();
            // Single requires the schedule's one product to be the only row, and DataBoundItem
            // gives back the bound object.
            var lida = (EncomendaScheduleProduto)lv.Grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal("Manual de Matemática", lida.ProdutoNome);

            EncomendaScheduleEscalao preco = EncomendaScheduleEscalao_List.GetByScheduleProduto(lida).Single();
            Assert.Equal(12.5m, preco.Preco);
            Assert.Equal("Manual de Matemática", preco.EncomendaScheduleProdutoNome);
        }
    }
}
