/*
 * Wraps an IDataReader and forwards every member to it. Most typed getters first check IsDBNull
 * and return a fixed default (false, 0, empty string, 1800-01-01, an empty Guid) instead of
 * letting the wrapped reader throw on a database null. GetBoolean(string) looks the column up by
 * name and returns a nullable bool, so a null stays distinguishable. GetBytes(int) copies a whole
 * binary column into a new array by reading it in chunks. Close and Dispose pass straight through,
 * so closing this object closes the wrapped reader.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;

namespace QuabeLor.Data
{
    public class MioDataReader : IMioDataReader
    {
        /// <summary>
        /// The wrapped reader that every member reads through; the constructor stores it without a
        /// null check, so a null here fails on first use.
        /// </summary>
        IDataReader _Reader;
        public MioDataReader(IDataReader Reader)
        {
            _Reader = Reader;
        }

        #region IDataReader Members

        public void Close()
        {
           
            _Reader.Close();
        }

        public int Depth
        {
            get { return _Reader.Depth; }
        }

        public DataTable GetSchemaTable()
        {
            return _Reader.GetSchemaTable();
        }

        public bool IsClosed
        {
            get { return _Reader.IsClosed; }
        }

        public bool NextResult()
        {
            return _Reader.NextResult();
        }

        public bool Read()
        {
            return _Reader.Read();
        }

        public int RecordsAffected
        {
            get { return _Reader.RecordsAffected; }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _Reader.Dispose();
        }

        #endregion

        #region IDataRecord Members

        public int FieldCount
        {
            get { return _Reader.FieldCount; }
        }

        /// <summary>
        /// A database null comes back as false, so a caller cannot tell it from a stored false; the
        /// name overload below keeps the difference.
        /// </summary>
        public bool GetBoolean(int i)
        {
            if (IsDBNull(i))
                return false;
            else
                return _Reader.GetBoolean(i);
                
        }

        /// <summary>
        /// The name is resolved with GetOrdinal on every call, and the null check then uses the
        /// resolved ordinal.
        /// </summary>
        public Nullable<bool> GetBoolean(string name)
        {
            int i = _Reader.GetOrdinal(name);
            if (IsDBNull(i)) return null;
            else
                return _Reader.GetBoolean(i);
        }

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferoffset, int length)
        {
            return _Reader.GetBytes(i, fieldOffset, buffer, bufferoffset, length);
        }

        /// <summary>
        /// Reads the whole field, or returns null for a database null. For a 25000-byte field: pass
        /// one gets 10000 bytes (the array grows to 20000, offset becomes 10000), pass two gets
        /// 10000 (array 30000, offset 20000), pass three gets 5000, which is short and ends the
        /// loop, and 25000 bytes are copied out.
        /// </summary>
        public byte[] GetBytes(int i)
        {

            if (_Reader.IsDBNull(i)) return null;


            int bufferSize = 10000; // Size of the BLOB buffer.
            int offset=0;  // Length of bytes received already.
            int retval=-1;        // bytes coppyed to the buffer.
            int totalRetval = 0;
            byte[] bytes = new byte [bufferSize];
            // retval starts at -1 so the first pass always runs; a full chunk of exactly
            // bufferSize means more data may follow.
            while(retval == -1 || retval == bufferSize)
            {
            
                 // Reading from field position offset into the array at that same index keeps the
                 // array a byte-for-byte image of the field so far.
                 retval = (int)_Reader.GetBytes(i, offset, bytes, offset, bufferSize);

                 totalRetval += retval;


                 if (retval == bufferSize)
                 {
                     // The array grows by one chunk before the next read, so the next bufferSize
                     // bytes written at offset always fit.
                     byte[] temp = new byte[bytes.Length + bufferSize];
                     bytes.CopyTo(temp, 0);
                     bytes = temp;
                     offset = offset + retval;


                 }

            }
            // bytes holds unused space after the data, so only the totalRetval bytes actually read
            // are copied into the result.
            byte [] bytesRetval = new byte [totalRetval];
            Array.ConstrainedCopy(bytes, 0, bytesRetval, 0, totalRetval);

            return bytesRetval;
        
        }

        public DateTime GetDateTime(int i)
        {
            // A database null becomes the fixed date 1800-01-01, which callers must treat as "no
            // date".
            if (IsDBNull(i))
                return new DateTime(1800, 1, 1);
            else
                return _Reader.GetDateTime(i);
        }

        public decimal GetDecimal(int i)
        {
            if (IsDBNull(i))
                return decimal.Zero;
            else
                return _Reader.GetDecimal(i);
        }

        public double GetDouble(int i)
        {
            if (IsDBNull(i))
                return 0.0;
            else
                return _Reader.GetDouble(i);
        }

        public float GetFloat(int i)
        {
            if (IsDBNull(i))
                return 0.0f;
            else
                return _Reader.GetFloat(i);
        }

        public int GetInt32(int i)
        {
            if (IsDBNull(i))
                return 0;
            else
                return _Reader.GetInt32(i);
        }

        public long GetInt64(int i)
        {
            if (IsDBNull(i))
                return (long)0;
            else
                return _Reader.GetInt64(i);
        }

        public string GetString(int i)
        {
            // A database null becomes an empty string, so null and an empty stored string read the
            // same.
            if (IsDBNull(i))
                return "";
            else
                return _Reader.GetString(i);
        }

        /// <summary>
        /// The null-checked getters all go through this method, which asks the wrapped reader
        /// directly.
        /// </summary>
        public bool IsDBNull(int i)
        {

            return _Reader.IsDBNull(i);
            
        }

        #endregion

        #region IDataRecord Members


        public byte GetByte(int i)
        {
            if (IsDBNull(i))
                return (byte)0;
            else
                return _Reader.GetByte(i);
        }

        public char GetChar(int i)
        {
            if (IsDBNull(i))
                return '\0';
            else
                return _Reader.GetChar(i);
        }

        public long GetChars(int i, long fieldoffset, char[] buffer, int bufferoffset, int length)
        {
            return _Reader.GetChars(i, fieldoffset, buffer, bufferoffset, length);
        }

        public IDataReader GetData(int i)
        {
            return _Reader.GetData(i);
        }

        public string GetDataTypeName(int i)
        {
            return _Reader.GetDataTypeName(i);
        }

        public Type GetFieldType(int i)
        {
            return _Reader.GetFieldType(i);
        }

        public Guid GetGuid(int i)
        {
            if (IsDBNull(i))
                return new Guid();
            else
                return _Reader.GetGuid(i);
        }

        public short GetInt16(int i)
        {
            if (IsDBNull(i))
                return 0;
            else
                return _Reader.GetInt16(i);
        }

        public string GetName(int i)
        {
            return _Reader.GetName(i);
        }

        public int GetOrdinal(string name)
        {
           return _Reader.GetOrdinal(name);
        }

        public object GetValue(int i)
        {
            // GetValue, GetValues and both indexers do no null mapping and return the wrapped
            // reader's raw values, DBNull.Value included.
            return _Reader.GetValue(i);
        }

        public int GetValues(object[] values)
        {
            return _Reader.GetValues(values);
        }

        public object this[string name]
        {
            get { return _Reader[name]; }
        }

        public object this[int i]
        {
            get { return _Reader[i]; }
        }

        #endregion
    }
}
