using System;
using System.Text;
using System.Runtime.InteropServices;

namespace QuabeLor.Print.Direct
{
    public class PrintDirect
    {
        [DllImport("winspool.Drv", EntryPoint = "GetDefaultPrinter")]
        public static extern bool GetDefaultPrinter(StringBuilder pszBuffer, ref int pcchBuffer);

        /// <summary>
        /// OpenPrinter takes the printer name as Unicode; the last argument 0 passes no default
        /// settings.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint="OpenPrinter", CharSet=CharSet.Unicode, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long OpenPrinter(string pPrinterName, ref IntPtr phPrinter, int pDefault);

        [DllImport("winspool.drv", EntryPoint="StartDocPrinter", CharSet=CharSet.Unicode, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long StartDocPrinter(IntPtr hPrinter, Int32 Level, ref DOCINFO pDocInfo);

        [DllImport("winspool.drv", EntryPoint="StartPagePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long StartPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// WritePrinter takes the bytes of the commands, one byte a character in Windows-1252 (the
        /// code page the slips select with ESC t 16). A string marshalled as Ansi gave that on
        /// Windows, but Mono marshals it as UTF-8 and ends it at its first NUL, which the commands hold.
        /// </summary>
        [DllImport("winspool.drv", EntryPoint="WritePrinter", CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long WritePrinter(IntPtr hPrinter, byte[] data, Int32 buf, ref Int32 pcWritten);

        [DllImport("winspool.drv", EntryPoint="EndPagePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint="EndDocPrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", EntryPoint="ClosePrinter", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern long ClosePrinter(IntPtr hPrinter);      

        public static bool SendToPrinter(string jobName,string PCL5Commands, string printerName)
        {
            IntPtr ptrPrinter;
            ptrPrinter = new IntPtr();
            DOCINFO DI;
            DI = new DOCINFO();
            Int32 dwWritten = 0;

            DI.pDocName = jobName;
            // RAW data type makes the spooler send the bytes to the printer unchanged, so the
            // string must already be in the printer's command language.
            DI.pDataType = "RAW";
            // The calls must follow this order: open, start document, start page, write, end page,
            // end document, close. A printer that does not open or a document the spooler refuses
            // ends here, and false tells the caller that nothing was printed.
            if (OpenPrinter(printerName, ref ptrPrinter, 0) == 0)
                return false;
            if (StartDocPrinter(ptrPrinter, 1, ref DI) == 0)
            {
                ClosePrinter(ptrPrinter);
                return false;
            }
            StartPagePrinter(ptrPrinter);
            // dwWritten receives the number of bytes actually written but is not read afterwards.
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(PCL5Commands);
            bool impresso = WritePrinter(ptrPrinter, bytes, bytes.Length, ref dwWritten) != 0;
            EndPagePrinter(ptrPrinter);
            impresso = EndDocPrinter(ptrPrinter) != 0 && impresso;
            ClosePrinter(ptrPrinter);
            return impresso;
        }              
        
    }
}
