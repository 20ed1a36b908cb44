using System.Diagnostics;

namespace QuabeLor.Print.PDFS
{
    /// <summary>
    /// Imprime um ficheiro PDF numa impressora através do leitor de PDF (AdobeReaderPath), com a
    /// linha de comando "/t ficheiro impressora".
    /// </summary>
    public class PdfFilePrinter
    {
        public static string AdobeReaderPath;

        private string _file;
        private string _printername;
        public string workingDirectory;

        public PdfFilePrinter(string file, string printername)
        {
            _file = file;
            _printername = printername;
        }

        /// <summary>
        /// Espera até milliseconds pelo leitor e fecha-o se ainda estiver aberto.
        /// </summary>
        public void Print(int milliseconds)
        {
            ProcessStartInfo psi = new ProcessStartInfo(AdobeReaderPath, "/t \"" + _file + "\" \"" + _printername + "\"");
            psi.UseShellExecute = false;
            psi.CreateNoWindow = true;
            if (!string.IsNullOrEmpty(workingDirectory))
                psi.WorkingDirectory = workingDirectory;
            using (Process p = Process.Start(psi))
            {
                if (!p.WaitForExit(milliseconds) && !p.HasExited)
                    p.Kill();
            }
        }
    }
}
