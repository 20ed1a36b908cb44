/*
 * Builds and parses fixed-width text records. Static helpers pad or cut numbers and text to a
 * width, and read a 9-character id (an 8-digit yyyyMMdd date plus one serial digit) from a file's
 * header line. An instance walks a frame string field by field, with a cursor that each read
 * advances. The file helpers order paths by that header and pull names out of backslash-separated
 * paths.
 */
using System;
using System.Globalization;
using System.IO;

using System.Drawing.Imaging;

namespace QuabeLor
{
    public class MBformats
    {
        private string _frame = "";

        /// <summary>
        /// Index of the next unread character in _frame.
        /// </summary>
        private int _posicao = 0;

        public MBformats()
        {
        }

        public MBformats(string frame)
        {
            _frame = frame;
            _posicao = 0;
        }

        public static string Dinheiro(decimal valor, int tamanho)
        {
            string val = MioConv.ToStr(valor);
            // Drops the last character of the converted text, then strips '.' and ','. For
            // example, a text "12.50" becomes "12.5" and then "125", and width 6 gives "000125".
            // Cutting keeps the leftmost characters.
            val = val.Substring(0, val.Length - 1);
            val = val.Replace(".", "");
            val = val.Replace(",", "");
            if (val.Length > tamanho)
                val = val.Substring(0, tamanho);
            else
                val = val.PadLeft(tamanho, '0');
            return val;
        }

        /// <summary>
        /// Text longer than tamanho keeps its first characters and shorter text is zero-padded on
        /// the left: "42" with width 5 gives "00042", and "1234567" gives "12345".
        /// </summary>
        public static string Numeros(int valor, int tamanho)
        {
            string val = MioConv.ToStr(valor);
            if (val.Length > tamanho)
                val = val.Substring(0, tamanho);
            else
                val = val.PadLeft(tamanho, '0');
            return val;
        }

        public static string Numeros(long valor, int tamanho)
        {
            string val = MioConv.ToStr(valor);
            if (val.Length > tamanho)
                val = val.Substring(0, tamanho);
            else
                val = val.PadLeft(tamanho, '0');
            return val;
        }

        public static int GetIdFromProcessamento(string proc)
        {
            // The id is the ninth character; any other length gives 0.
            if (proc.Length != 9)
                return 0;
            return MioConv.ToInt(proc.Substring(8, 1));
        }

        public static DateTime GetDateFromProcessamento(string proc)
        {
            // A wrong length or all zeros gives the fixed fallback date. A month or day out of
            // range makes the DateTime constructor throw, and nothing here catches it.
            if (proc.Length != 9 || proc == "000000000")
                return new DateTime(1900, 1, 1);
            else
                return new DateTime(MioConv.ToInt(proc.Substring(0, 4)), MioConv.ToInt(proc.Substring(4, 2)), MioConv.ToInt(proc.Substring(6, 2)));
        }

        public static string FormatarFrame(string frame, int tamanho)
        {
            string ret = frame;
            // Right-pads with spaces or cuts from the right.
            if (ret.Length > tamanho)
                ret = ret.Substring(0, tamanho);
            else
                ret = ret.PadRight(tamanho, ' ');
            return ret;
        }

        public void SetNext(int tamanho)
        {
            _posicao += tamanho;
        }

        /// <summary>
        /// Reading past the end throws ArgumentOutOfRangeException before the cursor moves, so the
        /// cursor stays where it was.
        /// </summary>
        public string GetNextRegistoStr(int tamanho)
        {
            string val = _frame.Substring(_posicao, tamanho);
            _posicao += tamanho;
            return val;
        }

        public int GetNextRegistoInt(int tamanho)
        {
            string data = _frame.Substring(_posicao, tamanho);
            _posicao += tamanho;
            return MioConv.ToInt(data);
        }

        public long GetNextRegistoLng(int tamanho)
        {
            string data = _frame.Substring(_posicao, tamanho);
            _posicao += tamanho;
            return MioConv.ToLong(data);
        }

