using System.Linq;
using System.Windows.Forms;
using QuabeLor.SIGE3.Gestor.Arvore;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Gestor
{
    public class ArvoreTests
    {
        /// <summary>
        /// J127: the main form's tree is built from the database: the users' node carries the school year in force, and
        /// the other lists (cards, classes, products...) hang beside it.
        /// </summary>
        [Fact]
        public void TheTreeHasTheUsersOfTheSchoolYearInForceAndTheOtherLists()
        {
            TestApp.Start();
            using (var arvore = new ArvoreGeral())
            {
                arvore.MakeTree();
                var nomes = arvore.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
                Assert.Contains(QuabeLor.Strings.MioResources.Utilizadores + " " + Sige3AppBase.AnoLectivo.Nome, nomes);
                Assert.Contains(QuabeLor.Strings.MioResources.Cartoes, nomes);
            }
        }

        /// <summary>
        /// The main window gives the tree its width and the tabs the rest, and shows every group of its menu (to the
        /// last, Sistema: J288 to J307), each opened from the keyboard by its letter (Alt+letter).
        /// </summary>
        [Fact]
        public void TheMainWindowShowsTheTreeBesideTheTabsAndEveryMenuGroup()
        {
            TestApp.Start();
            var principal = QuabeLor.Forms.GLOBAL.GLOBAL.MainForm;
            try
            {
                using (var f = new QuabeLor.SIGE3.Gestor.frmMain())
                {
                    f.Show();
                    Application.DoEvents();
                    var split = QuabeLor.Tests.Forms.Ecras.Campo<SplitContainer>(f, "split");
                    var menu = QuabeLor.Tests.Forms.Ecras.Campo<MenuStrip>(f, "menu");
                    Assert.Equal(260, split.SplitterDistance);
                    Assert.True(split.Panel2.Width > split.Panel1.Width);
                    var grupos = menu.Items.Cast<ToolStripMenuItem>().ToList();
                    Assert.Equal("&Sistema", grupos.Last().Text);
                    foreach (var g in grupos)
                        Assert.True(menu.ClientRectangle.Contains(g.Bounds), g.Text);
                    Assert.Equal(grupos.Count, grupos.Select(g => char.ToUpper(g.Text[g.Text.IndexOf('&') + 1])).Distinct().Count());
                }
            }
            finally
            {
                QuabeLor.Forms.GLOBAL.GLOBAL.MainForm = principal;
            }
        }
    }
}
