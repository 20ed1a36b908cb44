/*
 * Drives the report definition dialog frmRelatorio in two ways. The first test calls its static
 * Insert and Update with Dialogos.Quando, which acts on the dialog when it opens. The second walks
 * the Gestor menu with Ecras.Correr. That walk starts at the menu entry of the groups screen,
 * selects the test's group and uses the group's Relatorios command. It then presses Novo in
 * ucRelatorios, fills the dialog and closes the screens in the order they were opened. Both tests
 * use new groups with unique names and read the results back from the database. A reread shows
 * what was stored, not what the form kept in memory.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Tests.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.SIGE3.Reports.RelatorioBase;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Reports
{
    /// <summary>
    /// J013: a report definition added from a group's catalogue (frmRelatorio.Insert, as ucRelatorios runs it) is
    /// saved in that group with the name and number typed; edited through the same dialog it keeps the new name;
    /// cancelled, the new record is not kept.
    /// </summary>
    [Collection("Sem paralelo")]
    public class RelatorioDefinicaoTests
    {
        [Fact]
        public void AReportDefinitionIsAddedInItsGroupAndEdited()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "RD" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new GrupoRelatorio(db) { Nome = nome };
            Assert.True(grupo.Insert() > 0);

            Relatorio novo;
            // The handler runs when the dialog opens and stops applying once the using block ends.
            // It types the name and number, validates, then presses OK.
            using (Dialogos.Quando<frmRelatorio>(f =>
            {
                f.Controls.Find("tbNome", true).Single().Text = nome;
                f.Controls.Find("tbNumero", true).Single().Text = "4321";
                // Runs the controls' validation, as leaving each field would, so the typed text is
                // taken before OK is pressed.
                f.ValidateChildren();
                Dialogos.Clicar(f, "botOk");
            }))
                novo = frmRelatorio.Insert(grupo);

            // Read back by ID, so the check is on the saved row.
            Relatorio lido = Relatorio.GetByID(db, novo.ID);
            Assert.Equal(nome, lido.Nome);
            Assert.Equal(4321, lido.NumeroRelatorio);
            Assert.Equal(grupo.ID, lido.refGrupoRelatorio);

            using (Dialogos.Quando<frmRelatorio>(f =>
            {
                f.Controls.Find("tbNome", true).Single().Text = nome + " v2";
                f.ValidateChildren();
                Dialogos.Clicar(f, "botOk");
            }))
                Assert.True(frmRelatorio.Update(ref lido));
            Assert.Equal(nome + " v2", Relatorio.GetByID(db, novo.ID).Nome);

            // Closing the dialog without OK makes Insert return null.
            using (Dialogos.Quando<frmRelatorio>(f => f.Close()))
                Assert.Null(frmRelatorio.Insert(grupo));
        }

        /// <summary>
        /// From the menu the report definitions are reached through their group: Relatórios > Grupo Relatorios, the
        /// group's toolbar command Relatorios (shown by its text, whole) opens the group's reports, and Novo there saves a
        /// report in the group. No menu entry opens them without a group.
        /// </summary>
        [Fact]
        public void FromTheMenuAGroupsReportsOpenFromItsListAndNovoSavesAReportInIt()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            string nome = "RM" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var grupo = new GrupoRelatorio(db) { Nome = nome };
            Assert.True(grupo.Insert() > 0);
            var itens = QuabeLor.SIGE3.Gestor.MenuGestor.Itens;
            // Column 3 of each menu row is passed to GetEntrada, which gives the method the row
            // opens, or null for rows without one.
            var entradas = Enumerable.Range(0, itens.GetLength(0)).Select(i => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada(itens[i, 3])).ToList();
            // No menu entry is declared on frmRelatorios, so the report list is reached only
            // through a group.
            Assert.DoesNotContain(entradas, e => e != null && e.DeclaringType == typeof(frmRelatorios));
            // Exactly one entry opens the groups screen. It is invoked below with an empty set of
            // view types.
            var grupos = entradas.Single(e => e != null && e.DeclaringType == typeof(QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios.frmGrupoRelatorios));

            string[] barra = null;
            bool inteiros = false;
            // Ecras.Correr starts the menu entry and then runs each Em step, in order, on the
            // screen of that type once it appears.
            Ecras.Correr(() => grupos.Invoke(null, new object[] { new QuabeLor.Forms.ListBase.ViewTypes[0] }),
                Ecras.Em<QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios.ucGrupoRelatorios>(uc =>
                {
                    // Selects only the test's group, so the Relatorios command acts on it.
                    foreach (DataGridViewRow r in uc.Grid.Rows)
                        r.Selected = ((GrupoRelatorio)r.DataBoundItem).ID == grupo.ID;
                    ((QuabeLor.Forms.FormMioBase)uc.FindForm()).Commands.RunTester();
                    // Keeps only the commands that show text; image-only items are left out.
                    barra = uc.Toolbar.Items.Cast<ToolStripItem>().Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)).ToArray();
                    // each command as wide as its image and text (the next one's image covered "Relatorios")
                    inteiros = uc.Toolbar.Items.Cast<ToolStripItem>().All(i => i.Width >= i.GetPreferredSize(System.Drawing.Size.Empty).Width);
                    var relatorios = uc.Toolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == "Relatorios");
                    Ecras.Clicar(uc, () => relatorios.PerformClick());
                }),
                Ecras.Em<ucRelatorios>(uc =>
                {
                    var novo = Todos(uc).OfType<QuabeLor.Forms.Common.MioBotao>().First(b => b.CommandKey == "01");
                    Ecras.Clicar(uc, () => novo.PerformClick());
                }),
                Ecras.Em<frmRelatorio>(f =>
                {
                    f.Controls.Find("tbNome", true).Single().Text = nome;
                    f.Controls.Find("tbNumero", true).Single().Text = "4322";
                    f.ValidateChildren();
                    Ecras.Clicar(f, () => Dialogos.Clicar(f, "botOk"));
                }),
                Ecras.Em<ucRelatorios>(uc => Ecras.Fechar(uc)),
                Ecras.Em<QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios.ucGrupoRelatorios>(uc => Ecras.Fechar(uc)));
            // Exactly these two text commands, in this order.
            Assert.Equal(new[] { "Relatorios", "Desenho" }, barra);
            Assert.True(inteiros);
            // SelectAll loads every report, and the unique name picks out the one saved through
            // the screens.
            var lista = new RelatorioList(db);
            lista.SelectAll();
            var novoRelatorio = lista.Cast<Relatorio>().Single(x => x.Nome == nome);
            Assert.Equal(grupo.ID, novoRelatorio.refGrupoRelatorio);
            Assert.Equal(4322, novoRelatorio.NumeroRelatorio);
        }

        /// <summary>
        /// Yields every control under c, each one before its own children, depth first. It is
        /// evaluated lazily as the caller enumerates.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Todos(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (var y in Todos(x))
                    yield return y;
            }
        }
    }
}
