/*
 * Converts report lines into semicolon-separated text, one row per line, and writes it to a file.
 * An optional header row of uppercased column names can go first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using QuabeLor.Data.Reports;

namespace QuabeLor.Relatorios.Classes
{
    public class CSVExportReport
    {

        /// <summary>
        /// Writes only when the file's folder exists; a missing folder silently skips saving.
        /// </summary>
        public static void ExportToFile(List<ReportLine> items, bool writeHeaders, string filePath)
        {
            string path = "";

            // The folder as this system writes paths (under Mono a save dialog gives "/tmp/x.csv", with no "\\").
            if (filePath != null)
                path = Path.GetDirectoryName(filePath);

            // The text is built before the folder check, so it is created even when nothing will
            // be written.
            string csv = CreateCSV(items, writeHeaders);

            if (Directory.Exists(path) && filePath!=null)
                SaveFile(csv, filePath);
        }

        private static string CreateCSV(List<ReportLine> list, bool writeHeaders)
        {
            string separator = ";";
            bool isCsv = true;

            StringBuilder sb = new StringBuilder();
            StringBuilder line ;

            // The header starts as an empty line and is never null. After the loop it holds the
            // first line with the most columns. With no lines at all, the header row is just a
            // line break.
            ReportLine header = new ReportLine();
            foreach (ReportLine item in list)
            {
                if (sb.Length > 0)
                    sb.Append("\r\n");
                line = new StringBuilder();
                for (int i = 0; i < item.Count; i++)
                {
                    if (i > 0) sb.Append(separator);

                    string value = null;
                    // Enum values are written as their integer value, strings inside double
                    // quotes, and everything else through ToString.
                    if (item[i].Type.IsEnum)
                        value = ((int)item[i].Value).ToString();
                    else if (item[i].Type == typeof(string) & isCsv)
                        value = "\"" + item[i].Value.ToString() + "\"";
                    else
                        value = item[i].Value.ToString();

                    sb.Append(value);
                    line.Append(value);
                }
                if (header == null)
                    header = item;
                else
                {
                    if (header.Count < item.Count)
                        header = item;
                }
            }

            if (writeHeaders)
            {
                // The header row is inserted at the start only after every row is built, because
                // the widest line is known only then.
                sb.Insert(0, GetHeaders(header, separator));
            }

            return sb.ToString();
        }

        private static string GetHeaders(ReportLine line, string separator)
        {

            string csv = "";

            if (line == null) return "";
            
            else
            {
                ReportLine r = line;
                for(int j= 0 ; j < r.Count ; j++)
                {
                        if (j > 0) csv += separator;
                        csv += r[j].Name.ToUpper();
                }
                csv += "\r\n";
                return csv;
            }
        }

        private static void SaveFile(string str, string filePath)
        {
            FileStream fs = new FileStream(filePath, FileMode.Create);
            // Uses Encoding.Default. FileMode.Create replaces any existing file at this path.
            TextWriter tw = new StreamWriter(fs, Encoding.Default);
            tw.Write(str);
            tw.Close();
        }
    }
}
