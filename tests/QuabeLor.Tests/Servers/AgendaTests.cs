/*
 * Checks that an MB agenda row round-trips through the database and follows its IsTime rule. A
 * Monday 10:30 row is inserted, read back through the ProcessamentoMB selection, and matched
 * against times in and out of that minute and day. It is then switched to monthly on day 15 and
 * matched again in memory. The row is purged in finally.
 */
using System;
using QuabeLor.Business.Agenda;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using Xunit;

namespace QuabeLor.Tests.Servers
{
    /// <summary>
    /// The time slots of the Multibanco processing (the agenda MBLocal reads each minute), on MariaDB.
    /// </summary>
    public class AgendaTests
    {
        [Fact]
        public void AgendaDoProcessamentoMBEstaNaHoraSoNoMinutoENosDiasMarcados()
        {
            TestApp.Start();
            Agendas a = new Agendas(Sige3AppBase.Database) { Tipo = AgendaTipos.MB, HoraLeitura = new DateTime(2000, 1, 1, 10, 30, 0), Seg = true };
            long id = a.Insert();
            try
            {
                AgendasList l = new AgendasList(Sige3AppBase.Database);
                l.SelectByTipo(AgendaTipos.ProcessamentoMB);
                Agendas lida = l.LocalGetByID(id);
                Assert.NotNull(lida);
                Assert.Equal("10:30", lida.HoraLeituraTM);

                // 14 Dec 2026 is a Monday. At 10:30:20 it is still the marked minute, but 10:31
                // and the next day (Tuesday, not marked) are not.
                DateTime segunda = new DateTime(2026, 12, 14, 10, 30, 20);
                Assert.True(lida.IsTime(segunda));
                Assert.False(lida.IsTime(segunda.AddMinutes(1)));
                Assert.False(lida.IsTime(segunda.AddDays(1)));

                // Monthly on day 15: the 14th fails and the 15th passes even though Seg is the
                // only weekday set, so the day of the month decides.
                lida.Mensal = true;
                lida.Dia = 15;
                Assert.False(lida.IsTime(segunda));
                Assert.True(lida.IsTime(segunda.AddDays(1)));
                // GetByTipo for another type must not return this row.
                Assert.DoesNotContain(AgendasList.GetByTipo(AgendaTipos.Tordelio), x => x.ID == id);
            }
            finally
            {
                a.Purge();
            }
        }
    }
}
