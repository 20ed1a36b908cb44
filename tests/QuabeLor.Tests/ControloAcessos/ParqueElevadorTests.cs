using System;
using System.Linq;
using QuabeLor.Business.Acessos;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.SIGE3.Gestor.Acessos.AcessoElevador;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.ControloAcessos
{
    /// <summary>
    /// The car-park screen lists the entries of a period still without exit; the lift list of an access point
    /// holds only that point's lifts.
    /// </summary>
    public class ParqueElevadorTests
    {
        [Fact]
        public void ParqueMostraSoEntradasDoPeriodoPorSair()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var inicio = new DateTime(2091, 3, 1);
            var porSair = new AcessoParque(database) { Entrada = inicio.AddHours(9) };
            var saiu = new AcessoParque(database) { Entrada = inicio.AddHours(10), Saida = inicio.AddHours(12) };
            var antes = new AcessoParque(database) { Entrada = inicio.AddDays(-3) };
            Assert.True(porSair.Insert() > 0 && saiu.Insert() > 0 && antes.Insert() > 0);

            var list = new AcessoParqueList(database);
            list.SelectEntreDatasPorSair(inicio, inicio.AddDays(7));
            Assert.Equal(new[] { porSair.ID }, list.Select(a => a.ID).ToArray());

            porSair.Purge(); saiu.Purge(); antes.Purge();
        }

        [Fact]
        public void ElevadoresDoPontoDeAcesso()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            var ponto = new AcessoPonto(database) { Nome = "Torre " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            var outro = new AcessoPonto(database) { Nome = ponto.Nome + "b" };
            Assert.True(ponto.Insert() > 0 && outro.Insert() > 0);
            var e1 = new AcessoPontoElevador(database) { Nome = "Elevador A", refAcessoPonto = ponto.ID, NumeroPisos = 5 };
            var e2 = new AcessoPontoElevador(database) { Nome = "Elevador B", refAcessoPonto = outro.ID, NumeroPisos = 3 };
            Assert.True(e1.Insert() > 0 && e2.Insert() > 0);

            var lv = new lvAcessoPontoElevador();
            lv.SetListMethod(() => AcessoPontoElevadorList.GetByPonto(ponto));
            lv.Refresh();
            Assert.Equal(new[] { "Elevador A" }, lv.List.Cast<AcessoPontoElevador>().Select(e => e.Nome).ToArray());

            e1.Purge(); e2.Purge(); ponto.Purge(); outro.Purge();
        }
    }
}
