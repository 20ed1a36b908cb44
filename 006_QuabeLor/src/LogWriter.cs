/*
 * Writes a message to debug output as "Source:text" and then to the Windows event log under
 * Source, with the matching entry type. Any exception from either call is swallowed; the debug
 * line comes first, so it still appears when the event log write fails.
 */
using System;
using System.Diagnostics;

namespace QuabeLor
{
    public static class LogWriter
    {
        public static void WriteError(string Source, Exception ex)
        {
            try
            {
                System.Diagnostics.Debug.WriteLine(Source + ":" + ex.ToString());
                EventLog.WriteEntry(Source, ex.ToString(), EventLogEntryType.Error);
            }
            catch { }
        }

        public static void Write(string Source, string s)
        {
            try
            {
                System.Diagnostics.Debug.WriteLine(Source + ":" + s);
                EventLog.WriteEntry(Source, s, EventLogEntryType.Information);
            }
            catch { }
        }

        public static void WriteError(string Source, String Message)
        {
            try
            {
                System.Diagnostics.Debug.WriteLine(Source + ":" + Message);
                EventLog.WriteEntry(Source, Message, EventLogEntryType.Error);
            }
            catch { }
        }
    }
}
