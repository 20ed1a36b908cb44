/*
 * Reads printer state from the Windows Management Instrumentation win32_printer records, maps it
 * to PrinterStatusTipo and tracks readiness across calls. GetPrinterActive asks GetPrinterStatus,
 * which builds a StatusPrinter for the name and polls GetPrinterStat until the state is no longer
 * Processing. The flags and the cached default printer are static, so every printer name and every
 * caller in the process shares them. On the first ready state after a not-ready one, a fixed
 * control sequence is sent to the printer, and moving from a cover-open state to Online also
 * invokes OnTampaFechada.
 */
using System.Diagnostics;
using System.Management;
using System.Text;
using QuabeLor.Print.Direct;

namespace QuabeLor.Print.Status
{
    public class StatusPrinter
    {
        /// <summary>
        /// Set by both cover-open states and cleared only in the Online branch, and only when
        /// statusOk was false; if Imprimindo, Inicializando or ManualFeed is reported first,
        /// statusOk becomes true and this flag stays set without the callback firing.
        /// </summary>
        private static bool _tampaaberta = false;
        /// <summary>
        /// True once a ready state has been handled, so the control sequence is not resent on every
        /// poll until a not-ready state clears it.
        /// </summary>
        private static bool statusOk = false;
        private static string _defaultPrinter = "";

        private static _OnTampaFechada _onTampafechada;

        public delegate void _OnTampaFechada();

        public static _OnTampaFechada OnTampaFechada
        {
            get { return _onTampafechada; }
            set { _onTampafechada = value; }
        }

        private static void RaiseTampaFechada()
        {
            if (_onTampafechada != null) _onTampafechada();
        }

        private string _nome = "";

        public StatusPrinter(string nome)
        {
            _nome = nome;
        }

        private static string DefaultPrinter()
        {
            // An empty string means the name has not been fetched yet; if the lookup itself yields
            // an empty name, it runs again on every call.
            if (_defaultPrinter != "")
                return _defaultPrinter;

            StringBuilder pathName = new StringBuilder(256);
            int buffLength = pathName.Capacity;

            // The 256-character buffer and its capacity go to the call, its return value is not
            // checked, and whatever text the buffer holds afterwards is cached.
            PrintDirect.GetDefaultPrinter(pathName, ref buffLength);

            _defaultPrinter = pathName.ToString();

            return _defaultPrinter;
        }

        public static bool GetPrinterActive(string nome)
        {
            if (string.IsNullOrEmpty(nome))
            {
                nome = DefaultPrinter();
            }

            switch (GetPrinterStatus(nome))
            {
                case PrinterStatusTipo.Online:
                    if (!statusOk)
                    {
                        PrintDirect.SendToPrinter("MIO", ((char)27).ToString() + "t" + ((char)16).ToString(), nome);

                        // Fires only when the last not-ready state was a cover-open one:
                        // TampaAberta then Online calls OnTampaFechada, while SemPapel then Online
                        // does not.
                        if (_tampaaberta)
                        {
                            RaiseTampaFechada();
                        }

                        _tampaaberta = false;

                        statusOk = true;
                    }
                    return true;
                case PrinterStatusTipo.TampaAberta:
                    _tampaaberta = true;
                    if (statusOk)
                        statusOk = false;
                    return false;
                case PrinterStatusTipo.SemPapel:
                    if (statusOk)
                        statusOk = false;
                    return false;
                case PrinterStatusTipo.TampaAbertaSemPapel:
                    _tampaaberta = true;
                    if (statusOk)
                        statusOk = false;
                    return false;
                // These ready states send the same sequence but leave _tampaaberta untouched and
                // raise no callback.
                case PrinterStatusTipo.Imprimindo:
                    if (!statusOk)
                    {
                        PrintDirect.SendToPrinter("MIO", ((char)27).ToString() + "t" + ((char)16).ToString(), nome);

                        statusOk = true;
                    }
                    return true;
                case PrinterStatusTipo.Inicializando:
                    if (!statusOk)
                    {
                        PrintDirect.SendToPrinter("MIO", ((char)27).ToString() + "t" + ((char)16).ToString(), nome);
                        statusOk = true;
                    }
                    return true;
                case PrinterStatusTipo.ManualFeed:
                    if (!statusOk)
                    {
                        PrintDirect.SendToPrinter("MIO", ((char)27).ToString() + "t" + ((char)16).ToString(), nome);
                        statusOk = true;
                    }
                    return true;
                case PrinterStatusTipo.Offline:
                    if (statusOk)
                        statusOk = false;
                    return false;
                default:
                    if (statusOk)
                        statusOk = false;
                    return false;
            }
        }

