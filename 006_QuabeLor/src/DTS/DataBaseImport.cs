/*
 * Maps classes to database tables through attributes and fills lists of those classes from query
 * results. FileAttribute on a class names the table, and FieldAttribute on each property names a
 * column. DataBaseImportClass turns these into a SELECT whose columns follow property order, and
 * DataBaseImport runs it through DatabaseHelper. It creates one object per row, sets property i
 * from column i via PropertyAccessor, and converts each value with HandleNulls.
 * VariableFieldNameAttribute resolves its column name on every read of Name, through a static
 * event that DataBaseImport forwards to its own OnFieldNameRequired, and row progress goes out
 * through the static ImportEvents.
 */
using System;
using System.Collections.Generic;
using QuabeLor.DataAccess;
using System.Data;
using FastDynamicPropertyAccessor;
using System.Reflection;
using System.Windows.Forms;
using System.Data.Common;

namespace QuabeLor.DTS
{
    #region DataBaseImport

    public class DataBaseImport
    {
        private DatabaseHelper db;
        private static DataBaseImport current;
        public DatabaseHelper Db
        {
            get { return db; }
        }

        public DataBaseImport(Providers provider, string ConnString)
        {
            db = new DatabaseHelper(ConnString, provider);
            // Every name lookup made by a VariableFieldNameAttribute is routed through the most
            // recently created instance's OnFieldNameRequired event.
            if (current != null)
                VariableFieldNameAttribute.OnFieldNameRequired -= new VariableFieldNameAttribute.OnFieldNameRequiredDelegate(current.VariableFieldNameAttribute_OnFieldNameRequired);
            current = this;
            VariableFieldNameAttribute.OnFieldNameRequired += new VariableFieldNameAttribute.OnFieldNameRequiredDelegate(VariableFieldNameAttribute_OnFieldNameRequired);
        }

        /// <summary>
        /// Relays a lookup to this instance's subscribers; with none, the key itself is the column
        /// name.
        /// </summary>
        private string VariableFieldNameAttribute_OnFieldNameRequired(string TableName, string KeyName)
        {
            if (OnFieldNameRequired == null)
                return KeyName;
            return OnFieldNameRequired(TableName, KeyName);
        }

        public virtual List<T> GetList<T>() where T : DataBaseImportClass, new()
        {
            string TableName = DataBaseImportClass.GetTableName(typeof(T));
            string Message = string.Format("A importar {0}", TableName);
          
            string SQL = DataBaseImportClass.GetQuery(typeof(T));

            // A field whose Name is null or empty, such as one declared by column index, renders
            // as "[]" in the query, so an empty list is returned without querying.
            if (SQL.IndexOf("[]") != -1)
                return new List<T>();

            DbDataReader d = db.ExecuteReader(SQL);
            List<T> Lst = GetList<T>(d);
            d.Close();
            return Lst;
        }

        public virtual List<T> GetList<T>(string Filter) where T : DataBaseImportClass, new()
        {
            string TableName = DataBaseImportClass.GetTableName(typeof(T));
            string Message = string.Format("A importar {0}", TableName);
            // Filter is appended verbatim after WHERE.
            DbDataReader d = db.ExecuteReader(DataBaseImportClass.GetQuery(typeof(T), Filter));
            List<T> Lst = GetList<T>(d);
            d.Close();
            return Lst;
        }

        /// <summary>
        /// Column i of the reader must belong to property i. Both lists come from GetFieldList on
        /// the same type, and GetQuery emits columns in that order, so a reader from any other
        /// query has to match it.
        /// </summary>
        public virtual List<T> GetList<T>(DbDataReader dt) where T : DataBaseImportClass, new()
        {
            List<PropertyAccessor> PropList = GetPa(typeof(T));
            FieldAttribute[] Fields = DataBaseImportClass.GetFieldList(typeof(T));
            List<T> Lst = new List<T>();
            string TableName = DataBaseImportClass.GetTableName(typeof(T));
            string Message = string.Format("A importar {0}", TableName);
            int Count = 0;


            // Any failure while reading ends the loop, and the rows built so far are returned.
            try
            {
                while (dt.Read())
                {
                    Count++;

                    // Progress is reported only when RecordsAffected is positive, which for a
                    // SELECT is normally -1; with 200 affected rows, row 50 reports 25.
                    if (dt.RecordsAffected > 0)
                        ImportEvents.ReportProgress(Message, (int)(100.0 * Count / dt.RecordsAffected));

                    T objectNew = new T();

                    for (int i = 0; i < PropList.Count; i++)
                    {
                        // A column that fails to read or convert leaves that property at its
                        // default, and the row is still added.
                        try
                        {
                            object value = dt.GetValue(i);
                            PropList[i].Set(objectNew, HandleNulls(value, PropList[i].PropertyType));
                        }
                        catch { }
                    }

                    Lst.Add(objectNew);
                }
            }
            catch { }

            return Lst;
        }

