/*
 * Checks that DatePeriod puts reversed bounds in order and tests membership by whole days. Month
 * periods end on the month's last day, with an out-of-range year and month held to a cap. The
 * working-day list drops holidays, weekends and vacation periods.
 */
using System;
using System.Collections.Generic;
using QuabeLor;
using QuabeLor.Types;
using Xunit;

namespace QuabeLor.Tests.Core
{
    public class DatePeriodTests
    {
        [Fact]
        public void PeriodOrdersItsBoundsAndCoversWholeDays()
        {
            // The end is passed first, so the period has to swap its bounds; Inicio becomes the
            // 8th at 09:00.
            DatePeriod p = new DatePeriod(new DateTime(2024, 3, 10), new DateTime(2024, 3, 8, 9, 0, 0));
            Assert.Equal(new DateTime(2024, 3, 8, 9, 0, 0), p.Inicio);
            // 07:00 on the 8th is earlier than Inicio's 09:00 yet counts as inside, so IsIn
            // compares calendar days, not instants; 23:00 on the 10th is inside for the same
            // reason.
            Assert.True(p.IsIn(new DateTime(2024, 3, 8, 7, 0, 0)));
            Assert.True(p.IsIn(new DateTime(2024, 3, 10, 23, 0, 0)));
            Assert.False(p.IsIn(new DateTime(2024, 3, 11)));
            Assert.Equal(3, p.Datas.Count);
        }

        [Fact]
        public void MonthPeriodEndsOnTheLastDayOfTheMonth()
        {
            DatePeriod p = new DatePeriod(2000, 2);
            Assert.Equal(new DateTime(2000, 2, 1), p.Inicio);
            Assert.Equal(new DateTime(2000, 2, 29), p.Fim);
            // Year 3000 and month 13 both lie out of range, and the period still ends on 31 Dec
            // 2200, so both are held to a cap.
            Assert.Equal(new DateTime(2200, 12, 31), new DatePeriod(3000, 13).Fim);
        }

        [Fact]
        public void WorkingDaysLeaveOutHolidaysWeekendsAndVacations()
        {
            DateList feriados = new DateList { new DateTime(2024, 4, 25) };
            DatePeriodList ferias = new DatePeriodList { new DatePeriod(new DateTime(2024, 4, 29), new DateTime(2024, 4, 30)) };
            // 22 Apr 2024 is a Monday; 25 Apr a holiday; 27-28 a weekend; 29-30 vacations.
            List<DateTime> dias = DiasUteisList.GetList(new DateTime(2024, 4, 22), new DateTime(2024, 4, 30), feriados, WeekBool.DaysOfWeek, ferias);
            Assert.Equal(new[] { 22, 23, 24, 26 }, dias.ConvertAll(d => d.Day).ToArray());
        }
    }
}