        private PrinterStatusTipo GetPrinterStat()
        {
            string deviceId = _nome ?? "";
            PrinterStatusTipo r = PrinterStatusTipo.Online;
            // Backslashes and single quotes are escaped for the WMI object path, so a shared name
            // like \\srv\p becomes win32_printer.DeviceId='\\\\srv\\p'.
            string printerPath = "win32_printer.DeviceId='" + deviceId.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            using (ManagementObject printer = new ManagementObject(printerPath))
            {
                try
                {
                    // Any exception from the lookup or from the conversion below is caught and
                    // reported as Offline.
                    printer.Get();
                    foreach (PropertyData data in printer.Properties)
                    {
                        Debug.WriteLine(data.Name + ":" + (data.Value == null ? "" : data.Value.ToString()));
                    }

                    // The numeric PrinterState is cast straight to the enum, so a value with no
                    // named member passes through as a number.
                    var r1 = (PrinterStatusTipo)System.Convert.ToInt32(printer.Properties["PrinterState"].Value);
                    r = r1;
                }
                catch
                {
                    r = PrinterStatusTipo.Offline;
                }
            }
            return r;
        }

        public static PrinterStatusTipo GetPrinterStatus(string nome)
        {
            StatusPrinter sp = new StatusPrinter(nome);

            PrinterStatusTipo pst = sp.GetPrinterStat();
            Debug.WriteLine("Printer status:" + pst.ToString());

            // Re-queries with no pause for as long as Processing is reported, so this call does
            // not return while the printer stays in that state.
            while (pst == PrinterStatusTipo.Processing)
            {
                pst = sp.GetPrinterStat();
            }

            return pst;
        }

        private static PrinterStatusTipo GetPrinterStatQ(string name)
        {
            string query = "SELECT * FROM win32_printer";

            ManagementObjectSearcher oquery = new ManagementObjectSearcher(query);

            ManagementObjectCollection oprinter = oquery.Get();

            if (oprinter.Count == 0)
                return PrinterStatusTipo.Offline;

            ManagementObjectCollection.ManagementObjectEnumerator isall = oprinter.GetEnumerator();

            PrinterStatusTipo pst = PrinterStatusTipo.Offline;
            while (isall.MoveNext())
            {
                // Matches on DeviceID, on Name, or on ShareName ignoring case; if nothing matches,
                // the result stays Offline.
                if ((isall.Current["DeviceID"] as string) == name || (isall.Current["ShareName"] != null && isall.Current["ShareName"].ToString().ToUpper() == name.ToUpper()) || (isall.Current["Name"] as string) == name)
                {
                    object printerstate = isall.Current.Properties["PrinterState"].Value;
                    pst = (PrinterStatusTipo)(uint)printerstate;
                    break;
                }
            }

            // While Processing is reported, the whole query is repeated recursively until another
            // state comes back.
            while (pst == PrinterStatusTipo.Processing)
            {
                pst = GetPrinterStatQ(name);
            }

            return pst;
        }

        /// <summary>
        /// Uses the same name matching as GetPrinterStatQ and returns the matched DeviceID; no
        /// printers, no match or any exception gives an empty string.
        /// </summary>
        public static string GetPrinterDeviceID(string name)
        {
            try
            {
                string query = "SELECT * FROM win32_printer";

                ManagementObjectSearcher oquery = new ManagementObjectSearcher(query);

                ManagementObjectCollection oprinter = oquery.Get();

                if (oprinter.Count == 0)
                    return "";

                ManagementObjectCollection.ManagementObjectEnumerator isall = oprinter.GetEnumerator();

                while (isall.MoveNext())
                {
                    Debug.WriteLine(isall.Current["DeviceID"].ToString());
                    if (isall.Current["DeviceID"].ToString() == name || (isall.Current["ShareName"] != null && isall.Current["ShareName"].ToString().ToUpper() == name.ToUpper()) || (isall.Current["Name"] as string) == name)
                    {
                        return isall.Current.Properties["DeviceID"].Value.ToString();
                    }
                }

                return "";
            }
            catch (System.Exception)
            {
                return "";
            }
        }
    }
}
