namespace QuabeLor
{
    /// <summary>
    /// GetLongAsHex de um long (MioConv.GetLongAsHex): o número de série de um cartão em hexadecimal.
    /// </summary>
    public static class LongExtensions
    {
        public static string GetLongAsHex(this long value)
        {
            return MioConv.GetLongAsHex(value);
        }
    }
}
