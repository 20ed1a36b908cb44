/*
 * Copies a whole IDataReader result into memory so it can be serialized. Each row is stored as an
 * object array, both as a list item and in _Values, while column metadata goes to _Fields. The
 * reader constructor then freezes both lists into arrays. Those arrays are the only non-base
 * fields that serialize, so Fields and Values stay usable after crossing a boundary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace QuabeLor.Data.RemotingData
{
    [Serializable]
    public class DataList:List<object[]>
    {
        /// <summary>
        /// Not serialized, so after deserialization these lists are null because constructors don't
        /// run then.
        /// </summary>
        [NonSerialized]
        private List<DataField> _Fields;
        [NonSerialized]
        private List<Object[]> _Values;
        private DataField[] _FieldsArray;
        private object[][] _ValuesArray;

        public DataList()
        {
            _Fields = new List<DataField>();
            _Values = new List<object[]>();
        }

        public DataList(IDataReader reader)
            : this()
        {
            Load(reader);
            _FieldsArray = _Fields.ToArray();
            _ValuesArray = _Values.ToArray();
        }

        /// <summary>
        /// Reads to the end and then closes the reader. Rows keep DBNull.Value exactly as GetValues
        /// returns it. The Fields and Values arrays are set only by the reader constructor after
        /// this runs.
        /// </summary>
        public void Load(IDataReader reader)
        {
            for (int c = 0; c < reader.FieldCount; c++)
            {
                _Fields.Add(new DataField(reader.GetName(c), c, reader.GetFieldType(c)));
            }
            while (reader.Read())
            {
                Object[] a = new object[reader.FieldCount];
                reader.GetValues(a);
                Add(a);
                _Values.Add(a);
            }
            reader.Close();
        }

        public DataField[] Fields
        {
            get { return _FieldsArray; }
            set { _FieldsArray = value; }
        }

        public object[][] Values
        {
            get { return _ValuesArray; }
            set { _ValuesArray = value; }
        }
    }
}
