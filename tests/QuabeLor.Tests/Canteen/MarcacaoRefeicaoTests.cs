/*
 * Checks a meal booking made by selling a ticket through ProdutoRefeicao.SellTicket: the user's
 * account pays for it and the booking is stored with its quantity, price and history entry. The
 * sale needs a FaturaSimplificada series, a plan with 10 loaded that is linked to the user's
 * account, a canteen, a period and a product of 2.50. The second test drives the change-date
 * dialog and checks that confirming it untouched returns the date it was opened with.
 */
using System;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.SIGE3.Gestor.Utilizadores.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// Meal marking of a user (J159): the booking dialog's sale charges the user's account and the booking is read
    /// back from MariaDB with its history entry.
    /// </summary>
    public class MarcacaoRefeicaoTests
    {
        [Fact]
        public void MarcarRefeicaoDebitaAContaEGravaAMarcacao()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string n = Guid.NewGuid().ToString("N").Substring(0, 6);
            // The ticket is sold as a FaturaSimplificada, through the series of this type created
            // below.
            var td = new TipoDocumento(db) { Codigo = "FS", Nome = "Venda", Tipo = TiposDocumento.FaturaSimplificada };
            td.Insert();
            var serie = new TipoDocumentoSerie(db) { Codigo = n, Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            var aluno = new Utilizador(db) { Nome = "Aluno " + n };
            aluno.Insert();
            var plano = new Plano(db) { Codigo = "2113" + n, Nome = "Conta de " + aluno.Nome };
            plano.Insert();
            // 10 is loaded before the sale so there is enough to pay 2 × 2.50.
            plano.Movimentar(10m, "Carregamento", 0);
            // The account links the user to the plan; the sale reaches it through the Conta of the
            // re-read user.
            new UtilizadorConta(db) { refUtilizador = aluno.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert();
            var cantina = new Refeitorio(db) { Nome = "Cantina " + n };
            cantina.Insert();
            var almoco = new Periodo(db) { Nome = "Almoço " + n };
            almoco.Insert();
            var prato = new Produto(db) { Codigo = "R" + n, Descricao = "Almoço", PrecoBase = 2.50m, IvaIncluido = true };
            prato.Insert();
            var refeitorios = new RefeitorioList(db) { cantina };
            // Tomorrow, so the meal date lies ahead of Sige3AppBase.Now.
            DateTime dia = Sige3AppBase.Now.Date.AddDays(1);

            // The fifth argument, 2, is the number of meals sold in this one sale.
            var venda = new ProdutoRefeicao(dia, refeitorios, almoco, prato, null, null, 0)
                .SellTicket(true, serie, Utilizador.GetByID(aluno.ID).Conta, refeitorios, 2, true, false, true, null, null, null, false, null);

            // The sale's error message is shown if the assertion fails.
            Assert.True(venda.IsOk(), venda.GetErrorMsg());
            // The user is re-read by ID, so the booking comes from the database.
            var marcada = Assert.Single(Utilizador.GetByID(aluno.ID).Refeicoes.GetRefeicoes());
            Assert.Equal(dia, marcada.DataRefeicao);
            Assert.Equal(cantina.ID, marcada.refRefeitorio);
            // Saldo is the 2 meals still to be eaten, and CustoRefeicao is the price of one.
            Assert.Equal(2, marcada.Saldo);
            Assert.Equal(2.50m, marcada.CustoRefeicao);
            // The history entry records the quantity 2 of this sale.
            Assert.Equal(2, marcada.GetMarcacao().Quant);
            // 10 - 2 × 2.50 = 5.
            Assert.Equal(5m, Plano.GetByID(plano.ID).Saldo);
            // The booking is found again by user, period and day.
            Assert.Single(RefeicaoList.GetForMarcarAnular(aluno.ID, almoco.ID, dia));
        }

        /// <summary>J159: a booking's Alterar Data opens on the booking's date, so its OK alone keeps that date.</summary>
        [Fact]
        public void AlterarDataAbreNaDataDaMarcacao()
        {
            TestApp.Start();
            // lida starts at MinValue, so a Run that never returned would fail the assertion.
            DateTime dia = Sige3AppBase.Now.Date.AddDays(3), lida = DateTime.MinValue;
            // The callback only sets OK, leaving the picker at the value the dialog opened with.
            QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.NoEcra<frmAlterarData>(() => lida = frmAlterarData.Run(dia), f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
            // Only the date part is compared, so any time of day that Run returns doesn't matter.
            Assert.Equal(dia, lida.Date);
        }
    }
}
