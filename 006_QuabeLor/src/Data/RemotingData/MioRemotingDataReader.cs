/*
 * Implements IMioDataReader over an in-memory DataList, so a fully read result can be serialized
 * and read on the other side of a remoting call. Current is a row cursor that starts before the
 * first row. Read advances it, and every getter indexes the row at Current, so getters are valid
 * only after Read has returned true. Typed getters return fixed defaults for null or DBNull
 * instead of throwing, while the indexers return the raw stored values.
 */
using System;
using System.Data;

namespace QuabeLor.Data.RemotingData
{
    [Serializable]
    public class MioRemotingDataReader:  IMioDataReader
    {
        private DataList _data;
        /// <summary>
        /// Starts at -1 before the first Read. After the last row it stays on that row, because
        /// Read stops advancing.
        /// </summary>
        private int Current = -1;

        public MioRemotingDataReader()
        {
            _data = new DataList();
        }

        public MioRemotingDataReader(DataList data)
        {
            _data = data;
        }

        #region IDataReader Members

        /// <summary>
        /// Close and Dispose do nothing because there is no connection behind the data, and
        /// IsClosed always reports true.
        /// </summary>
        public void Close()
        {
            
        }

        public int Depth
        {
            get { return 1; }
        }

        public DataTable GetSchemaTable()
        {
            return null;
        }

        public bool IsClosed
        {
            get { return true; }
        }

        public bool NextResult()
        {
            return false;
        }

        /// <summary>
        /// Example with 3 rows: Current goes -1, 0, 1, 2, and the fourth call returns false with
        /// Current left at 2. For an empty list, Count-1 is -1, so the first call returns false.
        /// </summary>
        public bool Read()
        {
            if (Current >= _data.Count - 1)
                return false;
            Current += 1;
            return true;
   
        }

        public int RecordsAffected
        {
            get { return 0; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            
        }

        #endregion

        #region IDataRecord Members

        /// <summary>
        /// Reads the Fields array, which DataList fills only in its reader constructor or through
        /// serialization.
        /// </summary>
        public int FieldCount
        {
            get { return _data.Fields.Length; }
        }

        /// <summary>
        /// The typed getters are direct unboxing casts, so the stored value must be exactly the
        /// requested type. For example, an Int32 column read with GetInt64 throws
        /// InvalidCastException.
        /// </summary>
        public bool GetBoolean(int i)
        {
            if (IsDBNull(i)) return false;
            return (bool)_data[Current][i];
        }

        public byte GetByte(int i)
        {
            if (IsDBNull(i)) return 0;
            return (byte)_data[Current][i];
        }

        /// <summary>
        /// With a null buffer, returns the full length. Otherwise copies min(length, values.Length
        /// - fieldOffset), floored at 0. For example, 10 bytes with fieldOffset 8 and length 5
        /// copies 2 and returns 2.
        /// </summary>
        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            if (IsDBNull(i)) return 0;
            byte[] values = (byte[])_data[Current][i];
            if (buffer == null) return values.Length;
            long count = Math.Max(0, Math.Min(length, values.Length - fieldOffset));
            for (long k = fieldOffset; k < fieldOffset + count; k++)
                buffer[bufferoffset + k - fieldOffset] = values[k];
            return count;
        }

        /// <summary>
        /// Extra overload that returns the stored array itself, or null for a DB null.
        /// </summary>
        public byte[] GetBytes(int i)
        {
            if (IsDBNull(i)) return null;
            return (byte[])_data[Current][i];
        }

        public char GetChar(int i)
        {
            if (IsDBNull(i)) return ' ';
             return (char)_data[Current][i];
        }

        /// <summary>
        /// Accepts a string or a char[] value. It copies exactly length characters from fieldoffset
        /// and returns length, unclipped, so that range must fit both the value and the buffer.
        /// </summary>
        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            if (IsDBNull(i)) return 0;
            char[] values = _data[Current][i] is string ? ((string)_data[Current][i]).ToCharArray() : (char[])_data[Current][i];
            for (long k = fieldoffset; k < fieldoffset + length; k++)
                buffer[bufferoffset + k - fieldoffset] = values[k];
            return length;
        }

