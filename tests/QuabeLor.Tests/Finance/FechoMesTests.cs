/*
 * Checks that closing a month adds up each account's movements for that month and its running
 * totals, that a month can't be closed twice, and that the closings and the accounting series to
 * skip appear in their list screens. Each test creates its own rows in the database, then reads
 * them back through the business lists or a list control shown on a form.
 */
using System;
using System.Linq;
using QuabeLor.Business.ContabilidadeSerieParaIgnorars;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.FechoDeMes;
using QuabeLor.Business.Planos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Finance
{
    /// <summary>
    /// Month closing (J281) and the accounting series to skip (J282), through their list screens, on MariaDB.
    /// </summary>
    public class FechoMesTests
    {
        /// <summary>
        /// Inserts one current-account movement on the account, with a signed value and a date, and
        /// asserts that the insert gave back a positive id.
        /// </summary>
        private static void Movimento(Plano plano, decimal valor, DateTime data)
        {
            var cc = new PlanoCC(Sige3AppBase.Database) { refPlano = plano.ID, Valor = valor, Data = data, Descricao = "t" };
            Assert.True(cc.Insert() > 0);
        }

        [Fact]
        public void AMonthClosingSumsEachAccountsMonthAndTotalsAndIsListed()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            // A random year from 3000 to 7999 keeps runs from landing on a month that was already
            // closed, because a second closing of the same month is refused.
            var mes = new DateTime(3000 + new Random().Next(5000), 6, 1);
            var plano = new Plano(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 8), Nome = "Conta", Tipo = PlanoTipos.Cliente };
            plano.Insert();
            // Only the middle two movements fall in June. That gives month credit 5 and month
            // debit 2. The movement before June counts only in the running total, so credit is 10
            // + 5 = 15. The one after June is left out.
            Movimento(plano, 10m, mes.AddMonths(-1));
            Movimento(plano, 5m, mes.AddDays(3));
            Movimento(plano, -2m, mes.AddDays(4));
            Movimento(plano, 7m, mes.AddMonths(1));

            var fecho = new FechoMes(database) { Ano = mes.Year, Mes = mes.Month };
            Assert.True(fecho.Processar().Ok);

            FechoMesConta conta = FechoMesContaList.GetByFecho(fecho).Single(c => c.refPlano == plano.ID);
            Assert.Equal(5m, conta.CreditoMes);
            Assert.Equal(2m, conta.DebitoMes);
            Assert.Equal(15m, conta.AcumuladoCredito);
            Assert.Equal(2m, conta.AcumuladoDebito);
            // A second closing of the same year and month must fail.
            Assert.False(new FechoMes(database) { Ano = mes.Year, Mes = mes.Month }.Processar().Ok);

            using (var f = new System.Windows.Forms.Form())
            {
                var lv = new QuabeLor.SIGE3.Gestor.FechoDeMes.lvFechosMes();
                lv.SetListMethod(() => FechoMesList.SelectAll(database));
                f.Controls.Add(lv);
                f.Show();
                FechoMes listado = lv.List.Cast<FechoMes>().Single(x => x.ID == fecho.ID);
                // At least 5 is asserted, not exactly 5, because the closing's month credit also
                // covers other accounts' movements in that month.
                Assert.True(listado.ValorCreditoMes >= 5m);
            }
        }

        [Fact]
        public void TheSeriesToSkipListShowsEachSeriesByItsShortName()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            // The type code "FT" is fixed; only the series code is random.
            var td = new TipoDocumento(database) { Codigo = "FT", Nome = "Factura", Tipo = TiposDocumento.Factura };
            td.Insert();
            var serie = new TipoDocumentoSerie(database) { Codigo = Guid.NewGuid().ToString("N").Substring(0, 6), Nome = "Série", refTipoDocumento = td.ID };
            serie.Insert();
            var ignorar = new ContabilidadeSerieParaIgnorar(database) { refTipoDocumentoSerie = serie.ID };
            ignorar.Insert();

            using (var f = new System.Windows.Forms.Form())
            {
                var lv = new QuabeLor.SIGE3.Gestor.Contabilidade.lvContabilidadeSerieParaIgnorar();
                lv.SetListMethod(() => { var l = new ContabilidadeSerieParaIgnorarList(); l.SelectAll(); return l; });
                f.Controls.Add(lv);
                f.Show();
                // An entry to skip is named by its series code, " - ", and the series name.
                Assert.Equal(serie.Codigo + " - Série", lv.List.Cast<ContabilidadeSerieParaIgnorar>().Single(x => x.ID == ignorar.ID).Nome);
            }
        }
    }
}
