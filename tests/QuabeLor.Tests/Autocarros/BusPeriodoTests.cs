/*
 * Tests a bus period's sale rules on a row written to MariaDB and read back, at both edges of its
 * sale dates, one day outside each edge and after it is made inactive. It also checks that a pass
 * product on sale, with no restrictions, passes CanBuyBilhete.
 */
using System;
using QuabeLor.Business.Autocarros;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Autocarros
{
    /// <summary>
    /// A pass period read back from MariaDB: a pass is sold in its sale dates and refused outside them or when the
    /// period is inactive.
    /// </summary>
    public class BusPeriodoTests
    {
        [Fact]
        public void PassIsValidInItsPeriodAndRefusedOutsideIt()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var periodo = new BusPeriodo(database)
            {
                Nome = "P" + Guid.NewGuid().ToString("N").Substring(0, 8), Activo = true,
                Inicio = new DateTime(2026, 9, 1), Fim = new DateTime(2026, 9, 30),
                VendaInicio = new DateTime(2026, 8, 20), VendaFim = new DateTime(2026, 9, 10)
            };
            Assert.True(periodo.Insert() > 0);
            // A separate object, so the rules work from the stored values, not from the ones set
            // in memory.
            var lido = new BusPeriodo(database);
            Assert.True(lido.Select(periodo.ID));
            var regras = lido.GetBusiness();

            // Evening on the first sale day is accepted, as well as midnight.
            Assert.True(regras.CanBuyPeriodo(new DateTime(2026, 8, 20, 18, 0, 0)).IsOk());
            // Midnight on the last sale day, 10 September, is accepted: the end date is inclusive.
            Assert.True(regras.CanBuyPeriodo(new DateTime(2026, 9, 10)).IsOk());
            // One day on either side of the sale dates is refused with ForaDoPeriodoDeVenda.
            Assert.Equal(BusVendaResult.Results.ForaDoPeriodoDeVenda, regras.CanBuyPeriodo(new DateTime(2026, 8, 19)).Result);
            Assert.Equal(BusVendaResult.Results.ForaDoPeriodoDeVenda, regras.CanBuyPeriodo(new DateTime(2026, 9, 11)).Result);
            // The period of use includes its last day, 30 September, and ends before 1 October.
            Assert.True(regras.PeriodoUtilizacao.IsIn(new DateTime(2026, 9, 30)));
            Assert.False(regras.PeriodoUtilizacao.IsIn(new DateTime(2026, 10, 1)));

            // Updated and then selected again, so the inactive flag comes from the database.
            lido.Activo = false;
            Assert.True(lido.Update());
            Assert.True(lido.Select(periodo.ID));
            // 1 September is inside the sale dates, so inactivity is the only reason for the
            // refusal.
            Assert.Equal(BusVendaResult.Results.PeriodoInactivo, lido.GetBusiness().CanBuyPeriodo(new DateTime(2026, 9, 1)).Result);
        }

        /// <summary>A pass on sale whose product has no sale restrictions may be bought.</summary>
        [Fact]
        public void PassWithoutRestrictionsMayBeBought()
        {
            TestApp.Start();
            var passe = new QuabeLor.Business.Produtos.Produto(Sige3AppBase.Database)
            {
                Codigo = "B" + Guid.NewGuid().ToString("N").Substring(0, 8), Descricao = "Passe",
                Tipo = QuabeLor.Business.Produtos.ProdutoTipos.Bus_Passe, PodeVender = true
            };
            Assert.True(passe.Insert() > 0);
            // Purged in finally, so the product row is removed even if the check fails.
            try { Assert.True(passe.GetBusiness().CanBuyBilhete(null, DateTime.Today, 1).IsOk()); }
            finally { passe.Purge(); }
        }
    }
}
