/*
 * Checks how MioConv parses and formats values: integers read from digit strings, the NIF check
 * digit, half-up rounding to two places, money text that carries into the next unit, dates with no
 * seconds, and compact SQL dates.
 */
using System;
using QuabeLor;
using Xunit;

namespace QuabeLor.Tests.Core
{
    public class MioConvTests
    {
        [Fact]
        public void NumbersAreReadFromTheirDigits()
        {
            // The dot is dropped rather than read as a decimal point, so "12.34" gives 1234.
            Assert.Equal(1234, MioConv.ToInt("12.34"));
            Assert.Equal(-50, MioConv.ToInt("-50"));
            Assert.Equal(9876543210L, MioConv.StrToLong("9876543210"));
            Assert.Equal(0, MioConv.ToInt(null));
        }

        [Fact]
        public void NifCheckDigitIsVerified()
        {
            // Changing only the last digit makes the NIF fail, so that digit is checked. A
            // different first digit fails too, and so does a string that is too short.
            Assert.True(MioConv.TestaNIF("123456789"));
            Assert.False(MioConv.TestaNIF("123456780"));
            Assert.False(MioConv.TestaNIF("423456789"));
            Assert.False(MioConv.TestaNIF("12345"));
        }

        [Fact]
        public void ValuesAreRoundedHalfUpToTwoPlaces()
        {
            Assert.Equal(2.35m, MioConv.Arredondamento(2.345m));
            Assert.Equal(1.99m, MioConv.Arredondamento(1.994m));
            // 1.995 becomes 2.00, so ties round up, not to even.
            Assert.Equal(2.00m, MioConv.Arredondamento(1.995m));
        }

        [Fact]
        public void AnAmountThatRoundsUpToTheNextUnitCarriesIntoIt()
        {
            Assert.Equal("2,00", MioConv.ToStr(1.999m, -1, false, ","));
        }

        [Fact]
        public void ADateWhoseTimeHasNoSecondsIsRead()
        {
            Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), MioConv.ToDate("05/03/2024 08:30", "/", "dmy"));
        }

        [Fact]
        public void SqlDatesAreYearMonthDay()
        {
            Assert.Equal("20240229", MioConv.DateToStrSQL(new DateTime(2024, 2, 29)));
            Assert.Equal("2024-02-29", MioConv.DateToStrSQL(new DateTime(2024, 2, 29), "-"));
        }
    }
}
