/*
 * Stores a report's side data in the database and reads it back: filter groups and the query's
 * filters, signature blocks, client versions and the screens the report is offered on. Each test
 * names its rows with a fresh random prefix so it can pick out its own rows among those left by
 * earlier runs. Most checks go through Relatorio.GetByID or the list classes. Two tests also drive
 * screens (the signature record, the contexts list and its new-item form) through helper methods
 * and then check what was saved.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.RelatorioContextos;
using QuabeLor.Business.RelatorioLocals;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Assinaturas;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Business.Relatorios.RelatoriosCliente;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Reports.Contexto;
using QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// What a stored report offers besides its drawing: filter groups (J026, J021), the filters its query asks for,
    /// signature blocks (J022), the clients it is made for (J023) and the screens it is offered on (J027).
    /// </summary>
    public class RelatorioFiltrosTests
    {
        /// <summary>
        /// Returns "F" plus eight random hex digits, giving a prefix that is distinct for each
        /// call.
        /// </summary>
        static string Nome()
        {
            return "F" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void FilterGroupsAndQueryFiltersOfAReport()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = Nome();
            var ano = new Filtro(database) { Titulo = nome + " ano" };
            // The two filters get only a title; they have no Tipo, so they do not count among the
            // date filters checked further down.
            var turma = new Filtro(database) { Titulo = nome + " turma" };
            Assert.True(ano.Insert() > 0 && turma.Insert() > 0);
            var grupo = new FiltroGrupo(database) { Nome = nome };
            Assert.True(grupo.Insert() > 0);
            // The group's links are inserted Turma first, then Ano, and the asserts below expect
            // them back in that insertion order.
            Assert.True(new FiltroGrupos(database) { refFiltroGrupo = grupo.ID, refFiltro = turma.ID, Campo = "Turma" }.Insert() > 0);
            Assert.True(new FiltroGrupos(database) { refFiltroGrupo = grupo.ID, refFiltro = ano.ID, Campo = "Ano" }.Insert() > 0);
            // The query id is 990000 plus Random.Next(9999), so it falls between 990000 and
            // 999998. The RelatorioFiltro rows below refer to the report through this id.
            var rel = new Relatorio(database) { Nome = nome, refRelatorioQuery = 990000 + new Random().Next(9999) };
            Assert.True(rel.Insert() > 0);
            Assert.True(new RelatorioFiltroGrupos(database) { refRelatorio = rel.ID, refFiltroGrupo = grupo.ID }.Insert() > 0);

            // lido is read before any query filter exists. Its Filtros still lists the filters
            // inserted later and is empty after the delete, so that property reflects the database
            // at the time it is read.
            var lido = Relatorio.GetByID(database, rel.ID);
            Assert.Equal(nome, lido.FiltroGrupos.Single().FiltroGrupoNome);
            // FiltroGrupos gives the link rows, carrying the group's name; GruposFiltros gives the
            // groups themselves.
            Assert.Equal(new[] { grupo.ID }, lido.GruposFiltros.Select(g => g.ID).ToArray());
            Assert.Equal(new[] { "Turma", "Ano" }, grupo.FiltroGrupos.Select(f => f.Campo).ToArray());
            Assert.Equal(new[] { turma.Titulo, ano.Titulo }, grupo.Filtros.Select(f => f.Titulo).ToArray());
            var doGrupo = new FiltroGruposList(database);
            doGrupo.SelectByGrupo(grupo);
            // The first link of the group is Turma's, so FiltroNome is Turma's title.
            Assert.Equal(turma.Titulo, doGrupo[0].FiltroNome);

            // the query's filters come in the order the query text names them; they are rewritten from scratch
            Assert.True(new RelatorioFiltro(database) { refQuery = rel.refRelatorioQuery, refFiltro = ano.ID, Ordem = 1 }.Insert() > 0);
            // Ordem 0 is inserted after Ordem 1, yet Turma comes back first, so the query's
            // filters are ordered by Ordem and not by insertion.
            Assert.True(new RelatorioFiltro(database) { refQuery = rel.refRelatorioQuery, refFiltro = turma.ID, Ordem = 0 }.Insert() > 0);
            Assert.Equal(new[] { turma.ID, ano.ID }, lido.Filtros.Select(f => f.ID).ToArray());
            // date filters of two kinds in the query each get their date filter on the report's screen
            var dia = new Filtro(database) { Titulo = nome + " dia", Tipo = FiltroTipos.Data, TipoData = FiltroTiposDatas.Data };
            var mes = new Filtro(database) { Titulo = nome + " mes", Tipo = FiltroTipos.Data, TipoData = FiltroTiposDatas.AnoMês };
            Assert.True(dia.Insert() > 0 && mes.Insert() > 0);
            Assert.True(new RelatorioFiltro(database) { refQuery = rel.refRelatorioQuery, refFiltro = dia.ID, Ordem = 2 }.Insert() > 0);
            Assert.True(new RelatorioFiltro(database) { refQuery = rel.refRelatorioQuery, refFiltro = mes.ID, Ordem = 3 }.Insert() > 0);
            // The report's filter screen is built on a bare Panel with null as its third argument.
            // Its Datas holds only the date filters, the Data one and the AnoMês one, in their
            // Ordem 2 and 3.
            var noEcra = new QuabeLor.SIGE3.Reports.FormFilter.ReportFilters(new Panel(), lido, null);
            Assert.Equal(new[] { dia.ID, mes.ID }, noEcra.Datas.Select(d => d.Filtro.ID).ToArray());
            // Deletes every filter row of the report's query, including the two date filters,
            // which leaves lido.Filtros empty.
            RelatorioFiltroList.DeleteAllByQueryID(rel.refRelatorioQuery);
            Assert.Empty(lido.Filtros);
        }

        [Fact]
        public void SignatureBlocksTakeTheLocalNameOfTheirKey()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = Nome();
            // The key falls between 100000 and 899999. The second signature takes key + 1, so the
            // two keys differ.
            int chave = new Random().Next(100000, 900000);
            var director = new Assinatura(database) { Chave = chave, Titulo = nome + " Director" };
            var tesoureiro = new Assinatura(database) { Chave = chave + 1, Titulo = nome + " Tesoureiro" };
            Assert.True(director.Insert() > 0 && tesoureiro.Insert() > 0);
            // A custom record under the director's key supplies a local title and name, so that
            // block prints "O Director - " followed by the name. The other key has no custom
            // record.
            Assert.True(new AssinaturaCustom(database) { Chave = chave, Titulo = "O Director", Nome = "Ana Silva" }.Insert() > 0);
            var rel = new Relatorio(database) { Nome = nome };
            Assert.True(rel.Insert() > 0);
            // Posição 2 is inserted before Posição 1, but the director's block comes back first,
            // so blocks are ordered by position.
            Assert.True(new AssinaturaRelatorio(database) { refRelatorio = rel.ID, refAssinatura = tesoureiro.ID, Posicao = 2 }.Insert() > 0);
            Assert.True(new AssinaturaRelatorio(database) { refRelatorio = rel.ID, refAssinatura = director.ID, Posicao = 1 }.Insert() > 0);

            var assinaturas = Relatorio.GetByID(database, rel.ID).GetAssinaturas();
            Assert.Equal(new[] { "O Director - Ana Silva", tesoureiro.Titulo }, assinaturas.Select(a => a.TituloNome).ToArray());
            // Without a custom record, the second block's name is empty and its TituloNome is its
            // own title alone.
            Assert.Equal("", assinaturas[1].AssinaturaDescricao.Nome);
            Assert.Contains(AssinaturaList.GetAll(), a => a.ID == director.ID);

            // the name typed on a signature block's record is printed under its line
            Aberta<ivAssinaturas>(() => ItemViewer.ShowForm<ivAssinaturas>(tesoureiro), iv =>
            {
                // Aberta comes from FichaUtilizadorTabsTests through the static using. It opens
                // the signature's record and runs this body on it.
                Campo<TextBox>(iv, "tbNome").Text = "Rui Costa";
                // ValidateChildren runs the form's validation, as leaving the field would, before
                // Save reads the form.
                iv.FindForm().ValidateChildren();
                Assert.True(iv.Save().Ok);
            });
            // The name typed on the record now follows the title, separated by " - ".
            Assert.Equal(tesoureiro.Titulo + " - Rui Costa", Relatorio.GetByID(database, rel.ID).GetAssinaturas()[1].TituloNome);
        }

        [Fact]
        public void ClientReportsAndContextsOfAReport()
        {
            TestApp.Start();
            var database = Sige3AppBase.Database;
            string nome = Nome();
            var pasta = new GrupoRelatorio(database) { Nome = nome + " pasta" };
            Assert.True(pasta.Insert() > 0);
            // NumeroRelatorio 4321 is read back later through the context's interface as Numero.
            var rel = new Relatorio(database) { Nome = nome, NumeroRelatorio = 4321, refGrupoRelatorio = pasta.ID };
            Assert.True(rel.Insert() > 0);
            Assert.True(new RelatorioCliente(database) { refRelatorio = rel.ID, Cliente = "ESCOLA1", RelatorioClienteSQL = "SELECT 1" }.Insert() > 0);
            // Listing by report returns only this report's client version.
            Assert.Equal(new[] { "ESCOLA1" }, RelatorioClienteList.GetByRelatorio(database, rel.ID).Select(c => c.Cliente).ToArray());

            var local = new RelatorioLocal(database) { Local = "ivUtilizadores" };
            Assert.True(local.Insert() > 0);
            var contexto = new RelatorioContexto(database) { refRelatorio = rel.ID, refRelatorioLocal = local.ID };
            // CanUpdate is true with both the report and the local set; without the local it is
            // false, as the last assert of this block shows.
            Assert.True(contexto.CanUpdate() && contexto.Insert() > 0);
            var lido = new RelatorioContexto(database);
            Assert.True(lido.Select(contexto.ID));
            // Through the interface, Contexto is the local's name, NomeRelatorio the report's
            // name, Grupo the name of the report's group and Numero its number.
            IRelatorioContexto ic = lido;
            Assert.Equal("ivUtilizadores", ic.Contexto);
            Assert.Equal(nome, ic.NomeRelatorio);
            Assert.Equal(pasta.Nome, ic.Grupo);
            Assert.Equal(4321, ic.Numero);
            Assert.False(new RelatorioContexto(database) { refRelatorio = rel.ID }.CanUpdate());

            // the contexts' list shows each context's screen and filter
            var filtro = new Filtro(database) { Titulo = nome + " turma" };
            Assert.True(filtro.Insert() > 0);
            lido.refFiltro = filtro.ID;
            // The filter is stored on the context, so the contexts list can show it in its Filtro
            // column.
            Assert.True(lido.Update());
            Aberta<lvRelatoriosContexto>(() => lvRelatoriosContexto.ShowAll(), lv =>
            {
                // Single requires the context to appear on exactly one row of the list.
                var linha = lv.Grid.Rows.Cast<DataGridViewRow>().Single(r => ((RelatorioContexto)r.DataBoundItem).ID == contexto.ID);
                Assert.Equal("ivUtilizadores", linha.Cells["Local"].FormattedValue);
                Assert.Equal(filtro.Titulo, linha.Cells["Filtro"].FormattedValue);
            });

            // From the menu's entry, Novo gives the report (its filter groups offered with an empty one) to a screen.
            var itens = QuabeLor.SIGE3.Gestor.MenuGestor.Itens;
            // MenuGestor.Itens is a two-dimensional array whose column 3 holds each entry's method
            // path. The single row ending in ".lvRelatoriosContexto.ShowAll" gives the entry to
            // invoke.
            var entrada = QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada(itens[Enumerable.Range(0, itens.GetLength(0)).Single(i => itens[i, 3].EndsWith(".lvRelatoriosContexto.ShowAll")), 3]);
            // Ecras.Correr runs the entry and handles the screens as they appear, in order. On the
            // list it presses Novo, on the form it picks the report and the local and presses OK,
            // and then it closes the list.
            QuabeLor.Tests.Forms.Ecras.Correr(() => entrada.Invoke(null, null),
                QuabeLor.Tests.Forms.Ecras.Em<lvRelatoriosContexto>(lv => QuabeLor.Tests.Forms.Ecras.Clicar(lv, () => lv.NewItem(lv.CreateItem()))),
                QuabeLor.Tests.Forms.Ecras.Em<ivRelatoriosContexto>(iv =>
                {
                    var relatorios = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.Forms.NewForms.CommonControls.CComboBox>(iv, "cmbRelatorio");
                    // Raises SelectedIndex from 0 until the combo's selected item is the test's
                    // report; the local's combo below is stepped the same way.
                    for (int i = 0; relatorios.GetSelected<Relatorio>() == null || relatorios.GetSelected<Relatorio>().ID != rel.ID; i++)
                        relatorios.SelectedIndex = i;
                    var locais = QuabeLor.Tests.Forms.Ecras.Campo<QuabeLor.Forms.NewForms.CommonControls.CComboBox>(iv, "cmbLocal");
                    for (int i = 0; locais.GetSelected<RelatorioLocal>() == null || locais.GetSelected<RelatorioLocal>().ID != local.ID; i++)
                        locais.SelectedIndex = i;
                    iv.FindForm().ValidateChildren();
                    QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => QuabeLor.Tests.Forms.Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                QuabeLor.Tests.Forms.Ecras.Em<lvRelatoriosContexto>(lv => QuabeLor.Tests.Forms.Ecras.Fechar(lv)));
            var contextos = new RelatorioContextoList(database);
            contextos.SelectAll();
            // The report now has two contexts for the same local: the one inserted earlier and the
            // one saved from the screen. A duplicate pair is accepted.
            Assert.Equal(2, contextos.Cast<RelatorioContexto>().Count(c => c.refRelatorio == rel.ID && c.refRelatorioLocal == local.ID));
        }
    }
}
