using System.Collections.Generic;
using System.Windows.Forms;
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
                cb.Bind(p, "refEscola", escolas);
                Assert.Equal("Sul", cb.GetSelected<Escola>().DisplayName);
                cb.SelectedIndex = 0;
                Assert.Equal(1L, p.refEscola);
            }
        }
    }
}
