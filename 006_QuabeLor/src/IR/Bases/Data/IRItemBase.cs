/*
 * Base for data records that keep their column values in an object array laid out by a DBTable
 * obtained from CDB. Subclasses describe columns with AddField and AddKey. The CRUD methods pass
 * the record itself to CDB.Instance, which reads and writes FieldValues. KeyValue maps the table's
 * key position into that array.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using QuabeLor.Data.Access;

namespace IR.Bases.Data
{
    /// <summary>
    /// Classe para guardar informação rapidamente dinamicamente 
    /// acesso directo, sem ter de criar uma classe e todos os métodos de consulta no CDB
    /// 
    /// Para uso avançado é possível ter uma lista desta classe e atribuir-lhe campos
    /// ou melhor acosciar uma tabela a uma lista
    /// </summary>
    public abstract class IRItemBase : DBObject
    {
        #region VAR

        private object[] _FieldValues;
        private List<DBField> _DBFields;

        /// <summary>
        /// Este é armazenado na DBTable de forma a optimizar acesso
        /// </summary>
        private DBTable TableInfo;

        #endregion

        #region CONSTRUCTOR

        public IRItemBase()
        {
            // Registers this type with CDB and keeps the returned DBTable, which fixes the array
            // size and the key position.
            TableInfo = CDB.AddTable(this);
        }

        protected internal abstract void InitFields();

        #endregion

        #region OVERRIDES
        public virtual bool IsValid()
        {
            return true;
        }

        public virtual bool CanDelete()
        {
            return true;
        }

        public virtual bool Select(object ID)
        {
            return CDB.Instance.LoadByKey(ID, this);
        }

        public virtual bool Update()
        {
            return CDB.Instance.Update(this);
        }

        public virtual long Insert()
        {
            // A table with no key field, or with an auto-increment key, goes through Insert; a
            // non-auto-increment key goes through InsertNoAuto.
            if (ID == null || ID.IsAutoIncrement)
                KeyValue = CDB.Instance.Insert(this);
            else
                KeyValue = CDB.Instance.InsertNoAuto(this);

            // The stored key is read back, so a keyless table always returns 0. A boxed long or
            // int returns its value and a DateTime key returns 1. Anything else is unboxed as
            // decimal: 42m gives 42, while a string or short key throws InvalidCastException.
            if (KeyValue == null || KeyValue == DBNull.Value)
                return 0;
            else if (KeyValue.GetType() == typeof(long))
                return (long)KeyValue;
            else if (KeyValue.GetType() == typeof(int))
                return (int)KeyValue;
            else if (KeyValue.GetType() == typeof(DateTime))
                return 1;//Hackaround por causa do ID undone
            else
                return (long)(decimal)KeyValue;
                
        }

        public virtual bool Delete()
        {
            return CDB.Instance.Delete(this);
        }

        public virtual bool DeleteAll()
        {
            return CDB.Instance.DeleteAll(this);
        }

        #endregion

        #region PRIVATE METHODS
        public bool EqualsByKey(IRItemBase ib)
        {
            if (ib == null) return false;

            // Keys compare with object.Equals on boxed values, so int 5 and long 5 differ, and two
            // records whose keys are both null count as equal.
            return object.Equals(ib.KeyValue, this.KeyValue);
        }
        #endregion

        protected internal object[] FieldValues
        {
            get
            {
                // Created on first access with one slot per table field; the setter may replace it
                // with an array of any length.
                if(_FieldValues == null)
                {
                    _FieldValues = new object[TableInfo.Fields.Count];
                }

                return _FieldValues;
            }
            set
            {
                _FieldValues = value;
            }
        }

        DBField ID
        {
            get
            {
                // Can be null; Insert checks for that.
                return TableInfo.Key;
            }
        }

        protected internal bool InitFromReader(IDataReader dr)
        {
            return CDB.Instance.InitFromReader(dr,this);
        }

        protected internal object KeyValue
        {
            get
            {
                // -1 means the table has no key; the getter then returns null, and the setter
                // discards the value.
                if (TableInfo.KeyIndex == -1) return null;

                return FieldValues[TableInfo.KeyIndex];
            }
            set
            {
                if (TableInfo.KeyIndex == -1) return;

                FieldValues[TableInfo.KeyIndex] = value;
            }
        }

        /// <summary>
        /// _DBFields is null until this setter assigns a list, so AddField and AddKey throw before
        /// then.
        /// </summary>
        internal List<DBField> DBFields
        {
            get { return _DBFields; }
            set { _DBFields = value; }
        }

        protected void AddField<T>(string Name)
        {
            _DBFields.Add(new DBField(Name, typeof(T), CDB.Instance.TypeMap));
        }

        protected void AddKey<T>(string Name)
        {
            // The short form makes the key auto-increment.
            AddKey<T>(Name, true);
        }

        public T GetField<T>(int index)
        {
            return CDB.ReadField<T>(FieldValues, index);
        }

        protected void AddKey<T>(string Name, bool AutoIncrement)
        {
            DBField f= new DBField(Name, typeof(T), CDB.Instance.TypeMap);
            f.IsKey = true;
            f.IsAutoIncrement = AutoIncrement;
            _DBFields.Add(f);
        }


    }
}
