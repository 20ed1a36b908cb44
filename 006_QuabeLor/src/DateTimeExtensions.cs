using System;

namespace QuabeLor
{
    /// <summary>
    /// Conversões de datas para texto chamadas sobre a própria data (dt.DateToStr()).
    /// </summary>
    public static class DateTimeExtensions
    {
        public static string DateToStr(this DateTime dt, string forcesep = "")
        {
            return MioConv.DateToStr(dt, forcesep);
        }

        public static string TimeToStr(this DateTime dt)
        {
            return MioConv.TimeToStr(dt);
        }
    }
}
