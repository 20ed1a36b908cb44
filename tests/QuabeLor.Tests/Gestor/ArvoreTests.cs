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
        /// A list the tree opens reads its node again after a record's Ok: the card made by the Cartões node's Novo (J174)
        /// is listed there (the node gave the list once, so the new card stayed out until the node was opened again).
        /// </summary>
        [Fact]
        public void TheTreesListShowsTheRecordItsNewSaved()
        {
            TestApp.Start();
            var principal = QuabeLor.Forms.GLOBAL.GLOBAL.MainForm;
            try
            {
                using (var f = new QuabeLor.SIGE3.Gestor.frmMain())
                {
                    f.Show();
                    Application.DoEvents();
                    var arvore = QuabeLor.Tests.Forms.Ecras.Campo<ArvoreGeral>(f, "arvore");
                    var no = arvore.Nodes.Cast<TreeNode>().Single(n => n.Text == QuabeLor.Strings.MioResources.Cartoes);
                    typeof(QuabeLor.Forms.NewForms.CommonControls.CTreeView).GetMethod("CTreeView_NodeMouseDoubleClick",
                        System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(arvore, new object[] { arvore, new TreeNodeMouseClickEventArgs(no, MouseButtons.Left, 2, 0, 0) });
                    var tabs = QuabeLor.Tests.Forms.Ecras.Campo<TabControl>(f, "tabs");
                    var lv = (QuabeLor.SIGE3.Gestor.Cartoes.lvCartoes)tabs.SelectedTab.Controls[0];
                    var novo = (QuabeLor.Business.Cartoes.Cartao)lv.CreateItem();
                    QuabeLor.Tests.Forms.Ecras.Correr(() => lv.NewItem(novo), QuabeLor.Tests.Forms.Ecras.Em<QuabeLor.SIGE3.Gestor.Cartoes.ivCartoes>(iv =>
                        QuabeLor.Tests.Forms.Ecras.Clicar(iv, () => QuabeLor.Tests.Forms.Ecras.Campo<Button>(iv, "btnOk").PerformClick())));
                    Assert.NotEqual(0, novo.ID);
                    Assert.Contains(lv.List.Cast<QuabeLor.Business.UtilizadorInfos.CartaoInfo>(), c => c.CartaoID == novo.ID);
                    QuabeLor.Business.Cartoes.Cartao.GetByID(novo.ID).Purge();
                }
            }
            finally
            {
                QuabeLor.Forms.GLOBAL.GLOBAL.MainForm = principal;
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
