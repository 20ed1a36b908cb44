/*
 * Exercises meal cancellation through GestorRefeicoes.Anula and the cancellation form, always
 * against a booking of 3 meals with 1 already eaten, which leaves 2 that can be cancelled. The
 * first test walks that count down from 2 to 0 through the single-booking and list overloads, and
 * re-reads the rows between steps. The second drives frmCancelamentoRefeicao from its menu entry
 * and reads the message it shows. The third sells two paid tickets, cancels them from a meal
 * agenda and checks that the account balance returns to what it was before the sales.
 */
using System;
using System.Reflection;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Gestor;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Refeicoes.CancelamentoRefeicao;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Types.Enums;
using QuabeLor.Types.Enums2;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// J257/J261: cancelling booked meals takes only what is neither consumed nor cancelled yet.
    /// </summary>
    public class AnulacaoRefeicoesTests
    {
        [Fact]
        public void OnlyMealsNeitherConsumedNorCancelledCanBeCancelled()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var aluno = new Utilizador(db) { Nome = "Aluno " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(aluno.Insert() > 0);
            // 3 booked and 1 consumed leave 2 that can be cancelled; every later count in this
            // test follows from that 2.
            var marcada = new Refeicao(db) { refUtilizador = aluno.ID, Data = new DateTime(2031, 4, 7, 12, 0, 0), refPeriodo = 2, refProduto = 3, RefeicoesMarcadas = 3, RefeicoesConsumidas = 1 };
            Assert.True(marcada.Insert() > 0);

            // Asking for 3 when only 2 are left is refused with MarcacoesInsuficientes, and
            // nothing is cancelled.
            Assert.Equal(RefeicaoAnulacaoResult.Results.MarcacoesInsuficientes, GestorRefeicoes.Anula(true, aluno, marcada, 3).Result);
            // This cancels 1 of the 2, leaving 3 - 1 consumed - 1 cancelled = 1.
            Assert.True(GestorRefeicoes.Anula(true, aluno, marcada, 1).IsOk());
            // A null user is refused before anything changes; the re-read below still shows only 1
            // cancelled.
            Assert.Equal(RefeicaoAnulacaoResult.Results.UtilizadorNull, GestorRefeicoes.Anula(true, null, marcada, 1).Result);

            // A new list read by user shows the stored counts, not those on the in-memory booking.
            var lista = new RefeicaoList(db);
            lista.SelectByUtilizador(aluno.ID);
            Assert.Equal(1, Assert.Single(lista).RefeicoesAnuladas);
            // The list overload takes the one meal still left, so RefeicoesAnuladas goes from 1 to
            // 2.
            Assert.True(GestorRefeicoes.Anula(false, aluno, lista).IsOk());
            // With 3 booked, 1 eaten and 2 cancelled, nothing is left, so even 1 more is refused,
            // this time with the singular MarcacaoInsuficiente.
            Assert.Equal(RefeicaoAnulacaoResult.Results.MarcacaoInsuficiente, GestorRefeicoes.Anula(true, aluno, lista[0], 1).Result);
            lista = new RefeicaoList(db);
            lista.SelectByUtilizador(aluno.ID);
            Assert.Equal(2, lista[0].RefeicoesAnuladas);
        }

        /// <summary>J261: the serial cancellation reports the meals it cancelled: a booking of 3 with 1 eaten, 2.</summary>
        [Fact]
        public void SerialCancellationReportsTheMealsCancelled()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var aluno = new Utilizador(db) { Nome = "Aluno " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(aluno.Insert() > 0);
            // Same shape as the first test, 3 booked and 1 eaten, on another day, so 2 remain for
            // the form to cancel.
            var marcada = new Refeicao(db) { refUtilizador = aluno.ID, Data = new DateTime(2031, 4, 8, 12, 0, 0), refPeriodo = 2, refProduto = 3, RefeicoesMarcadas = 3, RefeicoesConsumidas = 1 };
            Assert.True(marcada.Insert() > 0);
            string resultado = null;
            // The form is opened through its Gestor menu entry's Run, as the menu would open it,
            // and acted on in the callback once it is on screen.
            TestApp.ComJanelas(() => QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.NoEcra<frmCancelamentoRefeicao>(() => MenuGestor.GetEntrada("~Refeicoes.CancelamentoRefeicao.frmCancelamentoRefeicao.Run").Invoke(null, null), f =>
            {
                // Setting the private lista field by reflection makes the form work on this
                // booking alone instead of a search result.
                typeof(frmCancelamentoRefeicao).GetField("lista", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, new RefeicaoList(db) { marcada });
                // LoadGrid has to run before Desmarcar so that the grid holds the booking to
                // cancel.
                QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Chamar(f, "LoadGrid");
                QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Chamar(f, "Desmarcar");
                // The result label's text is captured inside the callback, while the form is still
                // open.
                resultado = QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.Campo<System.Windows.Forms.Control>(f, "miolbPAResultado").Text;
            }));
            // The message starts with ForamAnuladas followed by " 2 ", the 3 booked minus the 1
            // eaten.
            Assert.StartsWith(QuabeLor.Strings.MioResources.ForamAnuladas + " 2 ", resultado);
        }

        /// <summary>J257: the meal agenda's Anular on two paid bookings gives each one's price back to the account, and
        /// leaves nothing of them to cancel.</summary>
        [Fact]
        public void CancellingPaidBookingsFromTheAgendaRefundsThem()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The sale needs a FaturaSimplificada document type, a series of it, a plan linked to
            // the user's account, and a canteen, period and product of 2.50 with VAT included.
            var td = new TipoDocumento(db) { Codigo = "FS", Nome = "Venda", Tipo = TiposDocumento.FaturaSimplificada };
            var aluno = new Utilizador(db) { Nome = "Aluno " + n };
            var plano = new Plano(db) { Codigo = "2113" + n, Nome = "Conta de " + aluno.Nome };
            var cantina = new Refeitorio(db) { Nome = "Cantina " + n };
            var almoco = new Periodo(db) { Nome = "Almoço " + n };
            var prato = new Produto(db) { Codigo = "R" + n, Descricao = "Almoço", PrecoBase = 2.50m, IvaIncluido = true };
            Assert.True(td.Insert() > 0 && aluno.Insert() > 0 && plano.Insert() > 0 && cantina.Insert() > 0 && almoco.Insert() > 0 && prato.Insert() > 0);
            var serie = new TipoDocumentoSerie(db) { Codigo = n, Nome = "Série", refTipoDocumento = td.ID };
            Assert.True(serie.Insert() > 0 && new UtilizadorConta(db) { refUtilizador = aluno.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert() > 0);
            // The series is also configured as NotaCredito, which the refunds on cancellation
            // depend on here.
            new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.NotaCredito, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID }.Insert();
            // The account starts at 10; two sales of 2.50 take it to 5, and two refunds must bring
            // it back to 10.
            plano.Movimentar(10m, "Carregamento", 0);
            var refeitorios = new RefeitorioList(db) { cantina };
            // Tomorrow, so the meal date lies ahead of Sige3AppBase.Now.
            DateTime dia = Sige3AppBase.Now.Date.AddDays(1);
            // Two separate sales of quantity 1 create two bookings, each carrying its own price to
            // refund.
            for (int i = 0; i < 2; i++)
                Assert.True(new ProdutoRefeicao(dia, refeitorios, almoco, prato, null, null, 0)
                    .SellTicket(true, serie, Utilizador.GetByID(aluno.ID).Conta, refeitorios, 1, true, false, true, null, null, null, false, null).IsOk());
            // The agenda is never inserted; it only filters the bookings by canteen, period,
            // product and the single day, and here finds the 2 just sold.
            var agenda = new RefeicaoAgenda(db) { refCantina = cantina.ID, refPeriodo = almoco.ID, refProduto = prato.ID, Inicio = dia, Fim = dia };
            Assert.Equal(2, agenda.ListaRefeicoes.Count);

            foreach (Refeicao r in agenda.ListaRefeicoes)
                Assert.True(GestorRefeicoes.Anula(true, r.Utilizador, r, 1).IsOk());

            // 10 - 2 × 2.50 + 2 × 2.50 = 10, proving both prices were given back.
            Assert.Equal(10m, Plano.GetByID(plano.ID).Saldo);
            // The refresh re-reads the bookings, so Saldo reflects the cancellations rather than
            // the state at the first read.
            agenda.ListaRefeicoesRefresh();
            Assert.All(agenda.ListaRefeicoes, r => Assert.Equal(0, r.Saldo));
            // With nothing left on the booking, a further cancellation of 1 is refused.
            Assert.Equal(RefeicaoAnulacaoResult.Results.MarcacaoInsuficiente, GestorRefeicoes.Anula(true, aluno, agenda.ListaRefeicoes[0], 1).Result);
        }
    }
}