        /// <summary>
        /// Turns a column value into the property's type. DBNull becomes 1 Jan 1800 for DateTime,
        /// the default for other value types (0, false), and null otherwise. Real dates outside 1
        /// Jan 1800 to 31 Dec 9999 at midnight are replaced by 1 Jan 1800, so 1753-01-01 and
        /// 9999-12-31 12:00 both come back as 1800-01-01.
        /// </summary>
        private object HandleNulls(object t, Type type)
        {
            DateTime minDate = new DateTime(1800, 1, 1);
            DateTime maxDate = new DateTime(9999, 12, 31);
            if (t != DBNull.Value)
            {
                if (type == typeof(DateTime))
                {
                    DateTime tm = (DateTime)Convert.ChangeType(t, type);
                    if (tm < minDate || tm > maxDate) return new DateTime(1800, 1, 1);
                }
                return Convert.ChangeType(t, type);
            }
            else
            {
                if (type == typeof(DateTime))
                    return new DateTime(1800, 1, 1);
                else
                    if (type.IsValueType)
                    {
                        return Activator.CreateInstance(type);
                    }
            }
            return null;
        }

        /// <summary>
        /// Builds one accessor per FieldAttribute, in the order GetFieldList returns, which is the
        /// order GetList relies on.
        /// </summary>
        private List<PropertyAccessor> GetPa(Type type)
        {
            FieldAttribute[] Fields = DataBaseImportClass.GetFieldList(type);
            List<PropertyAccessor> newPropList = new List<PropertyAccessor>();

            for (int i = 0; i < Fields.Length; i++)
            {
                PropertyAccessor p = new PropertyAccessor(type, Fields[i].PropertyName);
                newPropList.Add(p);
            }

            return newPropList;
        }

        public event VariableFieldNameAttribute.OnFieldNameRequiredDelegate OnFieldNameRequired;

        /// <summary>
        /// The table name is appended as given, without brackets.
        /// </summary>
        public System.Data.DataTable GetShcema(string TableName)
        {
            return db.ExecuteSchema("SELECT * FROM " + TableName);
        }
    }
    #endregion

    #region Database Import Class

    public class DataBaseImportClass


    {
        private string _TableName;

        public string TableName
        {
            get { return _TableName; }
            set { _TableName = value; }
        }

        private List<PropertyAccessor> paList = null;
        private FieldAttribute[] Fields = null;

        /// <summary>
        /// Collects properties carrying a FieldAttribute (inherited ones included), taking the
        /// first when several are present, in the order type.GetProperties returns them. Each
        /// attribute instance has PropertyName set to its property so that GetPa can build
        /// accessors from it.
        /// </summary>
        public static FieldAttribute[] GetFieldList(Type type)
        {
            List<FieldAttribute> newLst = new List<FieldAttribute>();
            PropertyInfo[] props = type.GetProperties();

            FieldAttribute att;

            for (int i = 0; i < props.Length; i++)
            {
                Attribute[] attributes = Attribute.GetCustomAttributes(props[i], typeof(FieldAttribute), true);

                if (attributes.Length != 0)
                {
                    att = attributes[0] as FieldAttribute;
                    att.PropertyName = props[i].Name;
                    newLst.Add(att);
                }
            }

            return newLst.ToArray();
        }

