/*
 * Small logger. W ignores its message. W2 appends one pipe-separated line of timestamp, scope,
 * message and error flag to a daily file next to the executing assembly, and a private lock makes
 * concurrent writers take turns.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace QuabeLor.Debugs
{
    public static class D
    {
        private static object key = new object();

        private const string DebugFile = "c:\\Log.txt";
        
        public static void W(string Msg)
        {
        }

        public static void W2(string scope, string message, bool error = false)
        {
            lock (key)
            {
                // hh is the 12-hour clock with no AM/PM marker. The error flag is written as True
                // or False.
                File.AppendAllText(GetFileName(), DateTime.Now.ToString("dd-MM-yyyy hh:mm:ss:fff") + "|" + scope + "|" + message + "|" + error.ToString() + "\r\n");
            }
        }

        /// <summary>
        /// Exceptions are logged with their full ToString text and the error flag set to false.
        /// </summary>
        public static void W2(string scope, Exception ex)
        {
            W2(scope, ex.ToString(), false);
        }

        private static string GetFileName()
        {
            // The file name changes each day: "Can", then the date as ddMMyyyy, then ".log".
            return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Can" + DateTime.Now.ToString("ddMMyyyy") + ".log");
        }
    }
}
