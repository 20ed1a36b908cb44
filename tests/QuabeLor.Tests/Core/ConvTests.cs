/*
 * Checks Conv's fixed-width field formatting and its number and date reading. Values are padded or
 * cut to a set length, digits and sign are pulled out of mixed text, and dates come out day first.
 */
using QuabeLor;
using Xunit;

namespace QuabeLor.Tests.Core
{
    public class ConvTests
    {
        [Fact]
        public void FrameFieldsArePaddedOrCutToTheirLength()
        {
            Assert.Equal("07", Conv.ToStr(7, 2, '0'));
            // A value longer than its field keeps its rightmost characters: 12345 in 3 places
            // gives 345, and "abcdef" in 4 gives "cdef".
            Assert.Equal("345", Conv.ToStr(12345, 3, '0'));
            // The sign counts toward the width, and the zero padding goes after it: -42 in 5
            // places is "-0042".
            Assert.Equal("-0042", Conv.ToFrame(-42, 5));
            Assert.Equal("ab  ", Conv.ToFrame("ab", 4));
            Assert.Equal("cdef", Conv.ToFrame("abcdef", 4));
            Assert.Equal("1", Conv.ToFrame(true));
        }

        [Fact]
        public void ToIntKeepsTheDigitsAndTheSign()
        {
            Assert.Equal(34, Conv.ToInt("a3b4"));
            Assert.Equal(-12, Conv.ToInt("1-2"));
            Assert.Equal(0, Conv.ToInt((string)null));
        }

        [Fact]
        public void ToStrOfADateIsDayMonthYear()
        {
            Assert.Equal("05/03/0987", Conv.ToStr(new System.DateTime(987, 3, 5)));
        }
    }
}
