/*
 * Checks the product pick-ups screen: choosing a user lists only that user's pick-ups, and a date
 * range with the all-users entry lists every user's pick-ups in it. Levantamento seeds one pick-up
 * per call and saves its user first. The screen is driven from the EcrasGestor.Responder callback,
 * and what it lists is copied out for assertion after the form closes.
 */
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
        /// <summary>
        /// Saves u and a one-unit pick-up for that user, bought diasAntes days before
        /// Sige3AppBase.Now and delivered now. The user is inserted here, so callers pass a new,
        /// unsaved user.
        /// </summary>
        private static LevaProduto Levantamento(Utilizador u, int diasAntes = 0)
        {
            var db = Sige3AppBase.Database;
            Assert.True(u.Insert() > 0);
            var lp = new LevaProduto(db) { refUtilizador = u.ID, Descricao = "Bata", QtdCompra = 1, DataCompra = Sige3AppBase.Now.AddDays(-diasAntes), DataEntrega = Sige3AppBase.Now };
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
                // Only the pick-ups form is handled, and any other form that opens is ignored.
                if (!(f is frmLevantamentoProdutos)) return;
                var combo = EcrasGestor.Procurar<CComboBox>(f);
                // Steps through the user combo until the chosen user is selected; Refresh then
                // reloads the list for that choice.
                for (int i = 0; combo.GetSelected<Utilizador>().ID != aluno.ID; i++)
                    combo.SelectedIndex = i;
                var lv = EcrasGestor.Procurar<lvLevantamentoProdutos>(f);
                lv.Refresh();
                linhas = lv.List.Cast<object>().ToArray();
            });
            // Single also proves that the other user's pick-up of today is not listed.
            Assert.Equal(lp.ID, Assert.IsType<LevaProduto>(Assert.Single(linhas)).ID);
        }
    
        /// <summary>
        /// An end date before the start moves the start to that day's beginning; "all users" (the entry without ID)
        /// lists every user's pick-ups of the range.
        /// </summary>
        [Fact]
        public void FimAntesDoInicioPuxaOInicioETodosListaTodos()
        {
            QuabeLor.Tests.Data.TestApp.Start();
            var a = Levantamento(new Utilizador(Sige3AppBase.Database) { Nome = "A" }, 3);
            var b = Levantamento(new Utilizador(Sige3AppBase.Database) { Nome = "B" }, 3);
            var hoje = Levantamento(new Utilizador(Sige3AppBase.Database) { Nome = "C" });
            // fim is midnight two days ago minus one second, so the last second of three days ago.
            // Pick-ups bought three days ago at the current time fall on its day, and today's fall
            // after it. inicio starts at MinValue, so the assertion fails if the callback never
            // reads it.
            DateTime fim = Sige3AppBase.Now.Date.AddDays(-2).AddSeconds(-1), inicio = DateTime.MinValue;
            long[] ids = null;
            EcrasGestor.Responder(() => frmLevantamentoProdutos.Run(), f =>
            {
                var combo = EcrasGestor.Procurar<CComboBox>(f);
                // ID 0 marks the all-users entry, the one without an ID.
                for (int i = 0; combo.GetSelected<Utilizador>().ID != 0; i++)
                    combo.SelectedIndex = i;
                ((CDateTime)f.Controls["dtFim"]).Value = fim;
                // dtInicio is read after dtFim is set, to capture any start that the form moved;
                // the assertion expects midnight of fim's day.
                inicio = ((CDateTime)f.Controls["dtInicio"]).Value;
                var lv = EcrasGestor.Procurar<lvLevantamentoProdutos>(f);
                lv.Refresh();
                ids = lv.List.Cast<LevaProduto>().Select(l => l.ID).ToArray();
            });
            Assert.Equal(fim.Date, inicio);
            Assert.Contains(a.ID, ids);
            Assert.Contains(b.ID, ids);
            Assert.DoesNotContain(hoje.ID, ids);
        }
    }
}
