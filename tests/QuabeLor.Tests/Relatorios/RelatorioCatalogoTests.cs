using System;
using System.Linq;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// The report catalogue's lists (J010, as frmReports loads them): report groups with a report not hidden,
    /// and the main reports of a group for the installation's kind (reports for all kinds always listed), less the hidden ones.
    /// </summary>
    public class RelatorioCatalogoTests
    {
        [Fact]
        public void CatalogueListsVisibleGroupsAndTheInstallationsReports()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var visivel = new GrupoRelatorio(db) { Nome = nome + " a" };
            var escondido = new GrupoRelatorio(db) { Nome = nome + " b" };
            var vazio = new GrupoRelatorio(db) { Nome = nome + " c" };
            Assert.True(visivel.Insert() > 0 && escondido.Insert() > 0 && vazio.Insert() > 0);
            var todos = new Relatorio(db) { Nome = nome + "1", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.All };
            var sige = new Relatorio(db) { Nome = nome + "2", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.Sige };
            var unicard = new Relatorio(db) { Nome = nome + "3", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.Unicard };
            var oculto = new Relatorio(db) { Nome = nome + "4", refGrupoRelatorio = escondido.ID };
            Assert.True(todos.Insert() > 0 && sige.Insert() > 0 && unicard.Insert() > 0 && oculto.Insert() > 0);
            var ocultoNoVisivel = new Relatorio(db) { Nome = nome + "5", refGrupoRelatorio = visivel.ID, TipoRelatorio = FinalRelatorioTipos.All };
            Assert.True(ocultoNoVisivel.Insert() > 0);
            Assert.True(new EscondeRelatorios(db) { refRelatorio = oculto.ID }.Insert() > 0);
            Assert.True(new EscondeRelatorios(db) { refRelatorio = ocultoNoVisivel.ID }.Insert() > 0);

            var grupos = new GrupoRelatorioList(db);
            grupos.SelectRowByVisiveis();
            Assert.Equal(new[] { visivel.ID }, grupos.Where(g => g.Nome.StartsWith(nome)).Select(g => g.ID).ToArray());
            Assert.Equal(visivel.Nome, grupos.First(g => g.ID == visivel.ID).Designacao);

            var lista = new RelatorioList(db);
            lista.SelectRowByGrupoRelatorioNotSub(visivel.ID, (int)FinalRelatorioTipos.Sige);
            Assert.Equal(new[] { todos.ID, sige.ID }, lista.Select(r => r.ID).OrderBy(i => i).ToArray());
            lista.SelectRowByGrupoRelatorioNotSub(visivel.ID, (int)FinalRelatorioTipos.Unicard);
            Assert.Equal(new[] { todos.ID, unicard.ID }, lista.Select(r => r.ID).OrderBy(i => i).ToArray());
        }
    }
}
