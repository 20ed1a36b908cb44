namespace QuabeLor
{
    /// <summary>
    /// Nome Caltevia da classe MioConv.
    /// </summary>
    public class CalteviaConv : MioConv
    {
        // "using static QuabeLor.CalteviaConv" only brings in members declared here, not MioConv's.
        public static new string MoneyToStr(decimal value)
        {
            return MioConv.MoneyToStr(value);
        }
    }
}
