/*
 * Checks the time clock of a user against MariaDB. It covers the list of clock periods from the
 * user's own rows and his group's rows, ordered by start time. It covers a day's worked time,
 * summed from valid entry and exit punches against the expected hours. It checks that punches
 * saved through the Registos item form count in that sum. It checks that the monthly balance
 * subtracts each scheduled day's hours. The last test picks which group schedule applies to a
 * given weekday.
 */
using System;
using System.Linq;
using QuabeLor.Business.TempoIO;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO;
using QuabeLor.Sige3.Business;
using QuabeLor.Tests.Data;
using QuabeLor.Types.Enums2;
using Xunit;

namespace QuabeLor.Tests.Utilizadores
{
    /// <summary>
    /// The time clock of a user (J158): his schedule (his own periods and his groups'), the worked time of a day from
    /// his punches and the group schedule valid on a day, on MariaDB.
    /// </summary>
    public class RelogioPontoTests
    {
        [Fact]
        public void TheClockScheduleOfAUserShowsHisAndHisGroupsPeriodsByStartTime()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The random suffix keeps the group unique, so only this test's periods are attached
            // to it.
            var grupo = new UtilizadorGrupo(db) { Nome = "Relogio " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(grupo.Insert() > 0);
            var ut = new Utilizador(db) { Nome = "Relogio", Tipo = UtilizadorTipos.Funcionario };
            // The group is added to the user before the user is inserted.
            ut.Grupos.AddGrupo(grupo);
            Assert.True(ut.Insert() > 0);
            // The group's period runs 14:00 to 18:00 on Monday; the user's own period runs 08:00
            // to 12:00 on Tuesday.
            var doGrupo = new RelogioHorario(db) { refUtilizadorGrupo = grupo.ID, HoraIni = new DateTime(1900, 1, 1, 14, 0, 0), HoraFim = new DateTime(1900, 1, 1, 18, 0, 0), Seg = true };
            var proprio = new RelogioHorario(db) { refUtilizador = ut.ID, HoraIni = new DateTime(1900, 1, 1, 8, 0, 0), HoraFim = new DateTime(1900, 1, 1, 12, 0, 0), Ter = true };
            // This period belongs to an ID a million above the user's, so it must not appear in
            // his list.
            var outro = new RelogioHorario(db) { refUtilizador = ut.ID + 1000000, HoraIni = new DateTime(1900, 1, 1, 7, 0, 0) };
            doGrupo.Insert(); proprio.Insert(); outro.Insert();
            try
            {
                var lv = new lvRelogioHorario();
                lv.SetListMethod(() => RelogioHorarioList.GetByUtilizadorOrderByDayHourIni(ut));
                lv.Refresh();
                // The own 08:00 period comes before the group's 14:00 period even though the
                // group's period falls on the earlier weekday, and the unrelated row is absent.
                Assert.Equal(new[] { proprio.ID, doGrupo.ID }, lv.List.Cast<RelogioHorario>().Select(h => h.ID).ToArray());
                Assert.Equal("08:00", lv.List.Cast<RelogioHorario>().First().HoraIniAsStr);
            }
            finally
            {
                outro.Purge(); proprio.Purge(); doGrupo.Purge();
                // The user-group link is looked up and purged only when found, before the user and
                // group it joins.
                var ligacao = UtilizadorGruposList.GetByUtilizadorGrupo(ut.ID, grupo);
                if (ligacao != null) ligacao.Purge();
                ut.Filiacao.Purge();
                ut.Purge();
                grupo.Purge();
            }
        }

        [Fact]
        public void AWorkedDayCountsEachValidEntryUpToTheNextExit()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // A user ID between 2,000,000,000 and 2,999,999,999 is derived from the clock, so the
            // punches need no user row.
            long utilizador = DateTime.Now.Ticks % 1000000000 + 2000000000;
            var dia = new DateTime(2026, 3, 2);
            // Each punch is stored at once, marked to count towards the schedule, and asserted to
            // insert.
            RelogioRegisto registo(int h, int m, AccessTypes sentido, bool valido)
            {
                var r = new RelogioRegisto(db) { refUtilizador = utilizador, Data = dia.AddHours(h).AddMinutes(m), InOut = sentido, Valido = valido, ContaHorario = true };
                Assert.True(r.Insert() > 0);
                return r;
            }
            // The valid pairs give 08:00 to 12:00 (240 minutes) and 13:00 to 17:30 (270 minutes).
            // The 18:00 to 20:00 pair is marked invalid and must not add.
            var registos = new[]
            {
                registo(8, 0, AccessTypes.Entrada, true), registo(12, 0, AccessTypes.Saida, true),
                registo(13, 0, AccessTypes.Entrada, true), registo(17, 30, AccessTypes.Saida, true),
                registo(18, 0, AccessTypes.Entrada, false), registo(20, 0, AccessTypes.Saida, false),
            };
            try
            {
                var periodo = new RelogioDiasList();
                periodo.SelectByUtilizadorDatas(utilizador, dia, dia);
                // 240 + 270 = 510 minutes reads as 08:30 worked against the 8 expected hours
                // passed in.
                Assert.Equal("08:30 / 08:00", periodo.GetTempoTrabalho(8, dia));
                Assert.Equal(510, periodo.GetTotalMinutos());
                // The next day has no punches, so it shows 00:00 worked but still 08:00 expected.
                Assert.Equal("00:00 / 08:00", periodo.GetTempoTrabalho(8, dia.AddDays(1)));
            }
            finally
            {
                foreach (var r in registos) r.Purge();
            }
        }

