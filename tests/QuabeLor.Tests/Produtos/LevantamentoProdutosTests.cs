using System;
using System.Linq;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor;
using QuabeLor.SIGE3.Gestor.Produtos.Levantamentos;
using QuabeLor.Sige3.Business;
using Xunit;

namespace QuabeLor.Tests.Produtos
{
    /// <summary>The product pick-ups screen, opened from the Gestor's menu, on MariaDB.</summary>
    public class LevantamentoProdutosTests
    {
        private static LevaProduto Levantamento(Utilizador u)
        {
            var db = Sige3AppBase.Database;
            Assert.True(u.Insert() > 0);
            var lp = new LevaProduto(db) { refUtilizador = u.ID, Descricao = "Bata", QtdCompra = 1, DataCompra = Sige3AppBase.Now, DataEntrega = Sige3AppBase.Now };
            Assert.True(lp.Insert() > 0);
            return lp;
        }

        /// <summary>J246: Product pick-up (the chosen user's pick-ups of today are listed, another user's are not).</summary>
        [Fact]
        public void J246_LevantamentosDoUtilizadorEscolhido()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var aluno = new Utilizador(Sige3AppBase.Database) { Nome = "Levanta " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            var lp = Levantamento(aluno);
            Levantamento(new Utilizador(Sige3AppBase.Database) { Nome = "Outro" });

            object[] linhas = null;
            var entrada = MenuGestor.GetEntrada("~Produtos.Levantamentos.frmLevantamentoProdutos.Run");
            EcrasGestor.Responder(() => entrada.Invoke(null, null), f =>
            {
                if (!(f is frmLevantamentoProdutos)) return;
                var combo = EcrasGestor.Procurar<CComboBox>(f);
                for (int i = 0; combo.GetSelected<Utilizador>().ID != aluno.ID; i++)
                    combo.SelectedIndex = i;
                var lv = EcrasGestor.Procurar<lvLevantamentoProdutos>(f);
                lv.Refresh();
                linhas = lv.List.Cast<object>().ToArray();
            });
            Assert.Equal(lp.ID, Assert.IsType<LevaProduto>(Assert.Single(linhas)).ID);
        }
    }
}
