/*
 * Creates a canteen, two meal agendas for it, an extra-canteen link for each agenda, and a rule
 * with an active exception on the first agenda. It then loads the extra-canteen and exception list
 * screens for the first agenda only. Each screen must show one row, carrying the canteen's or the
 * rule's name. Everything created is purged at the end.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Forms.NewForms;
using QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Refeitorios;
using QuabeLor.SIGE3.Gestor.Refeicoes.Agenda.Restricoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Sige3.Refeicoes.Agendas;
using Xunit;

namespace QuabeLor.Tests.Canteen
{
    /// <summary>
    /// The meal agenda's other canteens and exceptions, listed by their screens for one agenda from MariaDB.
    /// </summary>
    public class RefeicaoAgendaRefeitoriosTests
    {
        /// <summary>
        /// Starts the test application, sets the viewer's list source, then creates and refreshes
        /// the control so its grid holds the rows.
        /// </summary>
        private static ListViewer Carregar(ListViewer lv, Func<System.Collections.IEnumerable> lista)
        {
            QuabeLor.Tests.Data.TestApp.Start();
            lv.SetListMethod(lista);
            lv.CreateControl();
            lv.Refresh();
            return lv;
        }

        [Fact]
        public void OutrosRefeitoriosEExcepcoesDaEmentaListados()
        {
            var db = Sige3AppBase.Database;
            QuabeLor.Tests.Data.TestApp.Start();
            string nome = "A" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var cantina = new Refeitorio(db) { Nome = nome };
            cantina.Insert();
            var ementa = new RefeicaoAgenda(db) { refCantina = cantina.ID, Inicio = DateTime.Today, Fim = DateTime.Today, Seg = true };
            ementa.Insert();
            var outraEmenta = new RefeicaoAgenda(db) { refCantina = cantina.ID, Inicio = DateTime.Today, Fim = DateTime.Today };
            outraEmenta.Insert();
            var outro = new RefeicaoAgendaRefeitorio(db) { refRefeicaoAgenda = ementa.ID, refRefeitorio = cantina.ID };
            outro.Insert();
            // This link belongs to the other agenda; the single row expected below shows the list
            // is filtered by agenda, not by canteen.
            var alheio = new RefeicaoAgendaRefeitorio(db) { refRefeicaoAgenda = outraEmenta.ID, refRefeitorio = cantina.ID };
            alheio.Insert();
            var regra = new RefeicaoRegra(db) { Nome = nome };
            regra.Insert();
            var excepcao = new RefeicaoAgendaExcepcao(db) { refRefeicaoAgenda = ementa.ID, refRefeicaoRegra = regra.ID, Activo = true };
            excepcao.Insert();
            try
            {
                var lv = Carregar(new lvRefeicaoAgendaRefeitorio(), () => RefeicaoAgendaRefeitorioList.GetByRefeicaoAgenda(ementa));
                // The row's NomeRefeitorio must equal the name given to the linked canteen.
                var linha = (RefeicaoAgendaRefeitorio)Assert.Single(lv.Grid.Rows.Cast<DataGridViewRow>()).DataBoundItem;
                Assert.Equal(nome, linha.NomeRefeitorio);

                var lve = Carregar(new lvRefeicaoAgendaExcepcao(), () => RefeicaoAgendaExcepcaoList.GetByAgenda(ementa));
                var e = (RefeicaoAgendaExcepcao)Assert.Single(lve.Grid.Rows.Cast<DataGridViewRow>()).DataBoundItem;
                Assert.Equal(nome, e.NomeRefeicaoRegra);
            }
            finally
            {
                // Dependents are purged first: the exception before its rule and agenda, the links
                // before their agendas, and the agendas before the canteen.
                excepcao.Purge(); regra.Purge(); alheio.Purge(); outro.Purge(); outraEmenta.Purge(); ementa.Purge(); cantina.Purge();
            }
        }
    }
}
