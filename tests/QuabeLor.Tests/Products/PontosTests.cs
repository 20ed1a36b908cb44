/*
 * Each test builds a user with its own account, a Plano linked through a UtilizadorConta of type
 * Normal, and adds points movements. The first test checks the user's history list and the total
 * given by GetListarPontos. The second converts 20 of 50 points at a factor of 0.1 and checks the
 * account balance and the points left. The third checks that conversion fails without an account
 * or with zero points, leaving the balance at zero.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Planos;
using QuabeLor.Business.Pontos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Contas;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Loyalty points (J252): the history list of a user and the conversion of points into account balance.
    /// </summary>
    public class PontosTests
    {
        /// <summary>
        /// Returns the user and, through the out parameter, its account plan. The plan's code is
        /// "2118" plus eight hex digits, unique per run.
        /// </summary>
        private static Utilizador NovoUtilizadorComConta(out Plano plano)
        {
            var database = Sige3AppBase.Database;
            string cod = Guid.NewGuid().ToString("N").Substring(0, 8);
            var u = new Utilizador(database) { Nome = "Pontos " + cod };
            u.Insert();
            plano = new Plano(database) { Codigo = "2118" + cod, Nome = "Conta " + cod };
            plano.Insert();
            new UtilizadorConta(database) { refUtilizador = u.ID, refPlano = plano.ID, Tipo = ContaTipos.Normal }.Insert();
            return u;
        }

        private static void Movimento(Utilizador u, int pontos)
        {
            // Each call inserts one movement dated now with the given points, and Insert must
            // return a positive value.
            Assert.True(new PontosUtilizador(Sige3AppBase.Database) { refUtilizador = u.ID, Data = DateTime.Now, Pontos = pontos, Descricao = "Compra" }.Insert() > 0);
        }

        [Fact]
        public void HistoricoDoUtilizadorEOSaldoNaListaDePontos()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            Plano plano;
            Utilizador u = NovoUtilizadorComConta(out plano);
            Movimento(u, 30);
            Movimento(u, 12);

            var lv = new QuabeLor.SIGE3.Gestor.Pontos.Historico.lvPontosHistorico();
            lv.SetListMethod(() => { var l = new PontosUtilizadorList(); l.SelectByUtilizador(u); return l; });
            lv.CreateControl();
            lv.Refresh();
            // Two movements must give two history rows, each carrying the user's name.
            Assert.Equal(2, lv.Grid.Rows.Count);
            Assert.All(lv.Grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(u.Nome, ((PontosUtilizador)r.DataBoundItem).UtilizadorNome));

            PontosUtilizador saldo = PontosUtilizadorList.GetListarPontos().Single(p => p.refUtilizador == u.ID);
            // GetListarPontos gives one row per user holding the sum of its movements: 30 + 12 =
            // 42.
            Assert.Equal(42, saldo.Pontos);
        }

        [Fact]
        public void ConverterPontosCreditaAContaEGastaOsPontos()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            Plano plano;
            Utilizador u = NovoUtilizadorComConta(out plano);
            Movimento(u, 50);
            // FactorPontos is a global parameter, so it is saved here and restored in finally for
            // other tests.
            decimal factor = MioApplication.SIGE.Gestor.Params.FactorPontos;
            try
            {
                MioApplication.SIGE.Gestor.Params.FactorPontos = 0.1m;
                PontosUtilizador saldo = PontosUtilizadorList.GetListarPontos().Single(p => p.refUtilizador == u.ID);
                // Setting Pontos on the listed row before Converter makes only 20 of the 50 points
                // convert.
                saldo.Pontos = 20;
                Assert.True(saldo.Converter(true).IsOk());
            }
            finally
            {
                MioApplication.SIGE.Gestor.Params.FactorPontos = factor;
            }
            // 20 points × 0.1 credits 2 to the account, and 50 - 20 = 30 points remain.
            Assert.Equal(2m, Plano.GetByID(plano.ID).Saldo);
            Assert.Equal(30, PontosUtilizadorList.GetListarPontos().Single(p => p.refUtilizador == u.ID).Pontos);
        }

        [Fact]
        public void SemPontosOuSemContaNaoConverte()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var semConta = new Utilizador(Sige3AppBase.Database) { Nome = "Sem conta" };
            semConta.Insert();
            // This user has no UtilizadorConta, so there is no account to credit.
            var pu = new PontosUtilizador(Sige3AppBase.Database) { refUtilizador = semConta.ID, Pontos = 10 };
            Assert.False(pu.Converter(false).IsOk());

            Plano plano;
            Utilizador u = NovoUtilizadorComConta(out plano);
            // With an account but zero points, conversion must also fail and the balance must stay
            // at 0.
            Assert.False(new PontosUtilizador(Sige3AppBase.Database) { refUtilizador = u.ID, Pontos = 0 }.Converter(true).IsOk());
            Assert.Equal(0m, Plano.GetByID(plano.ID).Saldo);
        }
    }
}
