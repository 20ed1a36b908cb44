/*
 * Encodes and decodes reader frames of the form $TOF,VER,SN,E,SIZE,[DATA,...],CRC#. Numbers are
 * hex, and the CRC is the XOR of every character from '$' through the last comma.
 */
using System;
using System.Linq;

namespace QuabeLor.Hardware.Ethernets
{
    public class mXReaderRecivedFrame
    {
        public const char SOF = '$';
        public const char EOF = '#';

        private const int TOFPos = 0;
        private const int VERPos = 1;
        private const int SNPos = 2;
        private const int EPos = 3;
        private const int SIZEPos = 4;

        /// <summary>
        /// Returns null when no frame could be loaded, which the receive loop takes as the end of
        /// buffered data.
        /// </summary>
        public static mXReaderRecivedFrame Parse(ref string s)
        {
            mXReaderRecivedFrame f = new mXReaderRecivedFrame();
            if (f.Load(ref s)) return f;
            return null;
        }

        public mXReaderRecivedFrame()
        {
            E = "0";
            VER = "0";
        }

        public MxRRecivedFrameTypes TOF { get; set; }
        public string VER { get; set; }
        public uint SN { get; set; }
        public string E { get; set; }
        public uint SIZE { get; set; }
        public uint CRC { get; set; }

        public string[] Data { get; set; }

        /// <summary>
        /// Splits the frame on commas: fields 0 to 4 are the header, the last is the CRC, and
        /// everything between is data, so seven fields give one data item.
        /// </summary>
        private bool Load(ref string s)
        {
            try
            {
                if (s == null) return false;

                int pos = s.IndexOf('#');

                string frame = Parser.Frame('$', '#', ref s);

                string[] arr = frame.Split(new char[] { ',' });
                // With too few fields, the buffer is dropped through the first '#' and no frame is
                // reported.
                if (arr.Length < 7)
                {
                    s = s.Substring(pos + 1);
                    return false;
                }
                this.TOF = (MxRRecivedFrameTypes)Convert.ToUInt32(arr[0], 16);
                this.VER = arr[1];
                this.SN = Convert.ToUInt32(arr[2], 16);
                this.E = arr[3];
                this.SIZE = Convert.ToUInt32(arr[4], 16);
                int index = frame.LastIndexOf(',');
                this.CRC = Convert.ToUInt32(frame.Substring(index + 1, frame.Length - (index + 1)), 16);

                // The '$' is put back because the sender includes it in the checksum; index + 1 is
                // the position of the last comma in the prefixed string.
                long check = CalculaCRC("$" + frame, index + 1);
                // Data is filled only when the checksum matches; on a mismatch the buffer is
                // trimmed past the first '#'.
                if (this.CRC != check)
                {
                    if (s.Length > pos + 1) s = s.Substring(pos + 1);
                    return true;
                }
                int lenData = arr.Length - 6;
                this.Data = new string[lenData];
                for (int i = 0; i < lenData; i++)
                {
                    this.Data[i] = arr[5 + i];
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// XORs every character up to and including lastSeparator. Example: "$1," gives 0x24 ^ 0x31
        /// ^ 0x2C = 0x39.
        /// </summary>
        public static int CalculaCRC(string frame, int lastSeparator)
        {
            string crcFrame = frame.Substring(0, lastSeparator + 1);
            int crc = 0;
            for (int i = 0; i < crcFrame.Length; i++)
            {
                crc = crc ^ crcFrame[i];
            }
            return crc;
        }

        private string ExtractFrame(ref string s, int startIndex, int endIndex)
        {
            string frame = s.Substring(startIndex + 1, endIndex - startIndex - 1);
            s = s.Substring(endIndex + 1);
            return frame;
        }
    }
    public class mXReaderSendedFrame
    {
        public MxRSendedFrameTypes TOF { get; set; }
        public string VER { get; set; }
        public uint SN { get; set; }
        public string E { get; set; }

        public string[] Data { get; set; }

        public mXReaderSendedFrame()
        {
            this.Data = new string[0];
            VER = "0";
            E = "0";
        }

        /// <summary>
        /// SIZE is the character length of the comma-joined data, not the number of fields; e.g.
        /// data "1","1A" gives SIZE 4. With no data, the CRC follows the header directly.
        /// </summary>
        public string ToString()
        {
            string d_ = string.Join(",", this.Data);
            //{SOF}{TOF},{VER},{SN},{E},{SIZE},[DATA{,DATA...}],{CRC}{EOF}
            string s = ('$').ToString() + string.Join(",", ((int)TOF).ToString("X"), VER, SN.ToString("X"), E, d_.Length.ToString("X")) + ",";
            if (d_ != "") s += d_ + ",";
            int end = s.Length;
            // end - 1 is the trailing comma, so the checksum covers the whole string built so far,
            // matching what CalculaCRC checks on receipt.
            s += mXReaderRecivedFrame.CalculaCRC(s, end - 1).ToString("X") + '#';
            return s;
        }
    }
}
