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
    }
}
