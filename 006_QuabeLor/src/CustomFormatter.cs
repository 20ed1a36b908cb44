/*
 * Static helpers that turn dates, time spans and decimals into display text, using the selected
 * language's settings from RegionalSettings for dates and for the time separator. Each helper
 * catches formatting errors and returns a fallback string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using QuabeLor.Regional;

namespace QuabeLor
{
    public class CustomFormatter
    {
        private string Dia = Translator.Translate("Dia");

        public CustomFormatter() { }
        #region STATIC METHOD

        /// <summary>
        /// An empty format defers to MioConv.DateToStr; any exception, such as an invalid custom
        /// format, yields "".
        /// </summary>
        public static string Format(DateTime Value, string Format)
        {
            try
            {
                if (String.IsNullOrEmpty(Format))
                    return MioConv.DateToStr(Value, "");

                string s = Value.ToString(Format, RegionalSettings.SelectedLanguage.Settings.DateTimeFormat);

                return s;
            }
            catch
            {
                return "";
            }
        }

        public static LanguageSettings Lang
        {
            get
            {
                return RegionalSettings.SelectedLanguage.Settings;
            }
        }

        /// <summary>
        /// The first two characters act as a total-count token that is not reduced to its unit: 1
        /// day 2 h 5 min 7 s with "hh:mm:ss" gives "26:05:07". Later tokens take the component
        /// value, and ':' becomes the language's separator. A format shorter than two characters
        /// throws in Substring and returns "".
        /// </summary>
        public static string Format(TimeSpan Value, string Format)
        {
            try
            {
                if (String.IsNullOrEmpty(Format))
                    return Value.ToString();

                string s="";
                string str = Format.Substring(0, 2);
                
                switch (str)
                {
                    case "dd": s += ((long)Value.TotalDays).ToString(); break;
                    case "hh": s += ((long)Value.TotalHours).ToString("00"); break;
                    case "mm": s += ((long)Value.TotalMinutes).ToString("00"); break;
                    case "ss": s += ((long)Value.TotalSeconds).ToString("00"); break;
                    default: s += str; break;
                }
                
                s += Format.Remove(0, 2);

                s = s.Replace("dd", Value.Days.ToString());
                s = s.Replace("hh", Value.Hours.ToString("00"));
                s = s.Replace("mm", Value.Minutes.ToString("00"));
                s = s.Replace("ss", Value.Seconds.ToString("00"));
                s = s.Replace(":", Lang.TimeSeparator);
                return s;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// An invalid numeric format falls back to the plain ToString of the value.
        /// </summary>
        public static string Format(decimal Value, string Format)
        {
            try
            {
                return Value.ToString(Format);
            }
            catch
            {
                return Value.ToString();
            }
        }
        #endregion

        
    }
}