        public decimal GetNextRegistoDec(int tamanho)
        {
            string data = _frame.Substring(_posicao, tamanho);
            _posicao += tamanho;
            // Two implied decimal places: a field that converts to 1250 gives 12.50.
            return MioConv.ToDecimal(data) / 100;
        }

        public DateTime GetNextRegistoDate(int tamanho)
        {
            DateTime dt;
            string str = _frame.Substring(_posicao, tamanho);
            _posicao += tamanho;

            // Only a 12-character field can match the pattern; any other width or an invalid value
            // yields the fixed fallback date.
            if (DateTime.TryParseExact(str, "yyyyMMddHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
                return dt;
            else
                return new DateTime(1900, 1, 1);
        }

        // Funções envios SIBS
        #region     Funções envios SIBS

        internal static string GetFicheiroIDData(string linha)
        {
            // Precondition: linha must not be empty, since linha[0] throws on an empty string. A
            // header starts with '0' and is exactly 100 characters long; the id is the 9
            // characters after the first 21.
            if (linha[0] == '0')
            {
                if (linha.Length != 100)
                    return "";
                MBformats frame = new MBformats(linha);
                frame.SetNext(21);
                return frame.GetNextRegistoStr(9);
            }
            else
                return "";
        }

        public static int GetSerial(string ficheiro)
        {
            string linha = "";
            string data = "";
            try
            {
                // Any failure opening or reading the file returns 0, as does a missing or
                // malformed header.
                TextReader tr = new StreamReader(ficheiro);
                using (tr)
                {
                    linha = tr.ReadLine();
                    if (!String.IsNullOrEmpty(linha))
                    {
                        data = GetFicheiroIDData(linha);
                        if (data.Length != 9)
                            return 0;
                        // The last character of the id is the serial digit.
                        return MioConv.ToInt(data.Substring(data.Length - 1));
                    }
                }
            }
            catch
            {
                return 0;
            }
            return 0;
        }



        public static string GetDate(string ficheiro)
        {
            string linha = "";
            string data = "";
            try
            {
                TextReader tr = new StreamReader(ficheiro);
                using (tr)
                {
                    linha = tr.ReadLine();
                    if (!String.IsNullOrEmpty(linha))
                    {
                        data = GetFicheiroIDData(linha);
                        if (data.Length != 9)
                            return "";
                        // The first 8 characters of the id are the date text.
                        return data.Substring(0, data.Length - 1);
                    }
                }
            }
            catch
            {
                return "";
            }
            return "";
        }

        /// <summary>
        /// Insertion sort of file paths by header date, then by serial within a date; each
        /// comparison reopens both files. A file without a valid header has an empty date and
        /// is placed before dated files.
        /// </summary>
        public static string[] OrderByDataSerie(string[] dados)
        {
            // For example, A (date D1, serial 2), B (D1, serial 1) and C (an earlier date D0)
            // become [A], then [B, A], then [C, B, A]. When date and serial are equal, the new
            // file goes after the existing one.
            bool ok = false;
            string dataatual = "";
            int serieatual = 0;

            string dataficheiro = "";
            int seriefichiro = 0;
            string[] novosficheiros = new string[0];
            Array.Resize(ref novosficheiros, dados.Length);
            for (int i = 0; i < dados.Length; i++)
            {
                // The first path seeds the sorted prefix without being read.
                if (i == 0)
                {
                    novosficheiros[0] = dados[0];
                    continue;
                }
                else
                {
                    ok = false;
                    dataatual = MBformats.GetDate(dados[i]);
                    serieatual = MBformats.GetSerial(dados[i]);
                    for (int j = 0; j < i; j++)
                    {
                        dataficheiro = MBformats.GetDate(novosficheiros[j]);
                        seriefichiro = MBformats.GetSerial(novosficheiros[j]);

                        if (dataficheiro == dataatual)
                        {
                            // Same date: insert before the first file with a larger serial;
                            // otherwise keep scanning.
                            if (serieatual < seriefichiro)
                            {
                                // Shifts the prefix right by one to open slot j; slot i is free
                                // because it has not been filled yet.
                                for (int l = i; l > j; l--)
                                {
                                    novosficheiros[l] = novosficheiros[l - 1];
                                }
                                novosficheiros[j] = dados[i];
                                ok = true;
                                break;
                            }
                        }
                        else
                        {
                            // Different dates: insert when the current file is undated, or when
                            // both are dated and the current date is earlier. A dated file is
                            // never placed before an undated one.
                            if (dataatual.Length == 0 || (dataficheiro.Length != 0 && new DateTime(MioConv.ToInt(dataatual.Substring(0, 4)), MioConv.ToInt(dataatual.Substring(4, 2)), MioConv.ToInt(dataatual.Substring(6, 2))) < new DateTime(MioConv.ToInt(dataficheiro.Substring(0, 4)), MioConv.ToInt(dataficheiro.Substring(4, 2)), MioConv.ToInt(dataficheiro.Substring(6, 2)))))
                            {
                                for (int l = i; l > j; l--)
                                {
                                    novosficheiros[l] = novosficheiros[l - 1];
                                }
                                novosficheiros[j] = dados[i];
                                ok = true;
                                break;
                            }
                        }
                    }
                    // No earlier slot qualified, so the file goes at the end of the prefix.
                    if (!ok)
                        novosficheiros[i] = dados[i];
                }
            }
            return novosficheiros;
        }

        public static string GetIDFicheiro(string ficheiro)
        {
            int pontoinicio = 0;
            int barrainicio = 0;
            char extensao;
            // A '$' anywhere in the path switches the end marker from '.' to '$'.
            if (ficheiro.IndexOf("$") != -1)
            {
                extensao = '$';
            }
            else
            {
                extensao = '.';
            }

            // Scans leftwards to the last backslash. pontoinicio ends at the leftmost marker after
            // it, so "x.y.txt" ends at the first dot.
            for (int i = ficheiro.Length - 1; i >= 0; i--)
            {
                if (ficheiro[i] == extensao)
                    pontoinicio = i;
                else if (ficheiro[i] == '\\')
                {
                    barrainicio = i;
                    break;
                }
            }
            if (barrainicio < pontoinicio)
            {
                // "C:\in\ABCDEFGHI.txt" has its backslash at 5 and its dot at 15, a 9-character
                // gap, so it returns "ABCDEFGHI". With no backslash, index 0 acts as the separator
                // and the first character is dropped; with no marker, the result is "".
                if (pontoinicio - 1 - barrainicio == 9)
                {
                    return ficheiro.Substring(barrainicio + 1, (pontoinicio - barrainicio - 1));
                }
            }
            return "";
        }

        public static string GetNomeFicheiro(string ficheiro)
        {
            int barrainicio = 0;

            for (int i = ficheiro.Length - 1; i >= 0; i--)
            {
                if (ficheiro[i] == '\\')
                {
                    barrainicio = i;
                    break;
                }
            }
            // Returns the text after the last backslash; a path without one, or whose only
            // backslash is its first character, gives "".
            if (barrainicio > 0)
            {
                return ficheiro.Substring(barrainicio + 1);
            }
            return "";
        }

        /// <summary>
        /// Same as GetSerial and GetDate, but on a header line already read; an empty header throws
        /// in GetFicheiroIDData.
        /// </summary>
        public static int GetSerialByHeader(string header)
        {
            string data = "";
            data = GetFicheiroIDData(header);
            if (data.Length != 9)
                return 0;
            return MioConv.ToInt(data.Substring(data.Length - 1));
        }

        public static string GetDateByHeader(string header)
        {
            string data = "";
            data = GetFicheiroIDData(header);
            if (data.Length != 9)
                return "";
            return data.Substring(0, data.Length - 1);
        }

        #endregion
    }
}
