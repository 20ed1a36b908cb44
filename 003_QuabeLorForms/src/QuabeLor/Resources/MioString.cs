/*
 * Extracts a bare name from a dotted resource name or file path.
 */
using System;

namespace QuabeLor.Resources
{
    internal class MioString
    {
        internal static string GetNameOnPath(string path)
        {
            int lastDot = 0;
            int start = 0;

            // Drops the last extension, then keeps the text after the previous dot, or else after
            // the last backslash. For example, "a.b.Icon.ico" gives "Icon" and "C:\dir\file.txt"
            // gives "file".
            if ((lastDot = path.LastIndexOf(".")) > -1)
            {
                path = path.Substring(0, lastDot);
                int previousDot = path.Substring(0, lastDot).LastIndexOf(".");
                start = previousDot;

                if (previousDot > -1 || (start = path.Substring(0, lastDot).LastIndexOf(@"\")) > -1)
                    return path.Substring(start + 1);
            }

            return path;
        }
    }
}