        /// <summary>J158: an entry and an exit the operator records in a user's Registos, at an access point of his group's
        /// schedule, count in his worked time.</summary>
        [Fact]
        public void PunchesRecordedInRegistosCountInTheWorkedTime()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            // The access point and the group share one random name, so both are unique to this
            // run.
            var ponto = new QuabeLor.Business.ControloAcessos.AcessoPonto(db) { Nome = "Relogio " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            var grupo = new UtilizadorGrupo(db) { Nome = ponto.Nome };
            Assert.True(ponto.Insert() > 0 && grupo.Insert() > 0);
            var ut = new Utilizador(db) { Nome = "Relogio", Tipo = UtilizadorTipos.Funcionario };
            ut.Grupos.AddGrupo(grupo);
            Assert.True(ut.Insert() > 0);
            // The group works 8 hours on Monday under this schedule.
            var horario = new HorarioUtilizadoresGrupo(db) { refUtilizadorGrupo = grupo.ID, NumHoraTrabalhoDia = 8, Seg = true };
            Assert.True(horario.Insert() > 0);
            // The schedule is tied to the access point, so punches recorded at that point belong
            // to it.
            Assert.True(new UtilizadorGrupoAcessos(db) { refHorarioUtilizadoresGrupo = horario.ID, refPontoAcesso = ponto.ID }.Insert() > 0);
            var dia = DateTime.Today.AddDays(-1);
            // Two punches are saved through the item form: an entry at 08:30 and an exit at 17:15.
            foreach (var entrada in new[] { true, false })
                using (var f = new System.Windows.Forms.Form())
                {
                    var iv = new ivRegistoAcessoUtilizador { Item = new RelogioRegisto(db) { refUtilizador = ut.ID } };
                    f.Controls.Add(iv);
                    f.Show();
                    // Index 0 picks the first place in the combo.
                    FichaUtilizadorTabsTests.Campo<CComboBox>(iv, "cmbLocal").SelectedIndex = 0;
                    FichaUtilizadorTabsTests.Campo<CDateTime>(iv, "dpData").Value = dia.AddMinutes(entrada ? 8 * 60 + 30 : 17 * 60 + 15);
                    FichaUtilizadorTabsTests.Campo<CRadioButton>(iv, entrada ? "rbtnEntrada" : "rbtnSaida").Checked = true;
                    Assert.True(iv.Save().Ok);
                }
            var periodo = new RelogioDiasList();
            periodo.SelectByUtilizadorDatas(ut.ID, dia, dia);
            // 08:30 to 17:15 is 525 minutes, shown as 08:45 worked against 8 expected hours.
            Assert.Equal("08:45 / 08:00", periodo.GetTempoTrabalho(8, dia));
        }

        /// <summary>J158: a user's Registos give as the month's balance his worked time less each scheduled day's own
        /// hours (7.5 is 7:30).</summary>
        [Fact]
        public void TheMonthsBalanceCountsEachScheduledDaysHours()
        {
            TestApp.Start();
            var db = Sige3AppBase.Database;
            var grupo = new UtilizadorGrupo(db) { Nome = "Relogio " + Guid.NewGuid().ToString("N").Substring(0, 6) };
            Assert.True(grupo.Insert() > 0);
            var ut = new Utilizador(db) { Nome = "Relogio", Tipo = UtilizadorTipos.Funcionario };
            ut.Grupos.AddGrupo(grupo);
            Assert.True(ut.Insert() > 0);
            // Every weekday expects 7.5 hours, 450 minutes, and the user has no punches, so the
            // balance is wholly negative.
            Assert.True(new HorarioUtilizadoresGrupo(db) { refUtilizadorGrupo = grupo.ID, NumHoraTrabalhoDia = 7.5m, Seg = true, Ter = true, Qua = true, Qui = true, Sex = true, Sab = true, Dom = true }.Insert() > 0);
            using (var f = new frmRelogioPonto(ut))
            {
                f.Show();
                // Pending window messages are processed so the form's loading work is done before
                // the label is read.
                System.Windows.Forms.Application.DoEvents();
                // The expected deficit is a full month of 450-minute days; for 31 days that is
                // 13950 minutes, shown as -232:30.
                int minutos = DateTime.DaysInMonth(QuabeLor.Types.MioTime.Now.Year, QuabeLor.Types.MioTime.Now.Month) * 450;
                Assert.EndsWith(": -" + minutos / 60 + ":" + (minutos % 60).ToString("00"), FichaUtilizadorTabsTests.Campo<System.Windows.Forms.ToolStripLabel>(f, "toolStripLabel1").Text);
            }
        }

        [Fact]
        public void TheGroupScheduleValidOnADayIsTheFirstThatWorksThatWeekday()
        {
            TestApp.Start();
            // The Saturday 4-hour schedule is listed before the Monday and Tuesday 8-hour one, so
            // the pick depends on the weekday and not only on order.
            var horarios = new HorarioUtilizadoresGrupoList(Sige3AppBase.Database)
            {
                new HorarioUtilizadoresGrupo(Sige3AppBase.Database) { Sab = true, NumHoraTrabalhoDia = 4 },
                new HorarioUtilizadoresGrupo(Sige3AppBase.Database) { Seg = true, Ter = true, NumHoraTrabalhoDia = 8 },
            };
            // This day is a Monday, which only the second schedule works, so 8 hours.
            Assert.Equal(8, horarios.DiaValido(new DateTime(2026, 3, 2)).NumHoraTrabalhoDia);
            // This day is a Saturday, matched by the first schedule, so 4 hours.
            Assert.Equal(4, horarios.DiaValido(new DateTime(2026, 3, 7)).NumHoraTrabalhoDia);
            // This day is a Sunday, which no schedule works, so none is returned.
            Assert.Null(horarios.DiaValido(new DateTime(2026, 3, 8)));
        }
    }
}
