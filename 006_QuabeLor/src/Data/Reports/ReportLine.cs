/*
 * An ordered list of ReportFields forming one report row. The reader constructor copies the
 * current record's columns, so it must run after Read has returned true. Lines can be cloned,
 * merged and searched by column name.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace QuabeLor.Data.Reports
{
    public class ReportLine
    {
        private List<ReportField> _List;

        public ReportLine()
        {
            _List = new List<ReportField>();
        }

        public ReportLine(IDataReader reader)
        {
            _List= new List<ReportField>();
            int x = 0;
            while(x<reader.FieldCount)
            {
                AddField(reader.GetName(x), x, reader.GetFieldType(x), reader.GetValue(x));
                x += 1;
            }
        }

        public void AddField(string Name,int Order,Type Type,object Value)
        {
            _List.Add(new ReportField(Name,Order,Type,Value));
        }

        /// <summary>
        /// Shallow copy with a new list, so fields added to the clone don't affect the original,
        /// but the ReportField objects are shared.
        /// </summary>
        public ReportLine Clone()
        {
            ReportLine clone = (ReportLine)this.MemberwiseClone();
            clone._List = new List<ReportField>(_List);
            return clone;
        }

        public ReportLine(IEnumerable<ReportField> list)
        {
            _List= new List<ReportField>();
            foreach(ReportField rp in list)
                _List.Add(rp);
        }

        /// <summary>
        /// Appends rl's fields in order, keeping their original Order values, so Order values can
        /// repeat after a merge.
        /// </summary>
        public void AddReportLine(ReportLine rl)
        {
            for (int x = 0; x < rl.Count; x++)
            {
                _List.Add(rl[x]);
            }
        }

        public ReportField this[int Index]
        {
            get { return _List[Index]; }
        }

        /// <summary>
        /// Declared as Int64 while the backing list count is an int.
        /// </summary>
        public Int64 Count
        {
            get { return _List.Count; }
        }

        /// <summary>
        /// Exact, case-sensitive name match. The first match wins, and -1 is returned when there is
        /// none.
        /// </summary>
        public int indexOfNome(string nome)
        {
            for (int x = 0; x < Count; x++)
                if (this[x].Name == nome)
                    return x;
            return -1;

        }
    }
}
