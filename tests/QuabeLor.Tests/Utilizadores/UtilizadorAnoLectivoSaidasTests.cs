/*
 * Checks, against MariaDB, school-year enrolment lookups, class ordering in the groups-and-classes
 * form, exits cloned per user and the end-date guard when editing one, and purchase listing
 * between dates. Each test creates its own users through a helper that gives them unique names.
 * Most tests purge in finally the rows they created.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.CestoCompras;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.SaidasAutorizadas;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Tests.Data;
using QuabeLor.Tests.Forms;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// School-year enrolment (J131), authorised exits given to several users (J133) and the authorised purchases
    /// of a user between two dates (J135), on MariaDB.
    /// </summary>
    public class UtilizadorAnoLectivoSaidasTests
    {
        /// <summary>
        /// Creates and stores a user whose name carries eight random characters, so lists filtered
        /// by user hold only this test's rows.
        /// </summary>
        static Utilizador NovoUtilizador()
        {
            var ut = new Utilizador(Sige3AppBase.Database) { Nome = "Ut " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            ut.Insert();
            return ut;
        }

        [Fact]
        public void EnrolmentIsFoundOnlyForItsSchoolYear()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = NovoUtilizador();
            // The school-year ID falls between 900000 and 900999, taken from the clock, so it is
            // not expected to be shared with existing enrolments.
            long ano = 900000 + DateTime.Now.Ticks % 1000;
            var inscricao = new UtilizadorAnoLectivo(db) { refUtilizador = ut.ID, refAnoLectivo = ano };
            try
            {
                // The lookup returns null before any enrolment is stored.
                Assert.Null(UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(db, ut.ID, ano));
                Assert.True(inscricao.Insert() > 0);
                Assert.Equal(inscricao.ID, UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(db, ut.ID, ano).ID);
                // The same user in the following year has no enrolment, so the match depends on
                // the year as well.
                Assert.Null(UtilizadorAnoLectivoList.SelectByUtilizadorAnoLectivo(db, ut.ID, ano + 1));
            }
            finally
            {
                inscricao.Purge();
                ut.Purge();
            }
        }

        /// <summary>J131: the groups and classes given to the chosen users offer the classes in natural order, 2 before 10.</summary>
        [Fact]
        public void ClassesAreOfferedInNaturalOrder()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // Both classes share one random prefix and differ only in the number, so their order
            // comes from the number alone.
            string nome = "N" + Guid.NewGuid().ToString("N").Substring(0, 8) + " ";
            var dez = new QuabeLor.Business.Turmas.Turma(db) { Nome = nome + "10" };
            var dois = new QuabeLor.Business.Turmas.Turma(db) { Nome = nome + "2" };
            dez.Insert();
            dois.Insert();
            try
            {
                using (var f = new frmUsersGroupsAndClasses(null))
                {
                    // The combo is searched for through all nested controls, and its data source
                    // is the class list the form built.
                    var turmas = (QuabeLor.Business.Turmas.TurmaList)((ComboBox)f.Controls.Find("cmbTurma", true).Single()).DataSource;
                    // Compared as plain text, "10" would sort before "2"; the form must put 2
                    // first.
                    Assert.True(turmas.FindIndex(t => t.ID == dois.ID) < turmas.FindIndex(t => t.ID == dez.ID));
                }
            }
            finally
            {
                dez.Purge();
                dois.Purge();
            }
        }

        [Fact]
        public void ExitClonedForEachUserBelongsToThatUserOnly()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var a = NovoUtilizador();
            var b = NovoUtilizador();
            // The model holds the shared exit data: three days starting today with a note, and no
            // user.
            var modelo = new UtilizadorSaidaAutorizada(db) { Tipo = SaidaAutorizadaTipos.Dias, DataInicio = DateTime.Today, DataFim = DateTime.Today.AddDays(2), Obs = "visita" };
            var sa = modelo.Clone();
            var sb = modelo.Clone();
            try
            {
                sa.Utilizador = a;
                sb.Utilizador = b;
                Assert.True(sa.Insert() > 0);
                Assert.True(sb.Insert() > 0);
                // Setting the user on the clones leaves the model with user 0, so each clone
                // carries its own user.
                Assert.Equal(0, modelo.refUtilizador);

                var deA = UtilizadorSaidaAutorizadaList.GetByUser(a);
                // Only the clone assigned to the first user is returned for him.
                Assert.Single(deA);
                Assert.Equal(a.Nome, deA[0].UtilizadorNome);
                // A day-type exit reads as its start and end dates, each as dd-MM-yyyy, joined by
                // " - ".
                Assert.Equal(DateTime.Today.ToString("dd-MM-yyyy") + " - " + DateTime.Today.AddDays(2).ToString("dd-MM-yyyy"), deA[0].InfoDataHora);
            }
            finally
            {
                sa.Purge();
                sb.Purge();
                a.Purge();
                b.Purge();
            }
        }

        /// <summary>J133: a stored one-day exit opens with its dates; arrowing its end day below the start is refused.</summary>
        [Fact]
        public void EndDayOfAStoredExitStaysFromItsStart()
        {
            TestApp.Start();
            var ut = NovoUtilizador();
            // The exit lasts one day, five days ahead, so its start and end are the same day.
            var dia = DateTime.Today.AddDays(5);
            new UtilizadorSaidaAutorizada(Sige3AppBase.Database) { refUtilizador = ut.ID, Tipo = SaidaAutorizadaTipos.Dias, DataInicio = dia, DataFim = dia }.Insert();
            // OnMouseDown and OnKeyDown are protected, so they are invoked by reflection with
            // these flags.
            var bf = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            // Each Ecras.Em step acts on the screen of its type: the list opens the editor, the
            // editor takes the key press and OK, and the list is closed.
            Ecras.Correr(() => lvSaidaAutorizada.ShowByUser(ut),
                Ecras.Em<lvSaidaAutorizada>(lv => Ecras.Clicar(lv, () => lv.Tools.Items.Cast<ToolStripItem>().First(i => i.Text == MioResources.Editar).PerformClick())),
                Ecras.Em<ivSaidaAutorizada>(iv =>
                {
                    // The operator clicks the end box's day and presses the down arrow.
                    var fim = Ecras.Campo<DateTimePicker>(iv, "cdtDataFim");
                    // A left click eight pixels in, at mid height, lands on the day part of the
                    // end box.
                    typeof(Control).GetMethod("OnMouseDown", bf).Invoke(fim, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 8, fim.Height / 2, 0) });
                    // Down arrow would move the end day to one day before the start.
                    typeof(Control).GetMethod("OnKeyDown", bf).Invoke(fim, new object[] { new KeyEventArgs(Keys.Down) });
                    Ecras.Clicar(iv, () => Ecras.Campo<Button>(iv, "btnOk").PerformClick());
                }),
                Ecras.Em<lvSaidaAutorizada>(lv => Ecras.Fechar(lv)));
            var s = UtilizadorSaidaAutorizadaList.GetByUser(ut)[0];
            // Both stored dates remain the original day, so the earlier end was not kept.
            Assert.Equal(new[] { dia, dia }, new[] { s.DataInicio.Date, s.DataFim.Date });
        }

        [Fact]
        public void PurchasesAreListedBetweenTheChosenDates()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var ut = NovoUtilizador();
            // One purchase is two months old and falls outside the later range; the other is three
            // days old and inside it.
            var antiga = new CestoCompra(db) { refUtilizadorComprou = ut.ID, Data = DateTime.Today.AddMonths(-2), Doc = "FT 1", QuemAutorizou = "Pai" };
            var recente = new CestoCompra(db) { refUtilizadorComprou = ut.ID, Data = DateTime.Today.AddDays(-3), Doc = "FT 2", QuemAutorizou = "Mae" };
            antiga.Insert();
            recente.Insert();
            try
            {
                // Without dates, both purchases of the user are returned.
                Assert.Equal(2, CestoCompraList.GetByUtilizador(ut).Count);
                var lista = new CestoCompraList(db);
                // The range runs from one month ago to today, so only the three-day-old purchase
                // matches.
                lista.SelectByrefUtilizadorComprouDatas(ut.ID, DateTime.Today.AddMonths(-1), DateTime.Today);
                Assert.Single(lista);
                Assert.Equal("FT 2", lista[0].Doc);
                Assert.Equal("Mae", lista[0].QuemAutorizou);
            }
            finally
            {
                antiga.Purge();
                recente.Purge();
                ut.Purge();
            }
        }
    }
}
