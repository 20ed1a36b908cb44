/*
 * Extension-method forms of the MioConv money and number conversions, so a decimal, int or string
 * can call value.MoneyToStr() and the like; each method only forwards its argument and returns
 * MioConv's result unchanged.
 */
namespace QuabeLor
{
    /// <summary>
    /// MoneyToStr/StrToMoney de MioConv chamados como métodos de extensão.
    /// </summary>
    public static class MoneyExtensions
    {
        public static string MoneyToStr(this decimal value)
        {
            return MioConv.MoneyToStr(value);
        }

        public static string ToStr(this decimal value)
        {
            return MioConv.ToStr(value);
        }

        public static string ToStr(this int value)
        {
            return MioConv.ToStr(value);
        }

        public static decimal StrToMoney(this string money)
        {
            return MioConv.StrToMoney(money);
        }

        public static decimal ToDecimal(this string value)
        {
            return MioConv.ToDecimal(value);
        }
    }
}
