/*
 * Checks the meal sales map that VendasRefeicaoPostoList builds from a list of workstations and a
 * date period. The first test writes documents straight to the database and works out the expected
 * sums from their prices. The second produces its documents through the Gestor's own selling and
 * cancelling paths. Both create rows with names unique to the run, because the database is shared
 * and not cleared between tests. The second test changes the session's workstation while it sells.
 * It puts the old one back in a finally block, so later tests in the same non-parallel collection
 * do not run as that workstation.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.TipoDocumentoSeriePostoAplicacaos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.SIGE3.Reports.Refeicoes.MapaVendas;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Gestor;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Types.Enums;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J046: the meal sales map (#1705) of a workstation reads the meal lines of its documents from MariaDB, per day:
    /// sales add to the total, cancellations are taken off it, other products are left out.
    /// </summary>
    [Collection("Sem paralelo")]
    public class MapaVendaRefeicoesTests
    {
        [Fact]
        public void MealSalesOfAWorkstationArePerDayWithCancellationsTakenOff()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A random suffix keeps this run's workstation and products apart from rows left by
            // earlier runs.
            string nome = "MV" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var posto = new Posto(db) { Nome = nome, IP = "127.0.0.9" };
            var almoco = new Produto(db) { Descricao = "Almoço " + nome, Tipo = ProdutoTipos.Refeicao };
            var agua = new Produto(db) { Descricao = "Água " + nome, Tipo = ProdutoTipos.Produto };
            Assert.True(posto.Insert() > 0 && almoco.Insert() > 0 && agua.Insert() > 0);
            // A fixed past day, so the period holds only the documents made below.
            DateTime dia = new DateTime(2001, 3, 5);
            // Inserts a document for the test workstation with one line of p, priced with VAT
            // included; extorno true makes it a cancellation document.
            Documento Doc(DateTime data, bool extorno, Produto p, double quant, decimal preco)
            {
                var d = new Documento(db) { Data = data, refPosto = posto.ID, Extorno = extorno };
                Assert.True(d.Insert() > 0);
                Assert.True(new DocumentoLinha(db) { refDocumento = d.ID, refProduto = p.ID, Quant = quant, PrecoUnitario = preco, IvaIncluido = true, Unidade = "UN" }.Insert() > 0);
                return d;
            }
            // 3 lunches at 2.50 on the first day, a 7.50 sale.
            Doc(dia.AddHours(12), false, almoco, 3, 2.5m);
            // The water is not a meal product, so its 1.00 must not reach any sum.
            Doc(dia.AddHours(13), false, agua, 1, 1m);
            // Cancels one lunch on the same day: 1 × 2.50 = 2.50 off.
            Doc(dia.AddHours(14), true, almoco, 1, 2.5m);
            // Next day: 2 × 2.50 = 5.00, so Vendas is 7.50 + 5.00 = 12.50 and Total is 12.50 −
            // 2.50 = 10.00.
            Doc(dia.AddDays(1).AddHours(12), false, almoco, 2, 2.5m);

            var postos = new PostoList(db) { posto };
            // The period runs from the first day to the next, so both days fall inside it.
            var mapa = new VendasRefeicaoPostoList(postos, new DatePeriod(dia, dia.AddDays(1)));

            // One workstation in, so exactly one per-workstation list comes out.
            VendasRefeicaoList doPosto = Assert.Single(mapa);
            Assert.Equal(nome, doPosto.PostoNome);
            // Count 2 matches the two days that had meal sales.
            Assert.Equal(2, doPosto.Count);
            Assert.Equal(12.5m, doPosto.Vendas);
            Assert.Equal(2.5m, doPosto.Anulacoes);
            Assert.Equal(10m, doPosto.Total);
        }

        /// <summary>J046: meals sold in the Gestor (a user's Refeicoes > Marcar) are on the map of the workstation that sold them,
        /// and one cancelled with refund from the meal agenda (J257) is there as a cancellation.</summary>
        [Fact]
        public void MealsSoldAreOnTheMapOfTheirWorkstation()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string n = "MV" + Guid.NewGuid().ToString("N").Substring(0, 6);
            var posto = new Posto(db) { Nome = n, IP = "127.0.0.9" };
            // The document type and series used to issue the tickets.
            var td = new TipoDocumento(db) { Codigo = "FS", Nome = "Venda", Tipo = TiposDocumento.FaturaSimplificada };
            var aluno = new Utilizador(db) { Nome = "Aluno " + n };
            var plano = new Plano(db) { Codigo = "2113" + n, Nome = "Conta de " + aluno.Nome };
            var cantina = new Refeitorio(db) { Nome = "Cantina " + n };
            var almoco = new Periodo(db) { Nome = "Almoço " + n };
            var prato = new Produto(db) { Codigo = n, Descricao = "Almoço", Tipo = ProdutoTipos.Refeicao, PrecoBase = 2.50m, IvaIncluido = true };
            Assert.True(posto.Insert() > 0 && td.Insert() > 0 && aluno.Insert() > 0 && plano.Insert() > 0 && cantina.Insert() > 0 && almoco.Insert() > 0 && prato.Insert() > 0);
            var serie = new TipoDocumentoSerie(db) { Codigo = n, Nome = "Série", refTipoDocumento = td.ID };
            Assert.True(serie.Insert() > 0 && new UtilizadorConta(db) { refUtilizador = aluno.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert() > 0);
            // Lets the series issue credit notes from a date well before today, so the
            // cancellation below can refund. Its insert result is not checked.
            new TipoDocumentoSeriePostoAplicacao(db) { Tipo = TipoConfiguracaoSerie.NotaCredito, Data = new DateTime(2000, 1, 1), refTipoDocumentoSerie = serie.ID }.Insert();
            var refeitorios = new RefeitorioList(db) { cantina };
            DateTime hoje = Sige3AppBase.Now.Date;
            // MudarPosto replaces the session's computer, which is restored from this value in the
            // finally block.
            var antes = Sige3AppBase.Info.Computer;
            try
            {
                Sige3AppBase.MudarPosto(posto);
                // Two tickets for tomorrow's lunch at 2.50 each, charged to the student's account;
                // IsOk must hold for each one.
                for (int i = 0; i < 2; i++)
                    Assert.True(new ProdutoRefeicao(hoje.AddDays(1), refeitorios, almoco, prato, null, null, 0)
                        .SellTicket(true, serie, Utilizador.GetByID(aluno.ID).Conta, refeitorios, 1, false, false, true, null, null, null, false, null).IsOk());
                // The agenda for tomorrow's lunch in this canteen lists the meals just sold; the
                // first one is cancelled with a refund.
                var agenda = new RefeicaoAgenda(db) { refCantina = cantina.ID, refPeriodo = almoco.ID, refProduto = prato.ID, Inicio = hoje.AddDays(1), Fim = hoje.AddDays(1) };
                Refeicao r = agenda.ListaRefeicoes[0];
                Assert.True(GestorRefeicoes.Anula(true, r.Utilizador, r, 1).IsOk());
            }
            finally
            {
                Sige3AppBase.Info.Computer = antes;
            }

            // The period is today alone: the tickets were sold today, even though the meals are
            // for tomorrow.
            VendasRefeicaoList doPosto = Assert.Single(new VendasRefeicaoPostoList(new PostoList(db) { posto }, new DatePeriod(hoje, hoje)));
            // Numero is 3, against two tickets sold and one cancelled.
            Assert.Equal(3, doPosto.Numero);
            // Vendas is 2 × 2.50 = 5; the refund takes 2.50 off, leaving a Total of 2.50.
            Assert.Equal(5m, doPosto.Vendas);
            Assert.Equal(2.5m, doPosto.Anulacoes);
            Assert.Equal(2.5m, doPosto.Total);
        }
    }
}
