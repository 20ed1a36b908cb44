/*
 * Per-thread report state held in named thread data slots: a ticket-width override, a
 * force-print-PDF flag and a list that collects generated PDF bytes. Each thread sees only its own
 * values, so the code that stores PDFs and the code that collects them must run on the same
 * thread. Getters return fallback values for slots that were never set, and the list is created on
 * demand. ImageToArray is a separate helper that encodes an image as PNG bytes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;

namespace QuabeLor.SIGE3.Reports
{
    public static class ExtensionMethods
    {

        public static LocalDataStoreSlot PdfDataStoreWidthSlot { get; set; }

        /// <summary>
        /// The slots are looked up once by name for the whole process, while the data stored in
        /// each slot is kept per thread.
        /// </summary>
        static ExtensionMethods()
        {
            ForcePrintPdfDataStoreSlot = Thread.GetNamedDataSlot("ForcePrintPdfDataStoreSlot");
            PdfDataStoreSlot = Thread.GetNamedDataSlot("PdfDataStoreSlot");
            PdfDataStoreWidthSlot = Thread.GetNamedDataSlot("PdfDataStoreWidthSlot");
        }

        public static byte[] ImageToArray(this Image img)
        {
            using (var stream = new MemoryStream())
            {

                img.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                return stream.ToArray();
            }
        }

        public static LocalDataStoreSlot PdfDataStoreSlot { get; set; }
        public static LocalDataStoreSlot ForcePrintPdfDataStoreSlot { get; set; }

        public static void SetTemporaryTicketWidth(int width)
        {
            Thread.SetData(PdfDataStoreWidthSlot, width);
        }
        /// <summary>
        /// -1 means no width was set on this thread.
        /// </summary>
        public static int GetTemporaryTicketWidth()
        {
            var slot = Thread.GetData(PdfDataStoreWidthSlot);
            if (slot is int)
            {
                return (int)slot;
            }
            return -1;
        }

        public static void SetForcePrintPdf(bool forcePrint)
        {
            Thread.SetData(ForcePrintPdfDataStoreSlot, forcePrint);
        }
        /// <summary>
        /// Returns false when the flag was never set on this thread.
        /// </summary>
        public static bool ShouldPrintForcedPdf()
        {
            var slot = Thread.GetData(ForcePrintPdfDataStoreSlot);
            if (slot is bool)
            {
                return (bool)slot;
            }
            return false;
        }

        public static void PreparePdfStore()
        {
            var slot = Thread.GetData(PdfDataStoreSlot);

            if (!(slot is List<byte[]>))
            {
                Thread.SetData(PdfDataStoreSlot, new List<byte[]>());
            }
        }
        /// <summary>
        /// If the slot held no list, a fresh empty one is stored, and l stays null because slot was
        /// read before that. Otherwise the existing list is emptied in place, so references
        /// returned earlier by GetPdfStore also see it empty.
        /// </summary>
        public static void ClearPdfStore()
        {
            var slot = Thread.GetData(PdfDataStoreSlot);

            if (!(slot is List<byte[]>))
            {
                Thread.SetData(PdfDataStoreSlot, new List<byte[]>());
            }

            List<byte[]> l = slot as List<byte[]>;


            if (l != null)
                l.Clear();

        }

        /// <summary>
        /// Returns the thread's live list, not a copy, creating it first if needed. A caller that
        /// keeps the list sees later StorePdfFile additions.
        /// </summary>
        public static List<byte[]> GetPdfStore()
        {
            PreparePdfStore();
            var slot = Thread.GetData(PdfDataStoreSlot);
            List<byte[]> l = slot as List<byte[]>;
            return l;
        }

        /// <summary>
        /// Appends to this thread's list, which GetPdfStore creates on first use.
        /// </summary>
        public static void StorePdfFile(byte[] pdfBytes)
        {



            List<byte[]> l = GetPdfStore();



            if (l != null)
                l.Add(pdfBytes);
        }
    }
}
