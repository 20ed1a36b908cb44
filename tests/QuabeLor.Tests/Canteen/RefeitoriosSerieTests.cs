/*
 * Runs the alternative-canteen series wizard on a new canteen and user. It fills the canteen page,
 * selects the canteen, injects the user selection and calls the private processing step in assign
 * mode, then in remove mode, checking the user's canteens after each. The application instance is
 * swapped for an AppJanelas during the test and restored afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Refeicoes.RefeitoriosSerie;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Utilizadores.Refeitorios;
using QuabeLor.Tests.Produtos;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The wizard that gives chosen users alternative canteens in series, and takes them away, on MariaDB.
    /// </summary>
    public class RefeitoriosSerieTests
    {
        private const BindingFlags Bf = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>
        /// Reads a private instance field of the wizard by name; it throws if no such field exists,
        /// since GetField then returns null.
        /// </summary>
        private static object Campo(object o, string nome)
        {
            return typeof(frmAddRefeitorioSerieWizard).GetField(nome, Bf).GetValue(o);
        }

        /// <summary>J266: Canteen series, alternative canteens (a chosen canteen is given to a user once, then removed).</summary>
        [Fact]
        public void J266_RefeitorioAtribuidoEmSerieERemovido()
        {
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            var antes = QuabeLor.Tests.Data.TestApp.Start();
            app.SetValue(null, new AppJanelas());
            try
            {
                Processar();
            }
            finally
            {
                app.SetValue(null, antes);
            }
        }

        private static void Processar()
        {
            var db = Sige3AppBase.Database;
            var cantina = new Refeitorio(db) { Nome = "Cantina " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            cantina.Insert();
            var aluno = new Utilizador(db) { Nome = "Aluno" };
            aluno.Insert();
            var seleccao = new UilizadorMegaGroup();
            seleccao.Utilizadores.Add(aluno);
            using (var frm = new frmAddRefeitorioSerieWizard())
            {
                frm.Show();
                // Calling the canteen page's ShowFromNext handler directly fills lvRefeitorios1
                // without stepping through the wizard.
                typeof(frmAddRefeitorioSerieWizard).GetMethod("refeitorioSelectPage_ShowFromNext", Bf).Invoke(frm, new object[] { null, EventArgs.Empty });
                var grid = ((QuabeLor.Forms.NewForms.ListViewer)Campo(frm, "lvRefeitorios1")).Grid;
                grid.ClearSelection();
                grid.Rows.Cast<DataGridViewRow>().Single(r => ((Refeitorio)r.DataBoundItem).ID == cantina.ID).Selected = true;
                // The user selection is set on the private _Seleccao field instead of through the
                // user page.
                typeof(frmAddRefeitorioSerieWizard).GetField("_Seleccao", Bf).SetValue(frm, seleccao);
                Action processar = () => typeof(frmAddRefeitorioSerieWizard).GetMethod("Processar", Bf).Invoke(frm, null);

                ((RadioButton)Campo(frm, "atribuirRefeitoriosSerie")).Checked = true;
                EcrasGestor.Responder(processar);
                // Processing twice in assign mode must still leave one row for the canteen, so a
                // repeated assignment is not duplicated.
                EcrasGestor.Responder(processar);
                Assert.Equal(new[] { cantina.ID }, UtilizadorRefeitorioList.GetByUser(aluno).Select(r => r.refRefeitorio));

                ((RadioButton)Campo(frm, "removerRefeitorioSerie")).Checked = true;
                // With the remove radio button checked, the same processing call deletes the
                // user's canteen.
                EcrasGestor.Responder(processar);
                Assert.Empty(UtilizadorRefeitorioList.GetByUser(aluno));
            }
        }
    }
}
