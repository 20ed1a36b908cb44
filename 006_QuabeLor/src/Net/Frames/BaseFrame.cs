/*
 * Serializes frames as delimited text. GetString writes Name, Version and the subclass fields from
 * GetPartString, joined by Delimiter. HandleFrame splits incoming text, checks the name and
 * version, and hands the remaining fields to HandleFramePart. Text fields go through FromStr on
 * the way out and ToStr on the way in. These escape the delimiter and a few other characters as
 * #n# codes, so a field never splits in two. The other From/To pairs turn booleans, numbers,
 * decimals and dates into text and back, and subclasses supply Name, Version and the two part
 * methods.
 */
using System;
using System.Linq;

namespace QuabeLor.Net.Frames
{
    #region Frame
    public abstract class BaseFrame : Frame
    {
        private const char StandartDelimiter = '|';

        public virtual char Delimiter
        {
            get { return StandartDelimiter; }
        }

        /// <summary>
        /// Returns null when the first field is not this frame's name, so a caller can try several
        /// frame types on one string. It throws through FrameError when the sender's version is
        /// higher or HandleFramePart rejects the fields. Decoded values are stored on this instance
        /// and a shallow MemberwiseClone is returned, so the called instance keeps the last frame's
        /// values. Example: "FrameCloseConnection|1|PC#1#01" yields the part array ["PC#1#01"].
        /// </summary>
        public override object HandleFrame(string Frame)
        {
            string[] Parts = Frame.Split(Delimiter);
            if (!IsThisFrame(Parts))
                return null;
            // Lower or equal versions are accepted, so received "3" against Version "2" ends in
            // FrameError. int.Parse throws if either side is not a plain integer.
            if (int.Parse(Parts[1]) > int.Parse(Version))
                FrameError();
            if (!HandleFramePart(GetFramePart(Parts, 2)))
                FrameError();
            return MemberwiseClone();
        }

        /// <summary>
        /// Requiring at least two parts guarantees that GetFramePart(Parts, 2) never gets a
        /// negative size.
        /// </summary>
        protected virtual bool IsThisFrame(string[] Parts)
        {
            return (Parts.Length >= 2) && Parts[0] == Name;
        }

        public string GetString()
        {
            return Append(new string[] { FromStr(Name), FromStr(Version), GetPartString() });
        }

        protected void FrameError()
        {
            throw new Exception("Frame or version error");
        }

        #region Conversores
        /// <summary>
        /// Escapes one character at a time: '#' becomes #0#, '|' #1#, '$' #2#, '%' #3#, '!' #4# and
        /// '€' #5#, so "a|b" becomes "a#1#b". Escaping '#' itself keeps ToStr unambiguous, and null
        /// gives an empty string.
        /// </summary>
        public string FromStr(string s)
        {
            if (s == null) return "";
            string s1 = "";
            while (s.Length > 0)
            {
                switch (s[0])
                {
                    case '#':
                        s1 += "#0#";
                        break;
                    case '|':
                        s1 += "#1#";
                        break;
                    case '$':
                        s1 += "#2#";
                        break;
                    case '%':
                        s1 += "#3#";
                        break;
                    case '!':
                        s1 += "#4#";
                        break;
                    case '€':
                        s1 += "#5#";
                        break;
                    default:
                        s1 += s[0];
                        break;
                }
                s = s.Substring(1);
            }
            return s1;
        }

        /// <summary>
        /// Reverses FromStr: on '#' it reads up to the next '#' and maps the code between; unknown
        /// codes become '?'. Trace of "a#1#b": 'a' is copied, then "1" is read and '|' added. The
        /// closing '#' is dropped by the shared Substring(1) at the loop end, then 'b' is copied,
        /// giving "a|b". A '#' with no closing '#' makes IndexOf return -1, and Substring throws.
        /// </summary>
        public string ToStr(string s)
        {
            string s1 = "";
            while (s.Length > 0)
            {
                if (s[0] != '#')
                    s1 += s[0];
                else
                {
                    s = s.Substring(1);
                    int index = s.IndexOf('#');
                    string ss = s.Substring(0, index);
                    s = s.Substring(index);
                    if (ss == "0")
                        s1 += "#";
                    else if (ss == "1")
                        s1 += "|";
                    else if (ss == "2")
                        s1 += "$";
                    else if (ss == "3")
                        s1 += "%";
                    else if (ss == "4")
                        s1 += "!";
                    else if (ss == "5")
                        s1 += "€";
                    else
                        s1 += "?";
                }
                s = s.Substring(1);
            }
            return s1;
        }

        #region Primitives
        public static string FromBool(bool value)
        {
            return value ? "1" : "0";
        }

