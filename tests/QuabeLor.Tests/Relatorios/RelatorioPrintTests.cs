/*
 * Builds complete stored reports in the database: a query, a font, a report, a level-0 group with
 * fields, plus drawings and sub-reports. It then prints each one through RelatorioPrintBase and
 * checks the output text. The output may be PDF bytes, a file-backed printer whose text A4
 * extracts, or a CSV export. Filter placeholders, a date-linked sub-report and fields added
 * through the designer dialogs are checked on the printed text. The xUnit collection keeps these
 * tests from running in parallel with the others in it.
 */
using System;
using System.Text;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Print;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.SIGE3.Reports.Desenhos.Base;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Relatorios
{
    /// <summary>
    /// J012: a stored report (report, query, group, fields, a drawn line, the school's header) printed to PDF by
    /// RelatorioPrintBase through the print engine and ReportsInicializer, on a printer, and exported as CSV.
    /// </summary>
    [Collection("Sem paralelo")]
    public class RelatorioPrintTests
    {
        [Fact]
        public void StoredReportPrintsToPdf()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // Two rows, so the checks can look for the second row's value, "Beta".
            var query = new Query(db) { Nome = nome, QuerySQL = "SELECT 1 AS ID, 'Alfa' AS Nome UNION SELECT 2, 'Beta'" };
            var fonte = new Fonte(db) { Nome = "Arial", TamanhoLetra = 10 };
            Assert.True(query.Insert() > 0 && fonte.Insert() > 0);
            var rel = new Relatorio(db) { Nome = nome, NumeroRelatorio = 9, refRelatorioQuery = query.ID, TipoCaberecalhoRelatorio = CabecalhoReportTipos.Normal };
            Assert.True(rel.Insert() > 0);
            var grupo = new Grupo(db) { refRelatorio = rel.ID, Nivel = 0, TipoGrupo = GrupoTipos.Agrupamento_com_Campos };
            Assert.True(grupo.Insert() > 0);
            for (int i = 0; i < 2; i++)
                Assert.True(new Campo(db) { refGrupo = grupo.ID, Designacao = i == 0 ? "ID" : "Nome", Chave = i == 0, IndexQuery = i, Ordem = i, PosicaoX = 40 * i, Tamanho = 40, refFont = fonte.ID, refFontLinha = fonte.ID, Visivel = true }.Insert() > 0);
            var linha = new DesignLinha(db) { refRelatorio = rel.ID, Grossura = 1, Tamanho = 100, PosicaoY = 2 };
            Assert.True(linha.Insert() > 0);
            var desenho = new Desenho(db) { refRelatorio = rel.ID, Tipo = DesenhoTipos.Linha, TipoLocal = TipoLocais.Relatorio_Cabeçalho, refID = linha.ID, PosicaoAntes = true };
            Assert.True(desenho.Insert() > 0);

            Relatorio lido = Relatorio.GetByID(db, rel.ID);
            // With one line drawn at PosicaoY 2 and Grossura 1, the header's drawings are expected
            // to measure a height of 3.
            Assert.Equal(3, ((IRelatorio)lido).Desenhos.getByTipoLocal(TipoLocais.Relatorio_Cabeçalho).getheight(1));
            // A null printer in the settings makes the report render to PDF bytes instead.
            byte[] pdf = new RelatorioPrintBase(new ReportSettings(null, false, SettingsTipos.Relatorio), lido)
                .PrintPDFToByteArray(new FiltrosParametrosList(), null);

            // PDF data begins with the "%PDF" marker.
            Assert.StartsWith("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
            // The report's "Normal" header: the school's data (the installation's school, as Dados Escola keeps it).
            string ficheiro = System.IO.Path.Combine(System.IO.Path.GetTempPath(), nome + ".pdf");
            // The bytes go to a temporary file because the text extractor takes a path. The file
            // is deleted afterwards.
            System.IO.File.WriteAllBytes(ficheiro, pdf);
            Assert.Contains(QuabeLor.Business.Config.Escola.Get().Nome, QuabeLor.Tests.Reports.PosTaloesTests.TextoPdf(ficheiro));
            System.IO.File.Delete(ficheiro);

            // On a printer its PostScript holds its title and the school's header.
            var impressora = QuabeLor.Tests.Reports.A4.ParaFicheiro(nome);
            new RelatorioPrintBase(new ReportSettings(impressora, false, SettingsTipos.Relatorio), lido).Print(new FiltrosParametrosList(), null);
            string texto = QuabeLor.Tests.Reports.A4.Texto(impressora);
            Assert.Contains(nome, texto);
            Assert.Contains(QuabeLor.Business.Config.Escola.Get().Nome, texto);
            Assert.Contains("Nome", texto);
            Assert.Contains("Beta", texto);

            // Exported as CSV (the path a save dialog gives here) it is a file with the query's rows.
            string csv = System.IO.Path.Combine(System.IO.Path.GetTempPath(), nome + ".csv");
            // The export is given the file path directly, where a save dialog would otherwise
            // supply it.
            QuabeLor.Relatorios.Classes.ReportPageDesign<QuabeLor.Business.Relatorios.ReportsInicializer>.Exportar(lido, new FiltrosParametrosList(), ExportDocumentoTipos.CSV, new QuabeLor.Business.Relatorios.ReportsInicializer(), csv);
            // CSV values are written quoted.
            Assert.Contains("\"Beta\"", System.IO.File.ReadAllText(csv));
            System.IO.File.Delete(csv);
        }

        /// <summary>
        /// J012: a filter's placeholder with a bound ("<#id?F!#>", the end date) in a query that holds a "!=" before it
        /// prints the end date the filter gives, in the database's date format.
        /// </summary>
        [Fact]
        public void PlaceholderWithABoundAfterANotEqualPrintsTheFilterValue()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var filtro = new QuabeLor.Business.Relatorios.Filters.Filtro(db) { Titulo = nome };
            var lista = new QuabeLor.Business.Relatorios.Filters.Filtro(db) { Titulo = nome + "L" };
            var fonte = new Fonte(db) { Nome = "Arial", TamanhoLetra = 10 };
            Assert.True(filtro.Insert() > 0 && lista.Insert() > 0 && fonte.Insert() > 0);
            // The "!=" comes before the first placeholder. LEFT(..., 8) keeps the first eight
            // characters of each value substituted, which are expected to be the date as 20200131.
            var query = new Query(db) { Nome = nome, QuerySQL = "SELECT 1 AS ID, 'Alfa' AS Nome FROM DUAL WHERE 1 != 2 UNION SELECT 2, CONCAT('D', LEFT(<#" + filtro.ID + "?F!#>, 8))"
                + " UNION SELECT 3, CONCAT('L', LEFT(<#" + lista.ID + "?#>, 8))" };
            Assert.True(query.Insert() > 0);
            var rel = new Relatorio(db) { Nome = nome, NumeroRelatorio = 9, refRelatorioQuery = query.ID };
            Assert.True(rel.Insert() > 0);
            var grupo = new Grupo(db) { refRelatorio = rel.ID, Nivel = 0, TipoGrupo = GrupoTipos.Agrupamento_com_Campos };
            Assert.True(grupo.Insert() > 0);
            for (int i = 0; i < 2; i++)
                Assert.True(new Campo(db) { refGrupo = grupo.ID, Designacao = i == 0 ? "ID" : "Nome", Chave = i == 0, IndexQuery = i, Ordem = i, PosicaoX = 40 * i, Tamanho = 40, refFont = fonte.ID, refFontLinha = fonte.ID, Visivel = true }.Insert() > 0);
            // a list filter's chosen row whose filtered column is a date gives the query that date in the same format
            var linha = new QuabeLor.Data.Reports.ReportLine();
            // The list row holds a DateTime at the filter's query index, so the list placeholder
            // receives a date value.
            linha.AddField("Dia", lista.IndexFiltroQuery, typeof(DateTime), new DateTime(2020, 1, 31, 15, 0, 0));
            // The range filter gives 2020-01-01 to 2020-01-31. The "F!" bound is expected to pick
            // the end, which prints as D20200131.
            var parametros = new FiltrosParametrosList { new FiltrosParametros(ParamentroTipos.DataIntervalo, new System.Collections.Generic.List<object> { new DateTime(2020, 1, 1), new DateTime(2020, 1, 31) }, filtro),
                new FiltrosParametros(ParamentroTipos.Lista, new System.Collections.Generic.List<object> { linha }, lista) };

            var impressora = QuabeLor.Tests.Reports.A4.ParaFicheiro(nome);
            new RelatorioPrintBase(new ReportSettings(impressora, false, SettingsTipos.Relatorio), Relatorio.GetByID(db, rel.ID)).Print(parametros, null);
            string texto = QuabeLor.Tests.Reports.A4.Texto(impressora);
            Assert.Contains("D20200131", texto);
            Assert.Contains("L20200131", texto);
        }

        /// <summary>
        /// J012/J018: a sub-report drawn on each line of its report and linked to it by a date column ("<#Dia#>") is
        /// printed with that line's date and hour in its query.
        /// </summary>
        [Fact]
        public void SubReportLinkedByADateColumnPrintsTheLinesDate()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var fonte = new Fonte(db) { Nome = "Arial", TamanhoLetra = 10 };
            var query = new Query(db) { Nome = nome, QuerySQL = "SELECT 1 AS ID, CAST('2020-01-31 15:00:00' AS DATETIME) AS Dia" };
            // LEFT(..., 8) gives the date and SUBSTRING(..., 10, 2) the hour. For 2020-01-31 15:00
            // the expected output is S20200131H15.
            var subQuery = new Query(db) { Nome = nome + "s", QuerySQL = "SELECT 1 AS ID, CONCAT('S', LEFT(<#Dia#>, 8), 'H', SUBSTRING(<#Dia#>, 10, 2)) AS Nome" };
            Assert.True(fonte.Insert() > 0 && query.Insert() > 0 && subQuery.Insert() > 0);
            var rel = new Relatorio(db) { Nome = nome, NumeroRelatorio = 9, refRelatorioQuery = query.ID };
            Assert.True(rel.Insert() > 0);
            // refRelatorioPai makes it a child of the main report.
            var sub = new Relatorio(db) { Nome = nome + " linhas", refRelatorioPai = rel.ID, refRelatorioQuery = subQuery.ID };
            Assert.True(sub.Insert() > 0);
            // Both reports get the same level-0 group with an ID field and a Nome field.
            foreach (var r in new[] { rel, sub })
            {
                var grupo = new Grupo(db) { refRelatorio = r.ID, Nivel = 0, TipoGrupo = GrupoTipos.Agrupamento_com_Campos };
                Assert.True(grupo.Insert() > 0);
                for (int i = 0; i < 2; i++)
                    Assert.True(new Campo(db) { refGrupo = grupo.ID, Designacao = i == 0 ? "ID" : "Nome", Chave = i == 0, IndexQuery = i, Ordem = i, PosicaoX = 40 * i, Tamanho = 40, refFont = fonte.ID, refFontLinha = fonte.ID, Visivel = true }.Insert() > 0);
            }
            // Drawn in the list area, the sub-report runs once for each line of the main report,
            // taking that line's Dia.
            Assert.True(new Desenho(db) { refRelatorio = rel.ID, Tipo = DesenhoTipos.subRelatorio, TipoLocal = TipoLocais.Lista, refID = sub.ID }.Insert() > 0);

            var impressora = QuabeLor.Tests.Reports.A4.ParaFicheiro(nome);
            new RelatorioPrintBase(new ReportSettings(impressora, false, SettingsTipos.Relatorio), Relatorio.GetByID(db, rel.ID)).Print(new FiltrosParametrosList(), null);
            Assert.Contains("S20200131H15", QuabeLor.Tests.Reports.A4.Texto(impressora));
        }

        /// <summary>
        /// J012/J017: a table's key and columns added through the designer's dialogs (frmTabelaChave, frmTabelaLinha)
        /// take their places in the group, so each column prints its own field and each key its row, a NULL key too.
        /// </summary>
        [Fact]
        public void FieldsAddedThroughTheDialogsPrintTheirOwnColumns()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The first row has a NULL key, so the key field must still print that row.
            var query = new Query(db) { Nome = nome, QuerySQL = "SELECT NULL AS ID, 'Alfa' AS Nome, 'a1' AS Login UNION SELECT 2, 'Beta', 'b1'" };
            var fonte = new Fonte(db) { Nome = "Arial", TamanhoLetra = 10 };
            Assert.True(query.Insert() > 0 && fonte.Insert() > 0);
            var rel = new Relatorio(db) { Nome = nome, NumeroRelatorio = 9, refRelatorioQuery = query.ID };
            Assert.True(rel.Insert() > 0);
            var grupo = new Grupo(db) { refRelatorio = rel.ID, Nivel = 0, TipoGrupo = GrupoTipos.Agrupamento_com_Campos };
            Assert.True(grupo.Insert() > 0);
            // The dialogs read the query's columns in the company the Gestor works in (its principal one).
            ((QuabeLor.SIGE3.Gestor.AppGestor)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(QuabeLor.SIGE3.Gestor.AppGestor))).SetEntidadeIfNull2();
            // Opens dialog F through inserir and confirms it with OK. The field it creates is then
            // placed on query column coluna, 40 units per column, and saved.
            void Novo<F>(Func<Campo> inserir, int coluna) where F : System.Windows.Forms.Form
            {
                Campo c = null;
                QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests.NoEcra<F>(() => c = inserir(), f => f.DialogResult = System.Windows.Forms.DialogResult.OK);
                c.IndexQuery = coluna; c.PosicaoX = 40 * coluna; c.Tamanho = 40; c.refFont = c.refFontLinha = fonte.ID;
                Assert.True(c.Update());
            }
            // The key takes column 0, and the two line fields take columns 1 and 2.
            Novo<frmTabelaChave>(() => frmTabelaChave.Insert(grupo, new FiltrosParametrosList()), 0);
            Novo<frmTabelaLinha>(() => frmTabelaLinha.Insert(grupo, new FiltrosParametrosList()), 1);
            Novo<frmTabelaLinha>(() => frmTabelaLinha.Insert(grupo, new FiltrosParametrosList()), 2);

            var impressora = QuabeLor.Tests.Reports.A4.ParaFicheiro(nome);
            new RelatorioPrintBase(new ReportSettings(impressora, false, SettingsTipos.Relatorio), Relatorio.GetByID(db, rel.ID)).Print(new FiltrosParametrosList(), null);
            string texto = QuabeLor.Tests.Reports.A4.Texto(impressora);
            // Alfa comes from the NULL-key row, and b1 from the third column of the other row.
            Assert.Contains("Alfa", texto);
            Assert.Contains("b1", texto);
        }
    }
}
