/*
 * Maps CLR types to the DbType used when binding parameters, and pairs each with default(T) as the
 * value substituted when a column reads DBNull. Get<T> throws a descriptive exception for an
 * unmapped type, whereas Get(Type) returns null.
 */
using System;
using System.Collections.Generic;

using System.Data;
namespace QuabeLor.Data.Access.Database
{
    public class TypeMapItem
    {
        DbType _DBType;
        public DbType DBType
        {
            get { return _DBType; }
            set { _DBType = value; }
        }

        object _DefaultValue;
        public object DefaultValue
        {
            get { return _DefaultValue; }
            set { _DefaultValue = value; }
        }

        public TypeMapItem(DbType dbType)
        {
            _DBType = dbType;
        }
    }

    public class TypeMap : Dictionary<Type, TypeMapItem>
    {

        public TypeMap()
        {
            Add<int>(DbType.Int32);
            Add<long>(DbType.Int64);
            Add<string>(DbType.String);
            Add<DateTime>(DbType.DateTime);
            Add<byte[]>(DbType.Binary);
            Add<byte>(DbType.Byte);
            Add<Int16>(DbType.Int16);
            Add<float>(DbType.Single);
            Add<bool>(DbType.Boolean);
            Add<decimal>(DbType.Decimal);
            Add<Double>(DbType.Double);
            Add<SByte>(DbType.SByte);
            // Char is bound as AnsiString, and its default is the '\0' character.
            Add<Char>(DbType.AnsiString);
        }

        private void Add<T>(DbType dbtype)
        {
            TypeMapItem item = new TypeMapItem(dbtype);
            // Example: int stores 0, string and byte[] store null, and DateTime stores
            // DateTime.MinValue.
            item.DefaultValue = default(T);
            this.Add(typeof(T), item);
        }

        public TypeMapItem Get<T>()
        {
            TypeMapItem itm;
            if (!this.TryGetValue(typeof(T), out itm)) throw new Exception(string.Format("Tem de Adicionar o tipo {0} ao Mapa de Tipos", typeof(T)));
            return itm;
        }

        /// <summary>
        /// Returns null for an unmapped type, so a caller that reads DBType from the result gets a
        /// NullReferenceException.
        /// </summary>
        public TypeMapItem Get(Type type)
        {
            TypeMapItem itm;
            this.TryGetValue(type, out itm);
            return itm;
        }
    }
}
