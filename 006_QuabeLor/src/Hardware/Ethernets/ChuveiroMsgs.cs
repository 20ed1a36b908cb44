/*
 * Builds outgoing ChuveiroMsg frames tied to one parent, stamping each with a rotating
 * single-digit index character unless the caller supplies one. It also keeps a message list, a
 * timeout value and a pipe-joined dump of the list.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Hardware.Ethernets
{
    public class ChuveiroMsgs
    {
        private mXSChuveiro _parent;
        private List<ChuveiroMsg> _list;
        private byte _index = 57; // Começa em "9"
        private int _timeout = 1000;
        public ChuveiroMsgs(mXSChuveiro parent)
        {
            _parent = parent;
            _list = new List<ChuveiroMsg>();
        }

        /// <summary>
        /// Cycles '0' to '9': from 57 the first call goes to 58, which wraps to 48 ('0'), so the
        /// first index handed out is '0'.
        /// </summary>
        internal char NextIndex
        {
            get
            {
                _index++;
                if (_index > 57)
                    _index = 48;
                return (Char)_index;
            }
        }
        public List<ChuveiroMsg> list
        {
            get { return _list; }
        }

        public int Timeout
        {
            get { return GetTimeout(); }
            set { _timeout = value; }
        }

        /// <summary>
        /// A negative timeout reads back as 1; zero is returned unchanged.
        /// </summary>
        private int GetTimeout()
        {
            if (_timeout < 0)
                return 1;
            else
                return _timeout;
        }

        public ChuveiroMsg  GetNewMessage(string Endereco, string cmd, string msg)
        {
            return new ChuveiroMsg(_parent, Endereco, NextIndex, msg, cmd);
            
        }

        /// <summary>
        /// Uses the caller's index and does not advance the rotating counter.
        /// </summary>
        public ChuveiroMsg GetNewMessage(string Endereco, string cmd, string msg, char index)
        {
            return new ChuveiroMsg(_parent, Endereco, index, msg, cmd);

        }
        
        /// <summary>
        /// Joins each message's wire text with '|', or returns "null" or "Zero" for a missing or
        /// empty list.
        /// </summary>
        private string GetLista()
        {
            string sRet = "";
            if (list == null)
                return "null";
            if (list.Count == 0)
                return "Zero";
            for (int i = 0; i < list.Count; i++)
            {
                
                if (sRet!="")
                    sRet +="|";
                sRet +=list[i].TcpMsg;
            }
            return sRet;
        }
        
        private void Erro(QuabeLor.Hardware.MXS.MXSError error)
        {
            _parent.Error(error);
        }

        internal void Close()
        {
            if (_list != null)
                _list.Clear();
            try
            {
            }
            catch { };
        }
    }
}
