/*
 * Column descriptor pairing a column name and maximum length with the CLR type T.
 */
using System;

namespace QuabeLor.Data
{
    public class ColumnInfo<T> : IColumnInfo
    {
        public string _Name;
        private int _MaxLenght;
        public ColumnInfo(string Name,int MaxLenght)
        {
            _Name = Name;
            _MaxLenght = MaxLenght;
        }
        public string Name
        {
            get
            {
                return _Name;
            }
        }

        public int MaxLeght
        {
            get
            {
                return _MaxLenght;
            }
        }

        public Type Type
        {
            get
            {
                return typeof(T);
            }
        }
        /// <summary>
        /// These conversions let a column object stand in for its name, type or length; new
        /// ColumnInfo&lt;string&gt;("Code", 50) converts to "Code", typeof(string) and 50.
        /// </summary>
        public static implicit operator string(ColumnInfo<T> info)
        {
            return info.Name;
        }
        public static implicit operator Type(ColumnInfo<T> info)
        {
            return info.Type;
        }

        public static implicit operator int(ColumnInfo<T> info)
        {
            return info.MaxLeght;
        }
    }
}
