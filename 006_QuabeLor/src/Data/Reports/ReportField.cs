/*
 * Holds one cell of a report row (column name, ordinal, declared type and value) and turns the
 * value into display text. The formatter is chosen from the declared Type, not the value's runtime
 * type, so the two must agree for the casts to succeed. DateTime values use Format, which defaults
 * to day-month-year separated by dashes.
 */
using System;

namespace QuabeLor.Data.Reports
{
    public class ReportField
    {
        private string _Name;
        private int _Order;
        private Type _Type;
        private object _Value;
        private string _format;

        public ReportField(string Name,int Order,Type Type,object Value)
        {
            _Name= Name;
            _Order= Order;
            _Type= Type;
            _Value=Value;
            // Default date pattern. Set Format before reading ValueAsString to change it.
            _format = "dd-MM-yyyy";
        }

        public string Name
        {
            get { return _Name; }
        }

        public int Order
        {
            get { return _Order; }
        }

        public Type Type
        {
            get { return _Type; }
        }

        public object Value
        {
            get { return _Value; }
        }
        
        public string Format
        {
            get { return _format; }
            set { _format = value; }
        }

        public string ValueAsString
        {
            get { return getValueAsString(); }
        }

        #region Private Methods
        /// <summary>
        /// Null and DBNull give empty text. Int64, Int32, Decimal and Double go through
        /// MioConv.ToStr, with Int16 widened to Int32 first, so Int16 value 7 becomes
        /// MioConv.ToStr(7). TimeSpan and string use ToString, and any other declared type, such as
        /// bool or Guid, gives empty text.
        /// </summary>
        private string getValueAsString()
        {
            if (_Value == null) return "";
            if (_Value.GetType().Equals(typeof(DBNull))) return "";
            else if (Type.Equals(typeof(Int64))) return MioConv.ToStr((Int64)_Value);
            else if (Type.Equals(typeof(Int32))) return MioConv.ToStr((Int32)_Value);
            else if (Type.Equals(typeof(Int16))) return MioConv.ToStr((Int32)(Int16)_Value);
            else if (Type.Equals(typeof(Decimal))) return MioConv.ToStr((Decimal)_Value);
            else if (Type.Equals(typeof(Double))) return MioConv.ToStr((Double)_Value);
            else if (Type.Equals(typeof(DateTime))) return GetDate();
            else if (Type.Equals(typeof(TimeSpan))) return _Value.ToString();
            else if (Type.Equals(typeof(string))) return _Value.ToString();
            else return "";
        }

        /// <summary>
        /// Formats the date with CustomFormatter using the current Format pattern.
        /// </summary>
        private string GetDate()
        {
            if (_Value == null) return "";          
            DateTime dc = (DateTime)_Value;
            return CustomFormatter.Format(dc, Format);
        }
        #endregion
    }
}
