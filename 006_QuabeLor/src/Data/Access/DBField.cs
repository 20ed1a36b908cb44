/*
 * Describes one column of a mapped table: its name, CLR type, key and auto-increment flags, and a
 * type map held as a plain object. TypeInfo resolves the mapping item lazily by casting that
 * object to TypeMap and looking up the field type, then caches the result.
 */
using System;
using IR.Bases.Data;
using System.Reflection;
using QuabeLor.Data.Access.Database;

namespace QuabeLor.Data.Access
{
    public class DBField
    {
        /// <summary>
        /// Stored untyped. TypeInfo casts it to TypeMap, so any other kind of object passed to the
        /// constructor makes that cast throw on first access.
        /// </summary>
        private object _tipo;

        public object TipoMap
        {
            get { return _tipo; }
        }

        private string _Name;
        private bool _IsAutoIncrement = false;
        private Type _FieldType;
        private bool _IsKey;
        private TypeMapItem _TypeInfo;

        public DBField(string Name, Type t, object tipo)
        {
            _Name = Name;
            _FieldType = t;
            _tipo = tipo;
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public Type FieldType
        {
            get { return _FieldType; }
            set { _FieldType = value; }
        }

        public bool IsKey
        {
            get { return _IsKey; }
            set { _IsKey = value; }
        }

        public bool IsAutoIncrement
        {
            get { return _IsAutoIncrement; }
            set { _IsAutoIncrement = value; }
        }

        /// <summary>
        /// The first read with a non-null map looks up _FieldType and caches the item. A null
        /// lookup result isn't cached, so it is looked up again on every read. With no map and
        /// nothing set, the result is null.
        /// </summary>
        public TypeMapItem TypeInfo
        {
            get
            {
                if (_TypeInfo != null)
                    return _TypeInfo;
                if (TipoMap != null)
                {
                    TypeMap map = (TypeMap)TipoMap;
                    _TypeInfo = map.Get(_FieldType);
                }
                return _TypeInfo;
            }
            set { _TypeInfo = value; }
        }
    }
}
