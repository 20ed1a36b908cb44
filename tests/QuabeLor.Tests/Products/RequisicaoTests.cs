/*
 * Creates a request type with three preparation days, one user and one request by that user. It
 * then lists the type's requests through the lvRequisicaoUtilizador list viewer, as the screen
 * does, and checks the user's name, the expected delivery date and delivery.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Requisicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Document requests: the requests of one type listed with their expected delivery date, and delivery.
    /// </summary>
    public class RequisicaoTests
    {
        [Fact]
        public void PedidosDoTipoComDataPrevistaEEntrega()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            var tipo = new Requisicao(database) { Nome = "Certidão " + Guid.NewGuid().ToString("N").Substring(0, 6), Activa = true, DiasDePreparacao = 3, ValidadeInicio = DateTime.Today, ValidadeFim = DateTime.Today.AddYears(1) };
            tipo.Insert();
            var aluno = new Utilizador(database) { Nome = "Aluno " + tipo.Nome };
            aluno.Insert();
            new RequisicaoUtilizador(database) { refRequisicao = tipo.ID, refUtilizador = aluno.ID, DataPedido = new DateTime(2026, 3, 2) }.Insert();

            // The viewer gets its list method and its control before Refresh fills the grid, and
            // the grid's only bound row is read back as the request.
            var lv = new QuabeLor.SIGE3.Gestor.Requisicoes.lvRequisicaoUtilizador();
            lv.SetListMethod(() => RequisicaoUtilizadorList.GetByRequisicao(tipo));
            lv.CreateControl();
            lv.Refresh();
            var pedido = (RequisicaoUtilizador)lv.Grid.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
            Assert.Equal(aluno.Nome, pedido.NomeUtilizador);
            // The expected delivery is three days after the request day, matching DiasDePreparacao
            // 3.
            Assert.Equal(new DateTime(2026, 3, 5), pedido.DataPrevistaEntrega);

            Assert.True(pedido.DarComoEntregue());
            // The request is read again from the database, so the assertion sees the saved Pronta
            // and Entregue flags rather than the in-memory object.
            RequisicaoUtilizador lido = RequisicaoUtilizadorList.GetByRequisicao(tipo).Single();
            Assert.True(lido.Pronta && lido.Entregue);
        }
    }
}