        /// <summary>
        /// GetData and GetDataTypeName return null and an empty string, because no nested readers
        /// or provider type names are kept.
        /// </summary>
        public IDataReader GetData(int i)
        {
            return null;
        }

        public string GetDataTypeName(int i)
        {
            return "";
        }

        public DateTime GetDateTime(int i)
        {
            // A DB null date comes back as the fixed value constructed here rather than
            // DateTime.MinValue, so callers test against that value.
            if (IsDBNull(i)) return new DateTime(1800, 1, 1);
            return (DateTime)_data[Current][i];
        }

        public decimal GetDecimal(int i)
        {
            if (IsDBNull(i)) return 0;
            return (decimal)_data[Current][i];
        }

        public double GetDouble(int i)
        {
            if (IsDBNull(i)) return 0;
            return (double)_data[Current][i];
        }

        public Type GetFieldType(int i)
        {
             return _data.Fields[i].Type;
        }

        public float GetFloat(int i)
        {
            if (IsDBNull(i)) return 0;
            return (float)_data[Current][i];
        }

        public Guid GetGuid(int i)
        {
            if (IsDBNull(i)) return new Guid();
            return (Guid)_data[Current][i];
        }

        public short GetInt16(int i)
        {
            if (IsDBNull(i)) return 0;
            return (short)_data[Current][i];
        }

        public int GetInt32(int i)
        {
            if (IsDBNull(i)) return 0;
            return (int)_data[Current][i];
        }

        public long GetInt64(int i)
        {
            if (IsDBNull(i)) return 0;
            return (long)_data[Current][i];
        }

        public string GetName(int i)
        {
            return _data.Fields[i].Name;
        }

        /// <summary>
        /// Matches names case-insensitively and returns the first match, or -1 when no column
        /// matches. The string indexers pass that result on as an index.
        /// </summary>
        public int GetOrdinal(string name)
        {
            for (int x = 0; x < _data.Fields.Length; x++)
            {
                if (string.Compare(_data.Fields[x].Name, name, StringComparison.OrdinalIgnoreCase) == 0)
                    return x;
            }
            return -1;
        }

        public string GetString(int i)
        {
            if (IsDBNull(i)) return "";
            return (string)_data[Current][i];
        }

        public object GetValue(int i)
        {
            if (IsDBNull(i)) return null;
            return _data[Current][i];
        }

        /// <summary>
        /// Copies the current row into values, keeping DBNull as DBNull, and returns FieldCount.
        /// The values array must have room for FieldCount entries.
        /// </summary>
        public int GetValues(object[] values)
        {
            for (int x = 0; x < _data.Fields.Length; x++)
            {
                if (_data[Current][x] == DBNull.Value)
                {
                    values[x] = DBNull.Value;
                    continue;
                }
                values[x] = _data[Current][x];
            }
       
            return _data.Fields.Length;
        }

        /// <summary>
        /// Treats both null and DBNull.Value as a DB null, so rows may hold either.
        /// </summary>
        public bool IsDBNull(int i)
        {
            return (_data[Current][i]==null || _data[Current][i] == DBNull.Value);
        }
       
        #endregion

        #region IDataRecord Members

        /// <summary>
        /// Returns the raw value with no DB null conversion.
        /// </summary>
        public object this[string name]
        {
            get
            {
                int i = GetOrdinal(name);
                return _data[Current][i];
            }
        }

        #endregion

        #region IDataRecord Members

        public object this[int i]
        {
            get { return _data[Current][i]; }
        }

        #endregion

        #region IMioDataReader Members

        /// <summary>
        /// Nullable variant that returns null for a DB null and otherwise the stored boolean.
        /// </summary>
        public bool? GetBoolean(string name)
        {
            int i = GetOrdinal(name);
            if (IsDBNull(i)) return null;
            return GetBoolean(i);
        }

        #endregion
    }
}
