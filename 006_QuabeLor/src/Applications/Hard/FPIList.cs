/*
 * Splits fingerprint template data into fixed-size FPI records held in this list, and copies them
 * back out in batches. The byte and hex-string loaders scan the input, skip leading zero bytes and
 * copy bytes into a record. Each record closes at a run of zeros or when its buffer is full, and
 * is added with the caller's id. GetNetByIndex copies up to 50 stored records into caller arrays
 * and logs each copy through GuardarLog, which appends to bio.log under a static lock.
 */
using System.Collections.Generic;
using QuabeLor.Hardware;
namespace QuabeLor.Applications.Hard
{
    public class FPIList : List<FPI>
    {
        /// <summary>
        /// Trace: with templ = {0,0,5,7} followed by nine zeros (length 13), indexes 0 and 1 are
        /// skipped while cont is true. Byte 5 flips cont, is stored at actual[0], and actualsize
        /// becomes 1. Byte 7 goes to actual[1] and actualsize becomes 2. The nine zeros at index 4
        /// then close a two-byte record. The remaining zeros are skipped again, so nothing is left
        /// for the final add.
        /// </summary>
        public void SetNewByteTemplate(byte[] templ, int id)
        {
            FPI fp;
            byte[] actual = new byte[384];
            int actualsize = 0;
            // cont is true between records, so zero bytes are skipped there instead of being
            // copied.
            bool cont = true;
            int contsize = 0;
            while (templ.Length > contsize)
            {
                if (cont)
                {
                    if (templ[contsize] != 0)
                    {
                        cont = false;
                    }
                }
                if (!cont) 
                    actual[actualsize] = templ[contsize];
                contsize += 1;
                if (!cont)
                {
                    if (contsize < 1536)
                    {
                        actualsize += 1;
                        // && binds tighter than ||, so the record closes either on nine zeros
                        // starting at contsize or on a full buffer. Each contsize bound is checked
                        // before its index, and the length check first keeps every read inside
                        // templ.
                        if (contsize + 8 < templ.Length && templ[contsize] == 0 &&
                            contsize < 1535 && templ[contsize + 1] == 0 &&
                            contsize < 1534 && templ[contsize + 2] == 0 &&
                            contsize < 1533 && templ[contsize + 3] == 0 &&
                            contsize < 1532 && templ[contsize + 4] == 0 &&
                            contsize < 1531 && templ[contsize + 5] == 0 &&
                            contsize < 1530 && templ[contsize + 6] == 0 &&
                            contsize < 1529 && templ[contsize + 7] == 0 &&
                            contsize < 1528 && templ[contsize + 8] == 0 || actualsize == actual.Length)
                        {
                            // FPI receives the buffer and the count of valid bytes, and a new
                            // buffer is allocated right after. The next record is therefore
                            // written to a fresh array.
                            fp = new FPI(actual, actualsize, id);
                            Add(fp);
                            actualsize = 0;
                            cont = true;
                            actual = new byte[384];
                        }
                    }
                }
            }
            // A record still open when the input ends (no closing zero run and not full) is added
            // with whatever size it reached.
            if (!cont)
            {
                fp = new FPI(actual, actualsize, id);
                Add(fp);
            }
        }
        /// <summary>
        /// Same scan as SetNewByteTemplate but with 768-byte records. The zero-run test checks
        /// contsize &lt; templ.Length ahead of each read, so every read stays inside templ because
        /// &amp;&amp; evaluates left to right.
        /// </summary>
        public void SetNewByteTemplate2(byte[] templ, int id)
        {
            FPI fp;
            // Everything else matches SetNewByteTemplate, but the record buffer and the forced
            // split size here are 768 bytes.
            byte[] actual = new byte[768];
            int actualsize = 0;
            bool cont = true;
            int contsize = 0;
            while (templ.Length > contsize)
            {
                if (cont)
                {
                    if (templ[contsize] != 0)
                    {
                        cont = false;
                    }
                }
                if (!cont)
                    actual[actualsize] = templ[contsize];
                contsize += 1;
                if (!cont)
                {
                    if (contsize < 1536)
                    {
                        actualsize += 1;
                        if (
                            contsize < templ.Length && templ[contsize] == 0 &&
                            contsize < 1535 && contsize + 1 < templ.Length && templ[contsize + 1] == 0 &&
                            contsize < 1534 && contsize + 2 < templ.Length && templ[contsize + 2] == 0 &&
                            contsize < 1533 && contsize + 3 < templ.Length && templ[contsize + 3] == 0 &&
                            contsize < 1532 && contsize + 4 < templ.Length && templ[contsize + 4] == 0 &&
                            contsize < 1531 && contsize + 5 < templ.Length && templ[contsize + 5] == 0 &&
                            contsize < 1530 && contsize + 6 < templ.Length && templ[contsize + 6] == 0 &&
                            contsize < 1529 && contsize + 7 < templ.Length && templ[contsize + 7] == 0 &&
                            contsize < 1528 && contsize + 8 < templ.Length && templ[contsize + 8] == 0 ||
                            actualsize == actual.Length)
                        {
                            fp = new FPI(actual, actualsize, id);
                            Add(fp);
                            actualsize = 0;
                            cont = true;
                            actual = new byte[768];
                        }
                    }
                }
            }
            if (!cont)
            {
                fp = new FPI(actual, actualsize, id);
                Add(fp);
            }
        }
        /// <summary>
        /// Expects an even-length hexadecimal string with two characters per byte, consumed from
        /// the front. A byte pair equal to "00" is skipped while no record is open. After each
        /// copied byte, the record closes when the next four characters are "0000", i.e. two zero
        /// bytes. For example, "00AB0C0000FF" skips 00, builds the record {AB,0C} and closes it. It
        /// then skips the two 00 pairs and adds {FF} as the trailing record.
        /// </summary>
        public void SetNewStringTemplate(string templ, int id)
        {
            FPI fp;
            byte[] actual = new byte[384];
            int actualsize = 0;
            bool cont = true;
            while (templ.Length > 0)
            {
                if (cont)
                {
                    if (templ.Substring(0, 2) != "00")
                    {
                        cont = false;
                    }
                }
                if (!cont)
                    actual[actualsize] = byte.Parse(templ.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                templ = templ.Substring(2);
                if (!cont)
                {
                    actualsize += 1;
                    if (templ.Length >= 4 && templ.Substring(0, 4) == "0000")
                    {
                        fp = new FPI(actual, actualsize, id);
                        Add(fp);
                        actualsize = 0;
                        cont = true;
                        actual = new byte[384];
                    }
                }
            }
            if (!cont)
            {
                fp = new FPI(actual, actualsize, id);
                Add(fp);
            }
        }
        /// <summary>
        /// Copies stored records starting at list position index into slot 0, 1, 2 and so on of the
        /// caller's arrays. It stops after 50 records or at the end of the list. m_template_num
        /// receives the number copied: with Count = 120 and index = 100 it is 20, and with index =
        /// 0 it is 50. The caller's arrays must have a row for every slot filled, each of at least
        /// 384 bytes. Only the first 384 bytes of each record are copied, whatever its size.
        /// </summary>
        public void GetNetByIndex(ref byte[][] m_template, ref int[] m_template_size, ref int m_template_num, int index, ref int[] m_func_id)
        {
            int cont = 0;
            bool b = false;
            while (b == false)
            {
                if (cont >= 50 || !(Count > index + cont))
                {
                    b = true;
                }
                else
                {
                    for (int i = 0; i < 384; i++)
                    {
                        m_template[cont][i] = base[index + cont].fpi[i];
                    }
                    m_template_size[cont] = base[index + cont].Tamanho;
                    m_func_id[cont] = base[index + cont].ID;

                    // Each line reads slot|list position|ID|first byte|second byte. For example,
                    // "0|100|7|12|34" is the first copied record, taken from list position 100.
                    GuardarLog(cont.ToString() + "|" 
                        + (index + cont).ToString() + "|" 
                        + base[index + cont].ID.ToString() + "|" 
                        + m_template[cont][0].ToString() + "|" 
                        + m_template[cont][1].ToString());
                    cont++;
                }
            }
            m_template_num = cont;
        }
        /// <summary>
        /// Shared by every FPIList instance, so appends to bio.log from different threads never
        /// interleave.
        /// </summary>
        static object logm = new object();
        public static void GuardarLog(string mensagem)
        {
            // Any failure to write the log (path, permission, locked file) is swallowed by the
            // empty catch, so logging never interrupts the caller.
            lock (logm)
            {
                try
                {
                    System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "bio.log"), CalteviaConv.GetDiaHoraMilisegundo() + " | " + mensagem + "\r\n");
                }
                catch { }
            }
        }
    }
}
