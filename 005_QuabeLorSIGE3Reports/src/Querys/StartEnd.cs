/*
 * Holds the start and end positions of one marked span in a query string and reads a numeric ID
 * from its text.
 */
using System;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Querys
{
    public class StartEnd
    {
        int _s;
        int _e;

        public StartEnd(int s, int e)
        {
            _s = s;
            _e = e;
        }

        public int End { get { return _e; } }
        public int Start { get { return _s; } }

        public long GetID(string p)
        {
            int indexOfVal = -1;
            string col = p.Substring(Start + 2, End - Start - 1);
            indexOfVal = col.IndexOf('?');
            // Returns -1 when the span has no '?' or the '?' comes first.
            if (indexOfVal <= 0)
                return -1;
            return MioConv.ToLong(col.Substring(0,indexOfVal));
        }
    }
}
