/*
 * Holds pairs of terminal ID and date, plus a list that decides whether a terminal and date may
 * still be validated. CheckValidacao returns false as soon as a stored pair has that terminal and
 * a date for which MioCompare.Dates gives 0; otherwise, including on an empty list, it returns
 * true.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor.Servers.Biometria
{
    public class CicloValidacao
    {
        private long _terminalID;
        private DateTime _data;

        public CicloValidacao(DateTime data, long terminalID)
        {
            _terminalID = terminalID;
            _data = data;
        }

        public long TerminalID { get { return _terminalID; } }
        public DateTime Data { get { return _data; } }
    }

    public class CicloValidacaoList : List<CicloValidacao>
    {
        internal bool CheckValidacao(DateTime d,long terminalid)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].TerminalID == terminalid &&  MioCompare.Dates(this[i].Data, d) == 0) return false;
            }
            return true;
        }
    }
}
