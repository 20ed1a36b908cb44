/*
 * Lays out an acceptor frame as sync byte, length, command, data and a two-byte CRC. It renders
 * the frame as a string of one char per byte for sending, and as bracketed hex for logs. The data
 * is copied on construction, so the frame never changes afterwards, and the CRC is recomputed each
 * time Frame is read.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Hardware.NoteReaders.JCM.Frames
{
    public class FrameBase
    {
        protected FrameBase(byte cmd, byte lng, byte[] data)
        {
            _sync = 0xfc;
            _lng = lng;
            _cmd = cmd;
            if (data == null)
            {
                _data = new byte[0];
            }
            else
            {
                _data = new byte[data.Length];
                data.CopyTo(_data, 0);
            }

        }

        protected FrameBase(byte cmd, byte lng) : this(cmd, lng, new byte[0])
        {
        }

        byte[] _data;
        byte _sync;
        byte _lng;
        protected byte _cmd;


        /// <summary>
        /// Each char's code is the byte value, from 0 to 255, so turning this string into bytes
        /// needs an encoding that keeps those values one to one.
        /// </summary>
        public string Frame { get { 
            
            string frame = "";
            // ü is char 0xFC, the same value as _sync, which is what the CRC input uses.
            frame += "ü";
            frame += ((char)_lng).ToString();
            frame += ((char)_cmd).ToString();
            for (int i = 0; i < _data.Length; i++)
                frame += ((char)_data[i]).ToString();
            frame += GetCrcStr();
            
            
            return frame;
        } }
        
        public string FrameHex 
        { 
            get 
            {
                string frameHex = "";
                string frame = this.Frame;
                for (int i = 0; i < frame.Length; i++)
                    frameHex += "[" + Hex((byte)frame[i]) + "]";

                return frameHex;
            } 
        }
        
        private string Hex(byte b)
        {
            string hexByte = b.ToString("x").ToUpper();
            if (hexByte.Length == 1)
                hexByte = "0" + hexByte;

            return hexByte;
        }
        /// <summary>
        /// Low byte first: a CRC of 0x1234 is sent as char 0x34 followed by char 0x12.
        /// </summary>
        private string GetCrcStr()
        {
            ushort crc = calc_crc(datatocrc());
            int high = crc/256;
            int low = crc-high*256;
            string sString = ((char)low).ToString() + ((char)high).ToString();
            return sString;
        }
        private byte[] datatocrc()
        {
            byte[] c = new byte[_data.Length + 3];
            c[0] = _sync;
            c[1] = _lng;
            c[2] = _cmd;
            for (int i = 0; i < _data.Length;i++)
                c[3+i] = _data[i];
            return c;

        }
        private ushort calc_crc(byte[] p)
        {
            return calc_crc(p,(ushort)p.Length,0x0000);
        }
        /// <summary>
        /// Works on each byte as two 4-bit steps, low nibble first, shifting the CRC right each
        /// time; start seeds the register (0 here), and n must not exceed data's length.
        /// </summary>
        protected ushort calc_crc(byte[] data, ushort n, ushort start)
        {
        //* crc-ccitt algorithm for long data */
            ushort i, m, c, d;
            ushort crc = start;
            for (i=0; i<n; i++)
            {   c = (ushort)(data[i] & 0x00ff);
                d = (ushort)((crc ^ c) & 0x000f);
                crc = (ushort)((crc >> 4) ^ (d * 0x1081));
                d = (ushort)(((crc ^ (c >> 4))) & 0x000f);
                crc = (ushort)((crc >> 4) ^ (d * 0x1081));
            }
            return (crc);
        }
    }
}
