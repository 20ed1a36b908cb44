/*
 * Drives the bulk alternative-tier wizard on screen and checks the days it marks for a chosen
 * user. The test builds a timetable for the user that crosses the lunch period on Tuesday but not
 * on Wednesday. It opens the form through the Gestor menu entry and selects the user in the grid.
 * It moves the wizard past its first step, picks a new tier and finishes. The stored school-year
 * record must then carry that tier on Tuesday only. The application object is replaced while the
 * form runs and restored afterwards.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Wizard;
using QuabeLor.SIGE3.Gestor.Escalões.EscaloesAlternativos;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Tests.Data;
using Xunit;
using static QuabeLor.Tests.Utilizadores.FichaUtilizadorTabsTests;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// The bulk alternative-tier wizard, opened through its entry in the Gestor's menu, on MariaDB.
    /// </summary>
    public class MultiEscalaoAlternativoTests
    {
        /// <summary>J173: Bulk alternative tier (the chosen user gets the tier, on the weekdays his timetable keeps him at
        /// school over the lunch period: Tuesday with classes before and after lunch, not Wednesday with a morning only).</summary>
        [Fact]
        public void J173_EscalaoAlternativoNosDiasComAlmoco()
        {
            // Reflection reaches the private static _app field of MioApplicationBase, so it can be
            // swapped and later restored.
            var app = typeof(QuabeLor.Applications.MioApplicationBase).GetField("_app", BindingFlags.Static | BindingFlags.NonPublic);
            // The value Start returns is kept and written back into _app in finally, so the
            // AppJanelas set next is in effect only during this test.
            var antes = QuabeLor.Tests.Data.TestApp.Start();
            app.SetValue(null, new AppJanelas());
            try
            {
                var db = Sige3AppBase.Database;
                var periodos = new PeriodoList(db);
                periodos.SelectAll();
                // A lunch period from 12:00 to 14:00 is added only when none exists, so repeated
                // runs do not stack duplicates.
                if (!periodos.Exists(p => p.Tipo == (int)PeriodoTipos.Almoco))
                    Assert.True(new Periodo(db) { Nome = Novo("Almoço "), HoraInicio = new DateTime(1900, 1, 1, 12, 0, 0), HoraFim = new DateTime(1900, 1, 1, 14, 0, 0), TipoAsInt = (int)PeriodoTipos.Almoco }.Insert() > 0);
                var u = NovoUtilizador();
                // Tuesday has classes at 09:00 and 15:00, on both sides of lunch; Wednesday has
                // only the 09:00 class, so only Tuesday should qualify.
                foreach (var t in new[] { Tuple.Create(DiasSemana.Terca, 9), Tuple.Create(DiasSemana.Terca, 15), Tuple.Create(DiasSemana.Quarta, 9) })
                    Assert.True(new QuabeLor.Business.Utilizadores.Horarios.Horario(db) { refUtilizador = u.ID, DiaDaSemana = t.Item1, Inicio = new DateTime(1900, 1, 1, t.Item2, 0, 0), Fim = new DateTime(1900, 1, 1, t.Item2, 50, 0) }.Insert() > 0);
                var escalao = new dbEscalao(db) { Nome = Novo("B ") };
                Assert.True(escalao.Insert() > 0);

                // The form is opened by invoking its entry in MenuGestor, the same way the menu
                // does, and the lambda then works on the open form.
                NoEcra<frmMultiEscalaoAlternativo>(() => QuabeLor.SIGE3.Gestor.MenuGestor.GetEntrada("~Escalões.EscaloesAlternativos.frmMultiEscalaoAlternativo.Run").Invoke(null, null), f =>
                {
                    // The grid sits inside the user selector, so it is reached through two private
                    // fields by name.
                    var grelha = Campo<CDataGrid>(Campo<QuabeLor.Forms.SIGE3.UserSelector>(f, "userSelector1"), "usersGrid1");
                    ((QuabeLor.Forms.SIGE3.UsersGrid)grelha).ShowList(new UtilizadorList(db) { u });
                    // The grid shows only the new user, so row 0 is that user.
                    grelha.Rows[0].Selected = true;
                    var wizard = Campo<MioWizard>(f, "mioWizard1");
                    wizard.Next();
                    var escaloes = Campo<MioComboBox>(f, "cbEscalao2");
                    // The combo's data source is searched for the tier just inserted, so the ID
                    // must match the row created above.
                    escaloes.SelectedItem = ((IEnumerable)escaloes.DataSource).Cast<dbEscalao>().Single(e => e.ID == escalao.ID);
                    // The finishing step must run with the count Respondidas reports equal to
                    // zero.
                    Assert.Equal(0, Respondidas(() => wizard.Next()));
                });

                // The user is read again from the database, so the assertions see what the wizard
                // stored.
                var ano = Utilizador.GetByID(u.ID).UtilizadorAnoLectivo;
                Assert.Equal(escalao.ID, ano.refEscalao2);
                // Monday has no classes, Tuesday crosses lunch and Wednesday ends before it,
                // giving false, true and false.
                Assert.Equal(new[] { false, true, false }, new[] { ano.Escalao2Seg, ano.Escalao2Ter, ano.Escalao2Qua });
            }
            finally
            {
                app.SetValue(null, antes);
            }
        }
    }
}