        /// <summary>
        /// Returns the first FileAttribute declared on the type itself, ignoring inherited ones,
        /// and "" when there is none.
        /// </summary>
        public static string GetTableName(Type type)
        {
            object[] objs = type.GetCustomAttributes(false);

            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] is FileAttribute)
                    return (objs[i] as FileAttribute).Name;
            }

            return "";
        }

        public static string GetQuery(Type type, string Filter)
        {
            return GetQuery(type) + " WHERE " + Filter;
        }

        /// <summary>
        /// For properties with column names Id and Name on a class marked FileAttribute("Clients"),
        /// this yields "SELECT [Id],[Name] FROM Clients"; the trailing comma is trimmed, and the
        /// table name is not bracketed.
        /// </summary>
        public static string GetQuery(Type type)
        {
            string SQL = "SELECT ";
            FieldAttribute[] fields = GetFieldList(type);

            for (int i = 0; i < fields.Length; i++)
            {
                SQL += "[" + fields[i].Name + "],";
            }
            if (SQL.EndsWith(","))
            {
                SQL = SQL.Remove(SQL.Length - 1);
            }

            SQL += " FROM " + GetTableName(type);
            return SQL;
        }


    }

    #endregion

    #region Database Import Attributes

    /// <summary>
    /// Marks a property as a column, identified by ColIndex or by Name; the int overloads fix
    /// DataType to string and record MaxLenght. PropertyName is filled by GetFieldList, not by the
    /// constructors.
    /// </summary>
    public class FieldAttribute : Attribute
    {
        private int _ColIndex;
        private System.Type _DataType;
        private int _MaxLenght;
        private string _Name;
        private string _PropertyName;

        public int ColIndex
        {
            get { return _ColIndex; }
            set { _ColIndex = value; }
        }

        public System.Type DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }

        public int MaxLenght
        {
            get { return _MaxLenght; }
            set { _MaxLenght = value; }
        }

        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public string PropertyName
        {
            get { return _PropertyName; }
            set { _PropertyName = value; }
        }

        public FieldAttribute(int ColIndex, System.Type DataType)
        {
            _ColIndex = ColIndex;
            _DataType = DataType;
        }

        public FieldAttribute(int ColIndex, int MaxLenght)
        {
            _ColIndex = ColIndex;
            _DataType = typeof(string);
            _MaxLenght = MaxLenght;
        }

        public FieldAttribute(string Name, System.Type DataType)
        {
            _Name = Name;
            _DataType = DataType;
        }

        public FieldAttribute(string Name, int MaxLenght)
        {
            _Name = Name;
            _DataType = typeof(string);
            _MaxLenght = MaxLenght;
        }
    }

    /// <summary>
    /// Reflects PropertyInfo and Attribute
    /// </summary>
    public class Field
    {
        private PropertyInfo _Property;

        private FieldAttribute _Attribute;
        public Field(PropertyInfo prop, FieldAttribute att)
        {
            _Property = prop;
            _Attribute = att;
        }
        public System.Reflection.PropertyInfo Property
        {
            get { return _Property; }
        }
        public FieldAttribute Attribute
        {
            get { return _Attribute; }
        }
    }
  
    /// <summary>
    /// Names the table or file a class maps to; read by GetTableName here and by
    /// CsvDataBase.GetFileName.
    /// </summary>
    public class FileAttribute : Attribute
    {
        private string _Name;
        public string Name
        {
            get { return _Name; }
        }
        public FileAttribute(string Name)
        {
            _Name = Name;
        }
    }

    #endregion

    #region ImportEvents

    /// <summary>
    /// Raises ProgressEvent only when something is subscribed; GetList reports through the first
    /// overload with a ready-made percentage.
    /// </summary>
    public static class ImportEvents
    {
        public static event ProgressDelegate ProgressEvent;

        public static void ReportProgress(string Message, int Percentagem)
        {
            if (ProgressEvent != null)
            {
                ProgressEvent(Message, Percentagem);
            }
        }

        public static void ReportProgress(string Message, int Current, int Max)
        {
            if (ProgressEvent != null)
            {
                ProgressEvent(Message, MathUtils.Percentage(Current, Max));
            }
        }
    }

    #endregion

    #region VariableFieldNameAttribute

    public class VariableFieldNameAttribute : FieldAttribute
    {
        /// <summary>
        /// Static, so one value is held for all instances: each constructor call replaces it, and
        /// every Name read passes the value last stored.
        /// </summary>
        private static string _TableName;

        public delegate string OnFieldNameRequiredDelegate(string TableName, string KeyName);
        public static event OnFieldNameRequiredDelegate OnFieldNameRequired;

        public VariableFieldNameAttribute(string TableName, string Key, int MaxLenght)
            : base(Key, MaxLenght)
        {
            _TableName = TableName;
        }

        public VariableFieldNameAttribute(string TableName, string Key, System.Type DataType)
            : base(Key, DataType)
        {
            _TableName = TableName;
        }

        private static string GetFieldName(string TableName, string Key)
        {
            if (OnFieldNameRequired == null)
                return Key;
            else
                return OnFieldNameRequired(TableName, Key);
        }

        /// <summary>
        /// Resolved on every read rather than stored: the base Name is the key, and with no
        /// OnFieldNameRequired handler it is returned unchanged.
        /// </summary>
        public override string Name
        {
            get
            {
                return GetFieldName(_TableName, base.Name);
            }
        }
    }
    
    #endregion
}