        /// <summary>
        /// Only exactly "1" is true; any other text is false.
        /// </summary>
        public static bool ToBool(string s)
        {
            return s == "1";
        }

        internal static string FromInt(int value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Lenient parse: non-digit characters are skipped and a '-' anywhere negates the result.
        /// So "-12", "1-2" and "12x" give -12, -12 and 12, and an empty string gives 0.
        /// </summary>
        public static int ToInt(string s)
        {
            int d = 0;
            bool neg = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '-')
                    neg = true;
                else if (s[i] >= '0' && s[i] <= '9')
                    d = d * 10 + (char)(s[i] - '0');
            }
            if (neg)
                d = -1 * d;
            return d;
        }

        internal static string FromLong(long value)
        {
            return value.ToString();
        }

        public static long ToLong(string s)
        {
            long d = 0;
            bool neg = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '-')
                    neg = true;
                else if (s[i] >= '0' && s[i] <= '9')
                    d = d * 10 + (char)(s[i] - '0');
            }
            if (neg)
                d = -1 * d;
            return d;
        }

        public static string FromDecimal(decimal value)
        {
            return value.ToString();
        }

        /// <summary>
        /// Builds the integer and fraction parts separately and accepts '.' or ',' as the point.
        /// Example "3.25": d = 3, d2 = 25 and dc = 2, so 25 is divided by 10 twice to 0.25, then 3
        /// is added, giving 3.25.
        /// </summary>
        public static decimal ToDecimal(string s)
        {
            long d = 0;
            long d2 = 0;
            long dc = 0;

            bool neg = false;
            bool point = false;

            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '-')
                    neg = true;
                else if (s[i] == '.' || s[i] == ',')
                    point = true;
                else if (s[i] >= '0' && s[i] <= '9')
                    if (point)
                    {
                        dc++;
                        d2 = d2 * 10 + (char)(s[i] - '0');
                    }
                    else
                        d = d * 10 + (char)(s[i] - '0');
            }

            decimal dec;
            dec = d2;
            for (int i = 0; i < dc; i++)
            {
                dec /= 10;
            }
            dec += d;

            if (neg)
                dec = decimal.MinusOne * dec;

            return dec;
        }

        /// <summary>
        /// Writes seven unpadded numbers with '/', ' ' and ':' between them, so ToDate's split
        /// yields exactly seven pieces.
        /// </summary>
        public static string FromDate(DateTime dt)
        {
            string s = "";
            s += dt.Year;
            s += "/" + dt.Month;
            s += "/" + dt.Day;
            s += " " + dt.Hour;
            s += ":" + dt.Minute;
            s += ":" + dt.Second;
            s += ":" + dt.Millisecond;
            return s;
        }

        /// <summary>
        /// The text "null", or any text that does not split into seven pieces, returns the same
        /// fixed fallback DateTime instead of throwing. Out-of-range numbers still make the
        /// DateTime constructor throw.
        /// </summary>
        public static DateTime ToDate(string s)
        {
            if (s == "null")
                return new DateTime(1800, 1, 1);
            string[] ss = s.Split(new char[] { '/', ' ', ':' });

            if (ss.Length != 7)
                return new DateTime(1800, 1, 1);

            int year = ToInt(ss[0]);
            int month = ToInt(ss[1]);
            int day = ToInt(ss[2]);
            int hour = ToInt(ss[3]);
            int minute = ToInt(ss[4]);
            int second = ToInt(ss[5]);
            int millisecond = ToInt(ss[6]);

            return new DateTime(year, month, day, hour, minute, second, millisecond);
        }
        #endregion

        #endregion

        /// <summary>
        /// Joins with the current Delimiter and does not escape anything, so text fields must
        /// already have passed through FromStr.
        /// </summary>
        public string Append(params string[] Values)
        {
            return string.Join(Delimiter.ToString(), Values);
        }

        public string[] GetFramePart(string[] Parts, int offset)
        {
            var ret = new string[Parts.Length - offset];
            Array.Copy(Parts, offset, ret, 0, ret.Length);
            return ret;
        }

        public override string ToFrame()
        {
            return GetString();
        }

        /// <summary>
        /// Receives only the fields after the name and version; returning false makes HandleFrame
        /// throw.
        /// </summary>
        protected abstract bool HandleFramePart(string[] p);

        /// <summary>
        /// Must return fields joined with Append, in the same order that HandleFramePart reads
        /// them.
        /// </summary>
        protected abstract string GetPartString();

        public abstract string Name
        {
            get;
        }

        public abstract string Version
        {
            get;
        }
    }
    #endregion
}
