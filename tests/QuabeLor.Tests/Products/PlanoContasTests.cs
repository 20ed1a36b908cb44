/*
 * Runs three checks on the chart of accounts. The first covers an account's movements in a date
 * window, with their running balance, debit and credit. The second covers an account replaced by
 * another, listed with its destination and flagged as replaced. The third covers a code-table
 * entry for an establishment, which shows the establishment's name and stays apart from another
 * table's codes.
 */
using System;
using System.Linq;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Planos;
using QuabeLor.Business.TabelaCodigos;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Products
{
    /// <summary>
    /// Chart of accounts: an account's movements in a period with the running balance, its group, and the code tables.
    /// </summary>
    public class PlanoContasTests
    {
        [Fact]
        public void MovimentosDoPeriodoComSaldoAcumulado()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            // The code is "6" plus eight hex digits, unique per run. The Lançadora type is stored
            // through TipoContaAsInt and read back as TipoConta.
            var plano = new Plano(database) { Codigo = "6" + Guid.NewGuid().ToString("N").Substring(0, 8), Nome = "Caixa", TipoContaAsInt = (int)QuabeLor.Types.Enums.PlanoContaTipos.Lançadora };
            plano.Insert();
            Assert.Equal((int)QuabeLor.Types.Enums.PlanoContaTipos.Lançadora, Plano.GetByID(plano.ID).TipoConta);
            // Movements of 100 ten days ago, -30 two days ago and 5 today.
            foreach (var m in new[] { Tuple.Create(-10, 100m), Tuple.Create(-2, -30m), Tuple.Create(0, 5m) })
                new PlanoCC(database) { refPlano = plano.ID, Data = DateTime.Today.AddDays(m.Item1), Valor = m.Item2, Descricao = "M" }.Insert();

            var l = new PlanoCCList(database);
            // The window from five days ago to tomorrow leaves the 100 out of the list. As the
            // balances show, it still counts toward the running balance: 100 - 30 = 70, then 70 +
            // 5 = 75.
            l.SelectByPlanoPeriodo(plano, DateTime.Today.AddDays(-5), DateTime.Today.AddDays(1));

            Assert.Equal(new[] { -30m, 5m }, l.Select(cc => cc.Valor).ToArray());
            Assert.Equal(new[] { 70m, 75m }, l.Select(cc => cc.Saldo).ToArray());
            // A negative value shows as a debit of its absolute value, and a positive value as a
            // credit.
            Assert.Equal(30m, l[0].Debito);
            Assert.Equal(5m, l[1].Credito);
        }

        [Fact]
        public void ContaSubstituidaListadaComADeDestino()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            string cod = Guid.NewGuid().ToString("N").Substring(0, 6);
            var poc = new Plano(database) { Codigo = "71" + cod, Nome = "Vendas POC" };
            poc.Insert();
            var snc = new Plano(database) { Codigo = "72" + cod, Nome = "Vendas SNC" };
            snc.Insert();
            Assert.False(poc.Substituida);
            // The substitution is recorded after the first check. Substituida then reads true on
            // the same poc object without it being reloaded.
            new QuabeLor.BusinessLayer.Database.SubstituicaoPlano(database) { refPlanoOrigem = poc.ID, refPlanoDestino = snc.ID }.Insert();

            var lv = new QuabeLor.SIGE3.Gestor.Planos.Substituicao.lvSubstituicaoPlanos();
            lv.SetListMethod(() => { var l = new QuabeLor.BusinessLayer.Database.Lists.SubstituicaoPlanoList(); l.SelectAll(); return l; });
            lv.CreateControl();
            lv.Refresh();
            Assert.Contains(lv.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>(),
                r => ((QuabeLor.BusinessLayer.Database.SubstituicaoPlano)r.DataBoundItem).NomeCompletoDestino == snc.CodigoNome);
            Assert.True(poc.Substituida);
            Assert.False(snc.Substituida);
        }

        [Fact]
        public void CodigoDeEstabelecimentoMostraONome()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var database = Sige3AppBase.Database;
            var escola = new Establecimento(database) { Nome = "Escola " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            escola.Insert();
            // NomeTabela names the table the code belongs to, and refID the row in it.
            new TabelaCodigo(database) { NomeTabela = "Establecimento", refID = escola.ID, Codigo = "17" }.Insert();

            TabelaCodigo lido = TabelaCodigoList.GetTabelaCodigo("Establecimento").Single(t => t.refID == escola.ID);
            Assert.Equal(escola.Nome, lido.ParentDisplayName);
            // The same entry must not appear among the Posto table's codes.
            Assert.DoesNotContain(TabelaCodigoList.GetTabelaCodigo("Posto"), t => t.ID == lido.ID);
        }
    }
}
