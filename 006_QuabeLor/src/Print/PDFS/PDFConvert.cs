/*
 * Builds a Ghostscript argument list from the public fields and runs it in-process through four
 * gsapi calls: create an instance, run the arguments, exit and delete. Set the fields before
 * calling Convert; each call uses a new instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QuabeLor.Print.PDFS
{
    /// <summary>
    /// Converte um PDF em imagens com a biblioteca do Ghostscript (gsdll32.dll, API gsapi_*).
    /// Páginas -1 convertem todas.
    /// </summary>
    public class PDFConvert
    {
        [DllImport("gsdll32.dll", EntryPoint = "gsapi_new_instance")]
        private static extern int CreateAPIInstance(out IntPtr instance, IntPtr caller);

        [DllImport("gsdll32.dll", EntryPoint = "gsapi_init_with_args")]
        private static extern int InitAPI(IntPtr instance, int argc, string[] argv);

        [DllImport("gsdll32.dll", EntryPoint = "gsapi_exit")]
        private static extern int ExitAPI(IntPtr instance);

        [DllImport("gsdll32.dll", EntryPoint = "gsapi_delete_instance")]
        private static extern void DeleteAPIInstance(IntPtr instance);

        public bool OutputToMultipleFile = false;
        public int FirstPageToConvert = -1;
        public int LastPageToConvert = -1;
        public bool FitPage = false;
        public int JPEGQuality = 75;
        public string OutputFormat = "jpeg";
        public int ResolutionX = 72;
        public int ResolutionY = 72;

        /// <summary>
        /// Converte inputFile para outputFile; com OutputToMultipleFile o nome leva o número da
        /// página antes da extensão. Devolve false se o Ghostscript falhar.
        /// </summary>
        public bool Convert(string inputFile, string outputFile)
        {
            // For one file per page, "%d" goes before the extension so Ghostscript numbers the
            // pages: "out.jpg" becomes "out%d.jpg" and "out" becomes "out%d". A name that already
            // contains '%' is kept as given.
            if (OutputToMultipleFile && !outputFile.Contains("%"))
            {
                int p = outputFile.LastIndexOf('.');
                outputFile = p < 0 ? outputFile + "%d" : outputFile.Substring(0, p) + "%d" + outputFile.Substring(p);
            }
            List<string> args = new List<string>();
            // This entry fills argv[0], the program-name slot, so the real options start at the
            // second entry.
            args.Add("gs");
            args.Add("-q");
            args.Add("-dSAFER");
            args.Add("-dBATCH");
            args.Add("-dNOPAUSE");
            args.Add("-dNOPROMPT");
            args.Add("-sDEVICE=" + OutputFormat);
            if (OutputFormat == "jpeg") args.Add("-dJPEGQ=" + JPEGQuality);
            // Both resolutions go in one option; 150 and 200 give "-r150x200".
            args.Add("-r" + ResolutionX + "x" + ResolutionY);
            // Page limits are sent only when positive, so -1 or 0 leaves that end open and all
            // pages are converted.
            if (FirstPageToConvert > 0) args.Add("-dFirstPage=" + FirstPageToConvert);
            if (LastPageToConvert > 0) args.Add("-dLastPage=" + LastPageToConvert);
            if (FitPage) args.Add("-dPDFFitPage");
            args.Add("-sOutputFile=" + outputFile);
            args.Add(inputFile);

            IntPtr instance;
            if (CreateAPIInstance(out instance, IntPtr.Zero) < 0)
                return false;
            try
            {
                // A negative code means failure. ExitAPI runs before returning, and
                // DeleteAPIInstance runs in finally, so the instance is released even when InitAPI
                // throws.
                int r = InitAPI(instance, args.Count, args.ToArray());
                ExitAPI(instance);
                return r >= 0;
            }
            finally
            {
                DeleteAPIInstance(instance);
            }
        }
    }
}
