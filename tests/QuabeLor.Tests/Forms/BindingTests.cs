/*
 * Tests two-way binding of the framework's CTextBox and CComboBox to plain objects, and the
 * filtering and sorting of SortableBindingList. Each binding test starts the test application,
 * puts the control on a shown form, then checks the value both into the control and back into the
 * object. The list tests need neither the application nor a form. Pessoa and Escola are plain
 * property holders.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using Xunit;

namespace QuabeLor.Tests.Forms
{
    public class BindingTests
    {
        public class Pessoa
        {
            public string Nome { get; set; }
            public long refEscola { get; set; }
        }

        public class Escola
        {
            public long ID { get; set; }
            public string DisplayName { get; set; }
        }

        [Fact]
        public void ABoundCTextBoxEditReachesTheObject()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var p = new Pessoa { Nome = "Ana" };
            using (var f = new Form())
            {
                var tb = new CTextBox();
                f.Controls.Add(tb);
                tb.Bind(p, "Nome");
                f.Show();
                Assert.Equal("Ana", tb.Text);
                tb.Text = "Rita";
                // The text is set, then the form's children are validated, and only after that is
                // p.Nome checked for the new value.
                f.ValidateChildren();
                Assert.Equal("Rita", p.Nome);
            }
        }

        [Fact]
        public void ACComboBoxBoundToAListSelectsTheObjectsValueAndWritesTheChoiceBack()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var p = new Pessoa { refEscola = 2 };
            var escolas = new List<Escola> { new Escola { ID = 1, DisplayName = "Norte" }, new Escola { ID = 2, DisplayName = "Sul" } };
            using (var f = new Form())
            {
                var cb = new CComboBox();
                f.Controls.Add(cb);
                f.Show();
                // Here the form is shown before Bind. With refEscola = 2, the entry with ID 2
                // ("Sul") is expected selected; choosing index 0 must write its ID, 1, back.
                cb.Bind(p, "refEscola", escolas);
                Assert.Equal("Sul", cb.GetSelected<Escola>().DisplayName);
                cb.SelectedIndex = 0;
                Assert.Equal(1L, p.refEscola);
            }
        }

        /// <summary>
        /// A grid's "show only found records" filter (SortableBindingList.Find) keeps the matches of the grid's own
        /// list, though another grid's list of the same item type was loaded before it.
        /// </summary>
        [Fact]
        public void TheFoundRecordsFilterKeepsTheMatchesOfItsOwnList()
        {
            // Built first, with the same item type; its count of 2 after Find on lista shows the
            // filter left it untouched.
            var outraLista = new SortableBindingList<object>(new List<object> { new Pessoa { Nome = "Ana" }, new Pessoa { Nome = "Rui" } });
            var lista = new SortableBindingList<object>(new List<object> { new Pessoa { Nome = "Rita" }, new Pessoa { Nome = "Luis" } });
            // The expected result means "ri" matches "Rita" without regard to case, while "Luis"
            // is dropped.
            lista.Find("Nome", "ri");
            Assert.Equal(new[] { "Rita" }, lista.Cast<Pessoa>().Select(p => p.Nome));
            Assert.Equal(2, outraLista.Count);
        }

        /// <summary>
        /// A list sorted by a column in the direction asked for keeps that direction, on a first and a repeated call.
        /// </summary>
        [Fact]
        public void ASortAskedDescendingSortsDescending()
        {
            var lista = new SortableBindingList<object>(new List<object> { new Pessoa { Nome = "Ana" }, new Pessoa { Nome = "Rui" } });
            var nome = TypeDescriptor.GetProperties(typeof(Pessoa))["Nome"];
            // Ana and Rui sorted descending give Rui, Ana; the second identical call must keep
            // that order, not flip it.
            lista.Sort(nome, ListSortDirection.Descending);
            Assert.Equal(new[] { "Rui", "Ana" }, lista.Cast<Pessoa>().Select(p => p.Nome));
            lista.Sort(nome, ListSortDirection.Descending);
            Assert.Equal(new[] { "Rui", "Ana" }, lista.Cast<Pessoa>().Select(p => p.Nome));
        }
    }
}
