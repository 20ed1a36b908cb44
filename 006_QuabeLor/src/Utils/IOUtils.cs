using System;
using System.IO;

namespace QuabeLor.Utils
{
    public static class IOUtils
    {
        public static Sub<int> ProgressDelegate;
        /// <summary>
        /// Copies in 64 KB chunks. source.Length is read only after a read that returned data, so it
        /// must be known then (a seekable stream, or a zip entry being read). The final call always
        /// reports completion.
        /// </summary>
        public static void CopyStreams(Stream source, Stream dest)
        {
            byte[] buffer = new byte[65536]; // 64K
            long total = 0;
            int bytesRead = source.Read(buffer, 0, buffer.Length);
            while (bytesRead != 0)
            {
                dest.Write(buffer, 0, bytesRead);
                bytesRead = source.Read(buffer, 0, buffer.Length);
                total += bytesRead;
                if (bytesRead != 0)
                    RaiseCopyProgress(source.Length, total);
            }
            RaiseCopyProgress(100, 100);
        }
        /// <summary>
        /// Nothing happens while ProgressDelegate is null.
        /// </summary>
        public static void RaiseCopyProgress(long max, long current)
        {
            if (ProgressDelegate != null)
                ProgressDelegate(MathUtils.Percentage(current, max));
        }

        public static string GetAppDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        public static string GetAppDirectory(string name)
        {
            return Path.Combine(GetAppDirectory(), name);
        }
    }
}
