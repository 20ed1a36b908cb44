using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms;
using QuabeLor.Forms.Forms;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Wizard;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Forms
{
    /// <summary>
    /// The framework's editors of 003: the old lists' columns wizard and the parameters' property tree.
    /// </summary>
    [Collection("Sem paralelo")]
    public class EditoresTests
    {
        /// <summary>
        /// J003: a list's column configuration: the wizard offers the items' properties, and the columns chosen on
        /// its first page become the list's only columns, kept for that list.
        /// </summary>
        [Fact]
        public void J003_ColunasEscolhidasNoAssistenteFicamNaLista()
        {
            TestApp.Start();
            var paragem = new BusParagem(Sige3AppBase.Database) { Designacao = "Escola" };
            using (var f = new FormMioBase())
            {
                var lista = new ListBase();
                f.Controls.Add(lista);
                lista.Init(f, null);
                f.Show();
                lista.Grid.SetDataSource(new System.Collections.Generic.List<object> { paragem });
                Ecras.Correr(() => typeof(ListBase).GetMethod("ColumnConfigClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lista, new object[] { null, null }),
                    Ecras.Em<frmGridColumnsWizard>(w =>
                    {
                        var colunas = Ecras.Campo<ucListItemProperties>(w, "ucListItemProperties1").Columns;
                        Assert.Contains(colunas, c => c.PropertyName == "Designacao");
                        Assert.DoesNotContain(colunas, c => c.PropertyName == "ID" || c.PropertyName == "deleted");
                        colunas.ForEach(c => c.Visible = c.PropertyName == "Designacao");
                        Ecras.Campo<MioWizard>(w, "mioWizard1").Next();
                        w.Close();
                    }));
                var coluna = Assert.Single(lista.Grid.Columns.Cast<DataGridViewColumn>());
                Assert.Equal("Designacao", coluna.DataPropertyName);
                int i = DataGridColumns.DataGridColumnsList.IndexOfKey(typeof(ListBase).FullName);
                Assert.True(i >= 0);
                DataGridColumns.DataGridColumnsList.RemoveAt(i);
            }
        }

        /// <summary>
        /// J004: the parameters shown as a tree: groups as folders holding their parameters by description; a parameter
        /// selected is given to the Add handler under its key.
        /// </summary>
        [Fact]
        public void J004_ParametrosEmArvore()
        {
            TestApp.Start();
            var parametros = Sige3Config.LoadParameters(Sige3AppBase.Database);
            using (var f = new frmPropertiesEditor(parametros))
            {
                TreeNodeInfo escolhido = null;
                f.OnAdd += n => escolhido = n;
                f.Show();
                var arvore = Ecras.Campo<TreeView>(f, "Tree");
                var autocarros = arvore.Nodes.Cast<TreeNode>().Single(n => n.Text == "Autocarros");
                Assert.Equal(1, autocarros.ImageIndex);
                var passe = Assert.Single(autocarros.Nodes.Cast<TreeNode>());
                Assert.Equal("Produto do passe", passe.Text);
                var acrescentar = Ecras.Campo<Button>(f, "btnAdd");

                arvore.SelectedNode = autocarros;
                Assert.False(acrescentar.Enabled);
                arvore.SelectedNode = passe;
                Assert.True(acrescentar.Enabled);
                acrescentar.PerformClick();
                Assert.Equal("Sige3Parameters.Autocarro.ProdutoPasse", escolhido.KeyName);
            }
        }
    }
}
