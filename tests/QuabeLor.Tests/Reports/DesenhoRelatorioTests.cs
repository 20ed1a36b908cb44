using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Business;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.SIGE3.Reports.Desenhos.Base;
using QuabeLor.SIGE3.Reports.Desenhos.Design;
using QuabeLor.SIGE3.Reports.Desenhos.Design.Dados;
using QuabeLor.SIGE3.Reports.Desenhos.Design.DFormatacao;
using QuabeLor.SIGE3.Reports.Desenhos.UserControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using QuabeLor.Tests.Utilizadores;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J015: the report designer (as ucRelatorios' design command runs it, on the default printer: the null printer of
    /// stubs/Impressora) opens inside the screen and previews the report with its tools enabled, applies a footer
    /// chosen in its panel and saves it with Ok. Its formats window lists the report's own filter-field formats, and one
    /// of them is edited there; a new data box of its drawings (J016) offers the report's groups by their names. A
    /// preview that fails closes its "Printing" window, and Aplicar previews the report as designed (a header that does
    /// not fail).
    /// </summary>
    [Collection("Sem paralelo")]
    public class DesenhoRelatorioTests
    {
        [Fact]
        public void TheDesignerPreviewsTheReportAndSavesTheFooterApplied()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var query = new Query(db) { Nome = nome, QuerySQL = "SELECT 1 AS ID, 'Alfa' AS Nome" };
            var fonte = new Fonte(db) { Nome = "Arial", TamanhoLetra = 10 };
            Assert.True(query.Insert() > 0 && fonte.Insert() > 0);
            var rel = new Relatorio(db) { Nome = nome, NumeroRelatorio = 9, refRelatorioQuery = query.ID, TipoRodape = RodapeTipos.Normal };
            Assert.True(rel.Insert() > 0);
            var grupo = new Grupo(db) { refRelatorio = rel.ID, Nivel = 0, TipoGrupo = GrupoTipos.Sem_Agrupamento, Designacao = "Grupo " + nome };
            Assert.True(grupo.Insert() > 0);
            Assert.True(new Campo(db) { refGrupo = grupo.ID, Designacao = "Nome", IndexQuery = 1, Ordem = 0, Tamanho = 40, refFont = fonte.ID, refFontLinha = fonte.ID, Visivel = true }.Insert() > 0);
            var outro = new Relatorio(db) { Nome = nome + "b" };
            var formato = new Formatacao(db) { CampoFiltro = "Nome", Format = "0" };
            var formatoOutro = new Formatacao(db) { CampoFiltro = "Nome", Format = "0" };
            Assert.True(outro.Insert() > 0 && formato.Insert() > 0 && formatoOutro.Insert() > 0);
            Assert.True(new Desenho(db) { refRelatorio = rel.ID, Tipo = DesenhoTipos.FormatacaoFiltro, refID = formato.ID }.Insert() > 0);
            Assert.True(new Desenho(db) { refRelatorio = outro.ID, Tipo = DesenhoTipos.FormatacaoFiltro, refID = formatoOutro.ID }.Insert() > 0);

            // Mono opens each new window 22 px below the last one (up to 330 px): once a user has opened a few, the
            // designer (798 px tall) opened past the bottom of a 1024 px screen, its Ok and Cancelar out of reach.
            for (int y = 0; y < 242;)
                using (var janela = new Form())
                {
                    janela.Show();
                    y = janela.Top;
                    janela.Close();
                }
            PrintPreviewControl preview = null;
            bool noEcra = false;
            Ecras.Correr(() => frmDesenhoRelatorio.Run(Relatorio.GetByID(db, rel.ID)),
                Ecras.Em<frmFilterDesign>(f => Ecras.Fechar(f, DialogResult.OK)),
                Ecras.Em<frmDesenhoRelatorio>(f =>
                {
                    noEcra = Screen.FromControl(f).WorkingArea.Contains(f.Bounds);
                    // The tools whose commands the designer registers once shown ("1" to "7" but the report type's
                    // "3") are enabled.
                    Assert.Equal(new[] { "tsCabecalhoRelatorio", "tsCabecalhoPagina", "tsRodape", "tsGrupo", "tsAdicionaDesenhos", "tsAdicionaFormatacao" },
                        Ecras.Campo<ToolStrip>(f, "toolbox1").Items.OfType<ToolStripButton>().Where(b => b.Enabled).Select(b => b.Name));
                    Ecras.Clicar(f, () => Ecras.Campo<ToolStripButton>(f, "tsAdicionaFormatacao").PerformClick());
                }),
                Ecras.Em<ucDesignFormatacoes>(uc =>
                {
                    Assert.Equal(new[] { formato.ID }, uc.Grid.Rows.Cast<DataGridViewRow>().Select(r => ((Formatacao)r.DataBoundItem).ID));
                    uc.Grid.Rows[0].Selected = true;
                    Ecras.Clicar(uc, () => FichaUtilizadorTabsTests.Chamar(uc, "Edit", null, null));
                }),
                Ecras.Em<frmDesignFormatacao>(f =>
                {
                    Ecras.Campo<TextBox>(f, "tbFormat").Text = "0.00";
                    f.AcceptButton.PerformClick();
                }),
                Ecras.Em<ucDesignFormatacoes>(uc => Ecras.Fechar(uc)),
                Ecras.Em<frmDesenhoRelatorio>(f => Ecras.Clicar(f, () => Ecras.Campo<ToolStripButton>(f, "tsAdicionaDesenhos").PerformClick())),
                Ecras.Em<ucDesenhos>(uc => Ecras.Clicar(uc, () => FichaUtilizadorTabsTests.Chamar(uc, "CaixaDados", null, null))),
                Ecras.Em<ucCaixaDados>(uc => Ecras.Clicar(uc, () => FichaUtilizadorTabsTests.Chamar(uc, "Insert", null, null))),
                Ecras.Em<ucCaixaDado>(uc =>
                {
                    // A new data box offers the report's groups by their names.
                    var grupos = Ecras.Campo<CheckedListBox>(uc, "clbGrupos");
                    Assert.Equal(new[] { "Grupo " + nome }, grupos.Items.Cast<object>().Select(grupos.GetItemText));
                    Ecras.Fechar(uc);
                }),
                Ecras.Em<ucCaixaDados>(uc => Ecras.Fechar(uc)),
                Ecras.Em<ucDesenhos>(uc => Ecras.Fechar(uc)),
                Ecras.Em<frmDesenhoRelatorio>(f =>
                {
                    preview = Ecras.Campo<PrintPreviewControl>(f, "ppcdesign");
                    Ecras.Campo<ToolStripButton>(f, "tsRodape").PerformClick();
                    var rodape = (ucRodape)Ecras.Achar(f, typeof(ucRodape));
                    rodape.ClearSelection();
                    rodape.Rows.Cast<DataGridViewRow>().First(r => ((QuabeLor.BusinessLayer.Enums.EnumItem)r.DataBoundItem).Value == (int)RodapeTipos.Morada).Selected = true;
                    Ecras.Campo<Button>(f, "btAplicar").PerformClick();
                    Ecras.Campo<Button>(f, "botOk").PerformClick();
                }));

            Assert.True(noEcra);
            Assert.NotNull(preview.Document);
            Assert.Equal(RodapeTipos.Morada, Relatorio.GetByID(db, rel.ID).TipoRodape);
            var lido = new Formatacao(db);
            Assert.True(lido.Select(formato.ID));
            Assert.Equal("0.00", lido.Format);
        }

        [Fact]
        public void APreviewThatFailsLeavesNoPrintingWindow()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Its header prints the school's address, here a school saved without one (NULL): the preview's first page
            // throws (NullReferenceException), and the preview shows the error.
            var escola = QuabeLor.Business.Config.Escola.Get();
            string morada = escola.Morada;
            escola.Morada = null;
            Assert.True(escola.Update());
            try
            {
                var rel = new Relatorio(db) { Nome = "D" + Guid.NewGuid().ToString("N").Substring(0, 8), TipoCaberecalhoRelatorio = CabecalhoReportTipos.Normal };
                Assert.True(rel.Insert() > 0);
                Func<bool> imprimindo = () => Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "PrintingDialog");
                bool imprimindoNoErro = true;
                Ecras.Correr(() => frmDesenhoRelatorio.Run(Relatorio.GetByID(db, rel.ID)),
                    Ecras.Em<frmFilterDesign>(f => Ecras.Fechar(f, DialogResult.OK)),
                    new Ecras.Passo
                    {
                        Tipo = typeof(MessageBox).GetNestedType("MessageBoxForm", System.Reflection.BindingFlags.NonPublic),
                        Acao = c => { imprimindoNoErro = imprimindo(); ((Form)c).Close(); }
                    },
                    Ecras.Em<frmDesenhoRelatorio>(f =>
                    {
                        // Aplicar previews the header chosen (none): the report being designed, not the one stored.
                        Ecras.Campo<ToolStripButton>(f, "tsCabecalhoRelatorio").PerformClick();
                        var cabecalho = (ucCabecalhoRelatorio)Ecras.Achar(f, typeof(ucCabecalhoRelatorio));
                        cabecalho.ClearSelection();
                        cabecalho.Rows.Cast<DataGridViewRow>().First(r => ((QuabeLor.BusinessLayer.Enums.EnumItem)r.DataBoundItem).Value == (int)CabecalhoReportTipos.Nenhum).Selected = true;
                        Ecras.Campo<Button>(f, "btAplicar").PerformClick();
                        var documento = Ecras.Campo<PrintPreviewControl>(f, "ppcdesign").Document;
                        var paginas = new PreviewPrintController();
                        documento.PrintController = paginas;
                        documento.Print();
                        Assert.Single(paginas.GetPreviewPageInfo());
                        Ecras.Fechar(f);
                    }));
                Assert.False(imprimindoNoErro);
                Assert.False(imprimindo());
            }
            finally
            {
                escola.Morada = morada;
                escola.Update();
            }
        }
    }
}
