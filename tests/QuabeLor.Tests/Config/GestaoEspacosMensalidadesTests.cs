/*
 * Builds a space-management monthly schedule for a new local, then saves a weekly time slot
 * through the ivDetalhesHorario view. The saved slot is expected to become one dated booking for
 * each chosen weekday between the schedule's DataI and DataF. The local and schedule are first
 * checked against the lists that select locals and monthly schedules for space management. The
 * bookings are then read back through the schedule's Detalhes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.GestaoEspacos;
using QuabeLor.SIGE3.Gestor.GestaoEspacos;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Config
{
    /// <summary>
    /// A monthly-fee schedule of a space: the time-slot screen books every chosen weekday between the schedule's dates,
    /// read back from MariaDB as the schedule's slots.
    /// </summary>
    public class GestaoEspacosMensalidadesTests
    {
        [Fact]
        public void HorarioMarcaCadaDiaDaSemanaEscolhidoEntreAsDatas()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var local = new AcessoLocal(db) { Nome = "Pavilhão " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(local.Insert() > 0);
            // This row links the local to space management, and the local is expected in
            // SelectForGE just below.
            Assert.True(new GestaoEspaco(db) { refAcessoLocal = local.ID }.Insert() > 0);
            // 2 March 2026 is a Monday, and the range runs to Sunday 15 March.
            var horario = new GestaoEspacoBase(db) { nome = "Natação", IsMensalidade = true, refAcessoLocal = local.ID, DataI = new DateTime(2026, 3, 2), DataF = new DateTime(2026, 3, 15) };
            Assert.True(horario.Insert() > 0);
            Assert.Contains(AcessoLocalList.SelectForGE(db), l => l.ID == local.ID);
            Assert.Contains(GestaoEspacoBaseList.GetAllMensalidade(), h => h.ID == horario.ID);

            // Monday and Wednesday from 18:00 to 19:30. The date part of HoraI is not used to pick
            // the days.
            var detalhe = new DetalhesHorario(db) { HorarioBase = horario, Seg = true, Qua = true, HoraI = new DateTime(2026, 3, 2, 18, 0, 0), HoraF = new DateTime(2026, 3, 2, 19, 30, 0) };
            var iv = new ivDetalhesHorario();
            iv.Item = detalhe;
            // Save runs with the view inside a shown form.
            using (var f = new Form())
            {
                f.Controls.Add(iv);
                f.Show();
                Assert.True(iv.Save().Ok);
            }

            var marcacoes = horario.Detalhes;
            // Mondays 2 and 9, then Wednesdays 4 and 11, ordered by date. The 15th is a Sunday, so
            // the range adds nothing after the 11th.
            Assert.Equal(new[] { 2, 4, 9, 11 }, marcacoes.Select(d => d.Data.Day).ToArray());
            Assert.All(marcacoes, d => Assert.Equal("18:00", d.HoraIAsStr));
            // The second booking falls on Wednesday the 4th and is labelled with the Quarta
            // resource.
            Assert.Equal(QuabeLor.Strings.MioResources.Quarta, marcacoes[1].DiasdaSemana);
        }
    }
}
