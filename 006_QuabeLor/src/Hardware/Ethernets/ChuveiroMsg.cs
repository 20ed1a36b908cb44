/*
 * Represents one frame of a text protocol that starts with '%' and ends with '?'. A frame is
 * either built from parts for sending, or parsed from a received frame at fixed offsets: index at
 * 1, three-character type at 2, eight-character address at 5, two-character length at 13, and
 * payload from 15 up to the final character. GetTcpMsg reassembles the parts in that order.
 */
using System;

namespace QuabeLor.Hardware.Ethernets
{
    public class ChuveiroMsg
    {
        //%1GSW11CBF73383190008I;40NU59?
        private mXSChuveiro _parent;
        private char _index;
        private string _tipo;
        private string _msg;
        private string _cmd="";
        private string _Endereco = "";
        private string _len = "";
        /// <summary>
        /// Outgoing form: the type is fixed to "GSW" and _len stays empty, so Len is computed from
        /// the payload.
        /// </summary>
        public ChuveiroMsg(mXSChuveiro parent, string Endereco, char index, string msg, string cmd)
        {
            _parent = parent;
            _index = index;
            _tipo = "GSW";
            _msg = msg;
            _cmd = cmd;
            _Endereco = Endereco;

        }
        public ChuveiroMsg(mXSChuveiro parent, string Endereco, char index, string tipo,string len, string msg)
        {
            _parent = parent;
            _index = index;
            _Endereco = Endereco;
            _tipo = tipo;
            _len = len;
            _msg = msg;
        }
        /// <summary>
        /// Only the first length characters are read, and the last of them (the terminator) is
        /// dropped from the payload. The array needs at least 15 elements or indexing throws.
        /// </summary>
        public ChuveiroMsg(mXSChuveiro parent, char[] msg,int length)
        {
            _parent = parent;
            _index = msg[1];
            _tipo = msg[2].ToString() + msg[3] + msg[4];
            _Endereco = msg[5] + "" + msg[6] + msg[7] + msg[8] + msg[9] + msg[10] + msg[11] + msg[12];
            _len = msg[13] + "" + msg[14];
            _msg = "";
            for (int i = 15; i < length-1; i++)
                _msg += msg[i];
        }
        public ChuveiroMsg(mXSChuveiro parent,string msg)
        {
            _parent = parent;
            _index = msg[1];
            _tipo = msg.Substring(2, 3);
            _Endereco = msg.Substring(5, 8);
            _len = msg.Substring(13, 2);
            // Drops the trailing character. A string shorter than 16 characters throws
            // ArgumentOutOfRangeException.
            _msg = msg.Substring(15, msg.Length - 16);
            
        }


        public string Endereco
        {
            get { return _Endereco; }
        }
        
        public mXSChuveiro Parent
        {
            get { return _parent; }
        }
        public char Index
        {
            get { return _index; }
        }        
        public string Tipo
        {
            get { return _tipo; }
        }
        public string Len
        {
            // The computed length counts only _msg, not _cmd, and is left-padded to two digits:
            // "abc" gives "03". A payload of 100 or more characters yields three digits.
            get { if (_len.Length > 0) return _len;
            else {
                string l = _msg.Length.ToString();
                while (l.Length < 2)
                    l = "0" + l;
                return l;
            } }
        }
        public string Msg
        {
            get { return _msg; }
        }
        internal string TcpMsg
        {
            get
            {
                return GetTcpMsg();
            }
        }

        private string GetTcpMsg()
        {
            string sRet = "";
            
            sRet += "%";
            sRet += _index;
            sRet += _tipo;
            sRet += _Endereco;
            // Uses the Len property rather than _len, so a frame built without a length still gets
            // one.
            sRet += Len;
            sRet += _cmd;
            sRet += _msg;
            sRet += "?";
            return sRet;
        }


        /// <summary>
        /// Omits the address, length and command.
        /// </summary>
        public override string ToString()
        {
            
            string s = "";
            s += "index:" + _index;
            s += " tipo:" + _tipo;
            s += " msg:" + _msg;
            return s;
        }
    }
}
