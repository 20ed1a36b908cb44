/*
 * Round-trips a report definition through the database: a report group, a report, a sub-report,
 * two levels and three fields are inserted, the report is read back by ID, and the test checks how
 * levels, fields and drawings are exposed. It then deletes a field, moves a level down, and purges
 * every record. Each record takes its parent's ID after that parent's Insert, so the inserts must
 * run in this order. Names carry a random suffix so repeated runs against the same database do not
 * collide.
 */
using System;
using System.Linq;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// A stored report definition (report group, report, its groups/levels and their fields) loaded back from MariaDB.
    /// </summary>
    public class RelatorioTests
    {
        [Fact]
        public void ReportDefinitionIsLoadedWithItsGroupsAndFields()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            // Eight hex characters of a fresh GUID make every name in this run unique.
            string nome = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);

            var pasta = new GrupoRelatorio(database) { Nome = nome + " pasta" };
            Assert.True(pasta.Insert() > 0);
            var rel = new Relatorio(database) { Nome = nome, NumeroRelatorio = 7, refGrupoRelatorio = pasta.ID, Tipo = RelatorioTipos.Quadros };
            Assert.True(rel.Insert() > 0);
            var sub = new Relatorio(database) { Nome = nome + " sub", refGrupoRelatorio = pasta.ID, refRelatorioPai = rel.ID };
            Assert.True(sub.Insert() > 0);
            // Level 2 is inserted before level 1, so g2 gets the earlier ID. The order asserted on
            // Grupos therefore follows the level and not the insert order.
            var g2 = new Grupo(database) { refRelatorio = rel.ID, Nivel = 2, TipoGrupo = GrupoTipos.Listagem_com_agrupamento };
            var g1 = new Grupo(database) { refRelatorio = rel.ID, Nivel = 1, TipoGrupo = GrupoTipos.Agrupamento_com_cabeçalho };
            Assert.True(g2.Insert() > 0 && g1.Insert() > 0);
            // The key field is left without Visivel. ListaTotal below includes it, while
            // ListaCampos and SelectChaveByrefGrupo separate it from the other two fields.
            var chave = new Campo(database) { refGrupo = g1.ID, Designacao = "Turma", Chave = true, Ordem = 0 };
            var campo = new Campo(database) { refGrupo = g1.ID, Designacao = "Nome", Ordem = 1, Visivel = true };
            // Only this field sets refFontLinha, and it is the only one SelectListaByRelatorioID
            // is expected to return for the report.
            var linha = new Campo(database) { refGrupo = g1.ID, Designacao = "Saldo", Ordem = 2, refFontLinha = 9, Visivel = true };
            Assert.True(chave.Insert() > 0 && campo.Insert() > 0 && linha.Insert() > 0);

            Relatorio lido = Relatorio.GetByID(database, rel.ID);
            Assert.Equal(RelatorioTipos.Quadros, lido.Tipo);
            Assert.Equal(pasta.Nome, lido.GrupoRelatorioNome);
            Assert.Equal(new[] { g1.ID, g2.ID }, lido.Grupos.Select(g => g.ID).ToArray());
            // NivelMax is the highest level among the two groups, 2. GetNextLevel gives the level
            // after it, 3.
            Assert.Equal(2, lido.NivelMax);
            Assert.Equal(3, GrupoList.GetNextLevel(lido));
            // The sub-report is found through its refRelatorioPai pointing at rel.
            Assert.Equal(new[] { sub.ID }, lido.SubRelatorios.Select(r => r.ID).ToArray());
            var porPasta = new RelatorioList(database);
            // The folder holds both rel and sub, but the NotSub query must return only rel. The
            // second argument is the enum value cast to int.
            porPasta.SelectRowByGrupoRelatorioNotSub(pasta.ID, (int)FinalRelatorioTipos.Sige);
            Assert.Equal(new[] { rel.ID }, porPasta.Select(r => r.ID).ToArray());

            Grupo primeiro = lido.Grupos.getGroupByNivel(1);
            Assert.Equal(GrupoTipos.Agrupamento_com_cabeçalho, primeiro.TipoGrupo);
            Assert.Equal(new[] { "Turma", "Nome", "Saldo" }, primeiro.ListaTotal.Select(c => c.Designacao).ToArray());
            Assert.Equal(new[] { "Nome", "Saldo" }, primeiro.ListaCampos.Select(c => c.Designacao).ToArray());
            var chaves = new CampoList(database);
            chaves.SelectChaveByrefGrupo(g1.ID);
            Assert.Equal(new[] { "Turma" }, chaves.Select(c => c.Designacao).ToArray());
            Assert.Equal(new[] { "Saldo" }, CampoList.SelectListaByRelatorioID(database, rel.ID).Select(c => c.Designacao).ToArray());

            // a drawn element shown in the second level
            var caixa = new Desenho(database) { refRelatorio = rel.ID, Tipo = DesenhoTipos.Espacamento, refID = 5 };
            Assert.True(caixa.Insert() > 0);
            var liga = new DesenhoGrupo(database) { refDesenhoID = caixa.ID, refGrupoID = g2.ID };
            Assert.True(liga.Insert() > 0);
            var desenhos = new DesenhoList(database);
            desenhos.SelectbyRelatorio(lido);
            // The drawing is found by its type together with the refID it was given, 5.
            Desenho desenho = desenhos.GetByTipoID(DesenhoTipos.Espacamento, 5);
            Assert.Equal(new[] { g2.ID }, desenho.Grupos.Select(g => g.ID).ToArray());
            // The drawing has no level of its own. It reports 2, the level of the one group it is
            // linked to through DesenhoGrupo.
            Assert.Equal(2, desenho.GetNivel());
            Assert.Equal(0, desenho.DesenhoGrupos.IndexOfGrupo(g2.ID));

            // a field deleted closes the gap in the order; a group moved down swaps levels with the next one
            Assert.True(campo.Delete());
            // The fields start with orders 0, 1 and 2. Removing order 1 and then calling
            // CalculaNovoNivel on the removed field moves Saldo from 2 down to 1.
            campo.CalculaNovoNivel();
            Assert.Equal(1, Campo.GetByID(database, linha.ID).Ordem);
            // g1 at level 1 swaps with g2, so a fresh read lists g2 first.
            Assert.True(primeiro.OrdenarParaBaixo());
            Assert.Equal(new[] { g2.ID, g1.ID }, Relatorio.GetByID(database, rel.ID).Grupos.Select(g => g.ID).ToArray());
            // Read again from the database, g1 is now at the last level, so OrdenarParaBaixo has
            // nothing to swap with and returns false.
            Assert.False(Grupo.GetByID(database, g1.ID).OrdenarParaBaixo());

            // Purge runs from the link records up to the folder, the reverse of the order they
            // were inserted in.
            liga.Purge(); caixa.Purge();
            foreach (var c in new[] { chave, campo, linha }) c.Purge();
            g1.Purge(); g2.Purge(); sub.Purge(); rel.Purge(); pasta.Purge();
        }
    }
}
