/*
 * Per-type mapping between an entity class and its result rows, built once by
 * Database.GetTypeCache. The constructor collects T's public properties marked [Column], builds a
 * SELECT that lists them in that order, and prepares one reader delegate per property, tied to
 * column position. Read turns each row into a new T whose Values follow the same order, and
 * GetFieldIndex searches in that order too. Because of this, any SQL passed to Query must return
 * its columns in property order. Query and ReadAll run their SQL through the owning Database and
 * dispose of the reader afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using QuabeLor.Debugs;

namespace QuabeLor.Databases
{
    public class TypeCacheItem<T> : ITypeCacheItem where T : DBEntity,new()
    {
       
        public Database Database { get; private set; }
        public TypeCacheItem(Database database)
        {
            this.Database = database;
            // TableName is always the class name. The [Table] attribute is only applied inside
            // MakeDefaultQuery, so error messages from Read show the class name.
            TableName = typeof(T).Name;

            var t = typeof(T).GetProperties();
            // The order returned by GetProperties fixes both the SELECT column order and the index
            // of each field in Values.
            Propeties = Array.FindAll(t, p => Column.IsColumn(p));
            DefaultQuery = MakeDefaultQuery();
            MakeReaders();

        }

       

        public string TableName { get; private set; }

        public PropertyInfo[] Propeties { get; private set; }
       
       

       

        /// <summary>
        /// Matching is case-insensitive because both sides are upper-cased. It returns -1 when no
        /// property matches, which DBEntity.GetField turns into default(T).
        /// </summary>
        public int GetFieldIndex(string name)
        {
            return Array.FindIndex(Propeties, p => p.Name.ToUpper() == name.ToUpper());
        }
        public string DefaultQuery { get; private set; }

        public List<T> Query(string query)
        {
            using (var reader = Database.ExecuteReader(query))
                return Read(reader);
        }
        /// <summary>
        /// Readers[i] reads column ordinal i into the value for Propeties[i]. Each reader maps
        /// DBNull to a fixed value instead of null, except the byte[] reader, which returns null.
        /// </summary>
        List<System.Func<DbDataReader, object>> Readers;
        private void MakeReaders()
        {
            Readers = new List<System.Func<DbDataReader, object>>();

            for (int i = 0; i < Propeties.Length; i++)
            {

                // A per-iteration copy of i for the lambda. Capturing the loop variable itself
                // would make every delegate read the final value of i, which is one past the last
                // column.
                int j = i;

                var type = Type.GetTypeCode(Propeties[i].PropertyType);
                switch (type)
                {

                    case TypeCode.Boolean:
                        Readers.Add(R => R.IsDBNull(j) ? false : R.GetBoolean(j));
                        break;
                    case TypeCode.Char:
                        Readers.Add(R => R.IsDBNull(j) ? (char)0 : R.GetChar(j));
                        break;
                    case TypeCode.Byte:
                        Readers.Add(R => R.IsDBNull(j) ? (byte)0 : R.GetByte(j));
                        break;
                    case TypeCode.Int16:
                        Readers.Add(R => R.IsDBNull(j) ? (Int16)0 : R.GetInt16(j));
                        break;
                    case TypeCode.Int32:
                        Readers.Add(R => R.IsDBNull(j) ? 0 : R.GetInt32(j));
                        break;
                    case TypeCode.Int64:
                        Readers.Add(R => R.IsDBNull(j) ? 0L : R.GetInt64(j));
                        break;
                    case TypeCode.Single:
                        Readers.Add(R => R.IsDBNull(j) ? 0f : R.GetFloat(j));
                        break;
                    case TypeCode.Double:
                        Readers.Add(R => R.IsDBNull(j) ? 0d : R.GetDouble(j));
                        break;
                    case TypeCode.Decimal:
                        Readers.Add(R => R.IsDBNull(j) ? 0M : R.GetDecimal(j));
                        break;
                    case TypeCode.String:
                        Readers.Add(R => R.IsDBNull(j) ? "" : R.GetString(j));
                        break;
                    case TypeCode.DateTime:
                        // A null date becomes 1 January 1800, not DateTime.MinValue.
                        Readers.Add(R => (R.IsDBNull(j) ? new DateTime(1800, 1, 1) : R.GetDateTime(j)));
                        break;
                    default:
                        // byte[] is the only type accepted outside the listed type codes. Any
                        // other property type, such as int? or Guid, makes the constructor throw.
                        if (Propeties[i].PropertyType == typeof(byte[]))
                        {
                            Readers.Add(R => GetBytes(R,j));
                            break;
                        }
                        throw new Exception("Type not known: " + Propeties[i].PropertyType.Name);
                    

                }
            }





        }

        /// <summary>
        /// Reads the blob in 10000-byte blocks. Each time a block fills, the buffer grows by
        /// another 10000 bytes, and the result is trimmed to the total read; DBNull gives null. For
        /// example, a 25000-byte blob reads 10000, 10000 and then 5000, so the buffer grows from
        /// 10000 to 30000 bytes and 25000 bytes are returned.
        /// </summary>
        private byte[] GetBytes(DbDataReader R, int j)
        {
            if (R.IsDBNull(j))
                return null;
            int bufferSize = 10000; // Size of the BLOB buffer.
            int startIndex = 0; // The starting position in the BLOB output.
            int retval = -1; // The bytes returned from GetBytes.
            int count = 0;

            byte[] outbyte = new byte[bufferSize];

            // retval starts at -1 to force the first read, and a short block ends the loop. A blob
            // of exactly 10000 bytes needs a second read, which returns 0.
            while (retval == -1 || retval == bufferSize)
            {
                // Read the BLOB starting at index 0 and continue until the BLOB is loaded.
                retval = (int)R.GetBytes(
                        j, 	// The zero-based column ordinal.
                        startIndex, // The index within the field from which to begin the read operation.
                        outbyte, // The buffer into which to read the stream of bytes.
                        startIndex, // The index for the buffer at which to begin the read operation.
                        bufferSize);	// The maximum length to copy into the buffer.
                count += retval;
                // If the buffer was filled, grow it to receive the next block of the BLOB.
                if (retval == bufferSize)
                {

                    byte[] tempByte = new byte[outbyte.Length + bufferSize];
                    outbyte.CopyTo(tempByte, 0);
                    outbyte = tempByte;
                    startIndex += retval;

                }
            }
            byte[] output = new byte[count];
            Array.ConstrainedCopy(outbyte, 0, output, 0, count);
            return output;

        }

        /// <summary>
        /// Le de DbDataReader
        /// </summary>
        public List<T> Read(DbDataReader reader)
        {
            List<T> _list;
            // The reader's column count must equal the number of [Column] properties.
            if (reader.FieldCount != Propeties.Length)
            {
                string mensagem="Número de colunas lidas ("+reader.FieldCount.ToString()+") é diferente do número de propriedades do objecto " + this.TableName+"("+this.Propeties.Length.ToString()+")";
                // A one-column result is treated as an error report. The first row's value is
                // thrown wrapped in errorCode tags, with the count-mismatch message as the inner
                // exception.
                if (reader.FieldCount==1)
                {
                    reader.Read();
                    throw new Exception("<errorCode>" + reader.GetValue(0).ToString() + "</errorCode>",new Exception(mensagem));
                }
                else
                    throw new Exception(mensagem);
             
            }
            _list = new List<T>();


            // The reader is not closed here. Database.GetFromCommand closes it; Query and ReadAll
            // dispose it.
            while (reader.Read())
            {

                var entity = new T();
                // Setting TypeCache lets DBEntity.GetField resolve names against this item's
                // property order.
                entity.TypeCache = this;
                for (int i = 0; i < Readers.Count; i++)
                {

                    // Values are appended in Readers order, so Values[i] belongs to Propeties[i].
                    entity.Values.Add(Readers[i](reader ));
                    


                }


                _list.Add(entity);

            }

            return _list;






        }


        /// <summary>
        /// Append is added after the default SELECT, separated by a space. For example, "WHERE Id =
        /// 3" gives SELECT Cliente.Id,Cliente.Nome FROM Cliente WHERE Id = 3.
        /// </summary>
        public List<T> ReadAll(string Append)
        {
            using (var reader = Database.ExecuteReader(DefaultQuery + " " + Append))
                return Read(reader);
        }
        private string MakeDefaultQuery()
        {
            string TableName = Table.GetTableName(typeof(T));
            string output = "SELECT ";


            // Every column is qualified with the table name. For example, properties Id and Nome
            // on table Cliente produce Cliente.Id,Cliente.Nome.
            output += string.Join(",", Array.ConvertAll(Propeties, p => TableName + "." + p.Name));
            output += " FROM " + TableName;
            return output;

        }

    }
}
