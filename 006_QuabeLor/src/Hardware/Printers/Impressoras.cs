/*
 * Lists the printers known to Windows through the WMI Win32_Printer class, each given as its
 * Location and Name joined by a backslash. Exists checks whether a given string is one of those
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;

namespace QuabeLor.Hardware.Printers
{
    public static class Impressoras
    {
        public static string[] GetAll()
        {
            string query = "SELECT * FROM Win32_Printer";
            ObjectQuery oq = new ObjectQuery(query);
            ManagementObjectSearcher ms = new ManagementObjectSearcher(oq);
            ManagementObjectCollection mo = ms.Get();
            List<string> l = new List<string>() { };
            string pc = System.Net.Dns.GetHostName();
            foreach (ManagementObject m in mo)
            {
                PropertyDataCollection pp = m.Properties;
                string v = m["Name"].ToString();
                object location = m["Location"];
                // A printer with no Location gets this machine's host name instead, so its entry
                // reads host name, backslash, printer name.
                if (location == null)
                    location = pc;
                l.Add(string.Format("{0}\\{1}", location, v));
            }
            return l.ToArray();
        }

        public static bool Exists(string p)
        {
            string[] r = GetAll();
            // Runs the full WMI query on every call and compares with ==, which is ordinal and
            // case-sensitive.
            return Array.Exists<string>(r, s => s == p);

        }
    }
}
