/*
 * Reports an error text or exception both to debug output and as an Error entry in the Windows
 * event log under the given source name. Any exception while writing is swallowed, so these
 * methods never throw.
 */
using System;
using System.Diagnostics;
using QuabeLor.Applications;

namespace QuabeLor.Log
{
    public static class LogWriter
    {
        /// <summary>
        /// Create a log entry
        /// </summary>
        public static void WriteError(string Source, Exception ex)
        {
            try
            {
                Debug.WriteLine(Source + ":" + ex.ToString());
                EventLog.WriteEntry(Source, ex.ToString(), EventLogEntryType.Error);
            }
            catch { }
        }

        public static void WriteError(string Source, string Message)
        {
            try
            {
                Debug.WriteLine(Source + ":" + Message);
                EventLog.WriteEntry(Source, Message, EventLogEntryType.Error);
            }
            catch { }
        }
    }
}
