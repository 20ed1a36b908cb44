/*
 * Maps row classes derived from MyIRItemBase onto MySQL tables and runs their select, insert,
 * update and delete statements through the MySqlConnector provider factory. An item's constructor
 * registers its type, and the database class caches one MyDBTable per type. That table builds SQL
 * text with positional parameters @p0, @p1 and so on, which are bound from the item's FieldValues
 * array in field order. Reads come back by column position into that same array, so the field list
 * declared in InitFields fixes both the SELECT column order and the array layout. Writes run
 * either on their own connection or on the connection of the one open transaction, which
 * StartTransaction, Commit and Rollback guard with a shared mutex.
 */
using System;


using System.Diagnostics;

using System.Collections.Generic;

using System.Data;

using System.Data.Common;


using System.Windows.Forms;

using Microsoft.Practices.EnterpriseLibrary.Data;



using System.Data.SqlClient;



using Microsoft.Win32;
using QuabeLor.Data;
using QuabeLor.Data.Access.Database;
using Access = QuabeLor.Data.Access;
using Reports = QuabeLor.Data.Reports;

namespace QuabeLor.DataAcess.Database
{
    public partial class MioMysqlCustomDataBase
    {

        public delegate Boolean RetryDelegate();

        public static event RetryDelegate Retry;

        /// <summary>
        /// Connection string used for every connection created later, by GetCommand and by
        /// StartTransaction.
        /// </summary>
        string strConnectionString;
        /// <summary>
        /// Opened before and closed after each non-transactional ExecuteNonQuery and ExecuteScalar;
        /// StartTransaction replaces it with the connection that owns the transaction, which stays
        /// open until Commit or Rollback.
        /// </summary>
        IDbConnection objConnection;
        IDbCommand objCommand;

        private Access.Database.TypeMap _TypeMap;

        /// <summary>
        /// Provider factory for connections, commands and parameters; set to the MySqlConnector
        /// factory in the constructor.
        /// </summary>
        private DbProviderFactory DB = null;

        /// <summary>
        /// One MyDBTable per item runtime type, filled by AddTable; every Get...Query lookup
        /// returns null for a type not registered here.
        /// </summary>
        protected Dictionary<Type, MyDBTable> _Tables;

        public Access.Database.TypeMap TypeMap
        {
            get { return _TypeMap; }
        }

        public MioMysqlCustomDataBase(string ConnectionString)
        {
            // The mutex must exist before any transaction call, since IsInTransaction,
            // StartTransaction, Commit and Rollback all read it.
            TransactionMutex = new MioMutex("TransactionMutex");

            _Tables = new Dictionary<Type, MyDBTable>();

            _TypeMap = new Access.Database.TypeMap();

            // These are static members, so building this object clears them for every user of
            // Access.MioCustomDataBase.
            Access.MioCustomDataBase.HeaderStartField = "";
            Access.MioCustomDataBase.FooterStartField = "";

            strConnectionString = ConnectionString;

            DB = MySqlConnector.MySqlConnectorFactory.Instance;

            // objCommand is bound to this connection here, but the query methods create their own
            // commands through GetCommand.
            objConnection = DB.CreateConnection();
            objCommand = DB.CreateCommand();

            objConnection.ConnectionString = strConnectionString;
            objCommand.Connection = objConnection;
        }

		/// <summary>
		/// Always false here, so GetSelectFields and GetByQuery always run their query.
		/// </summary>
		public bool InDesignMode { get { return false; } }

        /// <summary>
        /// Returns the name, position and .NET type of each column the query yields, with a null
        /// value, reading with CommandBehavior.SingleRow.
        /// </summary>
        public List<Reports.ReportField> GetSelectFields(string SelectQuery)
        {
            List<Reports.ReportField> Columns = null;

            if (InDesignMode) return null;

            try
            {
                Columns = new List<Reports.ReportField>();
                DbCommand cmd = GetCommand(SelectQuery);
                // The using disposes the connection GetCommand opened; clearing _connection makes
                // the next GetCommand create a fresh one instead of reusing the disposed object.
                using (DbConnection conn = cmd.Connection)
                {
                    _connection = null;
                    DbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);
                    for (int i = 0; i < dr.FieldCount; i++)
                    {
                        Columns.Add(new Reports.ReportField(dr.GetName(i), i, dr.GetFieldType(i), null));
                    }
                }

            }
            catch (Exception exc)
            {
                throw exc;
            }
            return Columns;
        }
        /// <summary>
        /// Registers the item's type on first sight and returns the cached table afterwards, so
        /// InitFields runs only once per type.
        /// </summary>
        public MyDBTable AddTable(MyIRItemBase item)
        {
            MyDBTable table;
            if (!_Tables.TryGetValue(item.GetType(), out table))
            {

                // A new list must be in place before InitFields, because AddField and AddKey
                // append to it.
                item.DBFields = new List<Access.DBField>();
                item.InitFields();
                table = new MyDBTable();
                table.Fields = item.DBFields;

                table.Name = item.TableName;
                // The first field marked IsKey, or null when the class declares none.
                table.Key = GetKey(table);
                _Tables.Add(item.GetType(), table);
            }
            return table;
        }

        private Access.DBField GetKey(MyDBTable table)
        {
            for (int i = 0; i < table.Fields.Count; i++)
                if (table.Fields[i].IsKey) return table.Fields[i];
            return null;
        }



        internal  DbCommand GetUpdateQuery(MyIRItemBase MyIRItemBase, object[] values)
        {
            MyDBTable table;
            _Tables.TryGetValue(MyIRItemBase.GetType(), out table);
            if (table == null) return null;

            // Builds the text from the table's fields, then binds every element of values, so
            // values must have one entry per field in declaration order.
            DbCommand cmd = GetCommand(table.UpdateQuery(values));
            AddValueParameters(cmd, values);
            return cmd;

        }
        internal DbCommand GetInsertQuery(MyIRItemBase MyIRItemBase, object[] values)
        {
            MyDBTable table;
            _Tables.TryGetValue(MyIRItemBase.GetType(), out table);
            if (table == null) return null;

            DbCommand cmd = GetCommand(table.InsertQuery(values));
            AddValueParameters(cmd, values);
            return cmd;

        }

        private void AddValueParameters(DbCommand cmd, object[] values)
        {
            for (int i = 0; i < values.Length; i++)
                AddParameter(cmd, MyDBTable.ValueParameterName(i), MyDBTable.ParameterValue(values[i]));
        }

        private void AddParameter(DbCommand cmd, string name, object value)
        {
            DbParameter parameter = DB.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            cmd.Parameters.Add(parameter);
        }



        internal object GetLastInsertedID()
        {
            if (IsInTransaction) return ExecuteScalar(GetCommand("SELECT @@IDENTITY"), LocalTransaction);
            return ExecuteScalar(GetCommand("SELECT @@IDENTITY"), null);
        }
        internal DbCommand GetDeleteQuery(MyIRItemBase MyIRItemBase)
        {
            MyDBTable table;
            _Tables.TryGetValue(MyIRItemBase.GetType(), out table);
            if (table == null) return null;

            return GetCommand(table.DeleteQuery());

        }
        internal DbCommand GetDeleteAllQuery(MyIRItemBase MyIRItemBase)
        {
            MyDBTable table;
            _Tables.TryGetValue(MyIRItemBase.GetType(), out table);
            if (table == null) return null;

            return GetCommand(table.DeleteAllQuery());

        }
        internal DbCommand GetSelectByKeyQuery(MyIRItemBase MyIRItemBase, object key)
        {
            MyDBTable table;
            _Tables.TryGetValue(MyIRItemBase.GetType(), out table);
            if (table == null) return null;

            // The key is bound as text under @key, whatever its type; the string passed to
            // SelectByKeyQuery is not put into the SQL.
            DbCommand cmd = GetCommand(table.SelectByKeyQuery(key.ToString()));
            AddParameter(cmd, MyDBTable.KeyParameterName, key.ToString());

            return cmd;

        }
        /// <summary>
        /// Where is inserted verbatim after WHERE, e.g. "nome='x'" gives "SELECT t.id,t.nome FROM t
        /// WHERE nome='x'".
        /// </summary>
        internal DbCommand GetFilterQuery<T>(string Where) where T : MyIRItemBase, new()
        {
            MyDBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null) return null;

            return GetCommand(table.FilterQuery(Where,""));

        }
        /// <summary>
        /// query is appended straight after the table name, so it must begin with a space, e.g. "
        /// WHERE a=1 ORDER BY b".
        /// </summary>
        internal DbCommand GetFilterQueryMulti<T>(string query) where T : MyIRItemBase, new()
        {
            MyDBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null) return null;

            return GetCommand(table.FilterQueryMulti(query));

        }
        internal DbCommand GetFilterQueryOrder<T>(string Where, string order) where T : MyIRItemBase, new()
        {
            MyDBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null) return null;

            return GetCommand(table.FilterQuery(Where,order));

        }
        internal DbCommand GetFilterOrder<T>(string order) where T : MyIRItemBase, new()
        {
            MyDBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null) return null;

            return GetCommand(table.FilterOrder(order));

        }

        internal DbCommand GetSelectAll<T>() where T : MyIRItemBase, new()
        {
            MyDBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null) return null;

            return GetCommand(table.SelectAllQuery());

        }
        /// <summary>
        /// Creates one DbConnection on first use and reuses it for later commands, opening it
        /// whenever it is closed; every command is plain text.
        /// </summary>
        private DbCommand GetCommand(string q)
        {
            if (_connection == null)
            {
                _connection = DB.CreateConnection();
                _connection.ConnectionString = strConnectionString;
            }
            DbCommand cmd = DB.CreateCommand();
            cmd.Connection = _connection;
            cmd.CommandText = q;

            cmd.CommandType = CommandType.Text;

            if (_connection.State == ConnectionState.Closed)
                cmd.Connection.Open();

            return cmd;

        }

        /// <summary>
        /// Returns false for items with no key value or that fail IsValid; otherwise true when at
        /// least one row changed.
        /// </summary>
        public virtual bool Update(MyIRItemBase item)
        {
            // Reading KeyValue goes through the item's table KeyIndex property, which caches the
            // key position in that table.
            if (item.KeyValue == null || !item.IsValid()) return false;

            // Registration makes sure GetUpdateQuery finds the table; without it the command would
            // be null.
            MyDBTable table = AddTable(item);

            DbCommand cmd = GetUpdateQuery( item, item.FieldValues);


            if (IsInTransaction) return (ExecuteNonQuery(cmd, LocalTransaction) > 0);
            return (ExecuteNonQuery(cmd, null) > 0);
        }

        /// <summary>
        /// Runs a command and returns the affected-row count. Given a transaction, the command is
        /// moved onto the transaction's connection and enlisted; otherwise objConnection is closed
        /// afterwards.
        /// </summary>
        int ExecuteNonQuery(DbCommand cmd, IDbTransaction LocalTransaction)
        {
            int ret = -1;
            try
            {
                if (LocalTransaction != null) cmd.Connection = LocalTransaction.Connection as DbConnection;
                if (LocalTransaction != null) cmd.Transaction = LocalTransaction as DbTransaction;
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }
                ret = cmd.ExecuteNonQuery();
              
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                // Parameters are cleared in every case, so each call needs a freshly built command
                // with its values bound again.
                cmd.Parameters.Clear();
                if (cmd.Transaction == null)
                {
                    objConnection.Close();
                }
            }
            return ret;
        }
        public virtual object Insert(MyIRItemBase item)
        {
            if (!item.IsValid()) return 0; 

            MyDBTable table = AddTable(item);

            DbCommand cmd = GetInsertQuery(item, item.FieldValues);
            
            try
            {

                if (IsInTransaction ) return ExecuteScalar(cmd, LocalTransaction);
                return ExecuteScalar(cmd, null);
            }
            catch
            {
                return -1;
            }
            
        }
        /// <summary>
        /// Same connection and transaction handling as ExecuteNonQuery, but returns the first
        /// column of the first row, or null when no row comes back.
        /// </summary>
        object ExecuteScalar(DbCommand cmd, IDbTransaction LocalTransaction)
        {
            object key = null;
            try
            {
                if (LocalTransaction != null) cmd.Connection = LocalTransaction.Connection as DbConnection;
                if (LocalTransaction != null) cmd.Transaction = LocalTransaction as DbTransaction;
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }
                key = cmd.ExecuteScalar();

            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                cmd.Parameters.Clear();
                if (cmd.Transaction == null)
                {
                    objConnection.Close();
                }
            }
            return key;
        }
        /// <summary>
        /// Returns false when CanDelete refuses; a null key is bound as DBNull, which an SQL
        /// equality matches to no row, so the call then returns false.
        /// </summary>
        public virtual bool Delete(MyIRItemBase item)
        {
            if (!item.CanDelete()) return false;

            DbCommand cmd = GetDeleteQuery(item);

            // BuildParameterName turns "id" into "@id", the value for the placeholder written by
            // DeleteQuery.
            AddParameter(cmd, BuildParameterName("id"), item.KeyValue == null ? System.DBNull.Value : item.KeyValue);

            if (IsInTransaction) return ExecuteNonQuery(cmd, LocalTransaction) > 0;
            return ExecuteNonQuery(cmd, null) > 0;


        }

        protected char ParameterToken
        {
            get
            {
                return '@';
            }
        }
        string BuildParameterName(string name)
        {
            if (name[0] != ParameterToken)
            {
                return name.Insert(0, new string(ParameterToken, 1));
            }
            else
                return name;

        }

        /// <summary>
        /// Deletes every row of the item's table; true when any row was removed.
        /// </summary>
        public virtual bool DeleteAll(MyIRItemBase item)
        {

            DbCommand cmd = GetDeleteAllQuery(item);

            if (IsInTransaction) return ExecuteNonQuery(cmd, LocalTransaction) > 0;
            return ExecuteNonQuery(cmd, null) > 0;

        }

        /// <summary>
        /// Loads the first row whose key equals Key into item; false when no row matches. The
        /// reader is closed on both paths.
        /// </summary>
        public virtual bool LoadByKey(object Key, MyIRItemBase item)
        {
            DbCommand cmd = GetSelectByKeyQuery( item, Key.ToString());

            IDataReader dr = ExecuteReader(cmd);
            if (!dr.Read()) { dr.Close(); return false; }

            bool retorno =  InitFromReader(dr, item);

            dr.Close();
            
            return retorno;

        }
        /// <summary>
        /// Without a transaction the reader owns its connection: CommandBehavior.CloseConnection
        /// closes it when the reader is closed, so callers must close the reader.
        /// </summary>
        IDataReader ExecuteReader(DbCommand cmd)
        {
            IDataReader reader = null;
            try
            {
                if (objConnection.State == ConnectionState.Closed)
                {
                    objConnection.Open();
                }
                if (cmd.Transaction == null)
                {
                    reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                }
                else
                {
                    reader = cmd.ExecuteReader();
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                cmd.Parameters.Clear();
            }
            return reader;
        }
        /// <summary>
        /// Runs a scalar query outside any transaction; NULL or no row gives default(JJ). The
        /// result is unboxed directly, so JJ must be the exact returned type: a boxed long read as
        /// int throws InvalidCastException.
        /// </summary>
        public JJ GetProperty<JJ>(string Query)
        {
            object retorno = ExecuteScalar(GetCommand(Query), null);

            if (retorno == null || retorno == DBNull.Value) return default(JJ);

            return (JJ)retorno;

        }

        /// <summary>
        /// Builds one new ItemType per row; items are added even when InitFromReader returns false,
        /// and the reader is closed at the end.
        /// </summary>
        public virtual ListType LoadList<ListType, ItemType>(DbDataReader dr)
            where ListType : MyIRListBase<ItemType>, new()
            where ItemType : MyIRItemBase, new()
        {
            ListType list = new ListType();

            while (dr.Read())
            {
                ItemType Item = new ItemType();

                bool ok = InitFromReader(dr, Item);

                list.Add(Item);
            }

            dr.Close();

            return list;
        }

        /// <summary>
        /// Copies columns by position into FieldValues, so column i must be field i; the queries
        /// built by MyDBTable list fields in that order. Returns false for an unregistered type.
        /// </summary>
        public virtual bool InitFromReader(IDataReader dr, MyIRItemBase Item)
        {
            MyDBTable table;
            _Tables.TryGetValue(Item.GetType(), out table);
            if (table == null) return false;

            if (Item.FieldValues == null) Item.FieldValues = new object[table.Fields.Count];

            for (int i = 0; i < table.Fields.Count; i++)
            {

                object valor = dr.GetValue(i);

                // A database NULL is stored as the field type's DefaultValue rather than as
                // DBNull.
                if (valor != DBNull.Value)
                    Item.FieldValues[i] = valor;
                else
                    Item.FieldValues[i] = table.Fields[i].TypeInfo.DefaultValue;

            }

            return true;
        }

        /// <summary>
        /// Generates AddField lines for a table from the schema of a one-row query, one per line;
        /// e.g. a string column nome gives AddField&lt;System.String&gt;("nome");.
        /// </summary>
        public string TableInfo(string TableName)
        {
            string CodeGen = "";
            DbDataReader dr = GetCommand(string.Format("SELECT * FROM {0} LIMIT 1", TableName)).ExecuteReader();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                CodeGen += string.Format("AddField<{0}>(\"{1}\");\r\n", dr.GetFieldType(i), dr.GetName(i));
            }
            dr.Close();

            return CodeGen;
        }

        /// <summary>
        /// Generates one property per column that casts FieldValues[i], with i the column position,
        /// matching the order TableInfo emits.
        /// </summary>
        public string TableProps(string TableName)
        {
            string CodeGen = "";
            DbDataReader dr = GetCommand(string.Format("SELECT * FROM {0} LIMIT 1", TableName)).ExecuteReader();
            for (int i = 0; i < dr.FieldCount; i++)
            {
                CodeGen += string.Format(
@"public {0} {1}
        {{
            get {{ return ({0})FieldValues[{2}]; }}
            set {{ FieldValues[{2}] = value;}}
        }}" + System.Environment.NewLine
                    , dr.GetFieldType(i), dr.GetName(i), i);

            }
            dr.Close();

            return CodeGen;
        }

        /// <summary>
        /// Wraps the output of TableInfo and TableProps into the source of a MyIRItemBase subclass;
        /// the one-row query runs twice.
        /// </summary>
        public string ClassCode(string TableName)
        {
            string CodeGen = "";

            CodeGen = string.Format(
@"public class {0}:MyIRItemBase
    {{
       
        protected override string TableName
        {{
            get {{ return ""{0}""; }}
        }}

        protected override void InitFields()
        {{
            {1}
        }}

            {2}
    }}", TableName, TableInfo(TableName), TableProps(TableName));


            return CodeGen;

        }




        private DbConnection _connection;


        /// <summary>
        /// Waits through WaitTransaction while a transaction is set and the mutex says to wait,
        /// then returns the current transaction or null.
        /// </summary>
        public IDbTransaction LocalTransaction
        {
            get
            {
                WaitTransaction();
                return _LocalTransaction;
            }
        }
        public bool IsInTransaction
        {
            get
            {

                // Spins in 2 ms sleeps while the mutex says to wait, then reports whether a
                // transaction is set.
                while (TransactionMutex.HaveToWait)
                    System.Threading.Thread.Sleep(2);
                return _LocalTransaction != null;
            }
        }
        public void WaitTransaction()
        {
            while (IsInTransaction && TransactionMutex.HaveToWait)
                System.Threading.Thread.Sleep(2);
        }

        protected IDbTransaction _LocalTransaction = null;

        MioMutex TransactionMutex;
        /// <summary>
        /// Commits the open transaction, closes its connection and clears it; if committing throws,
        /// it still closes and clears before rethrowing. The mutex is released in every case, even
        /// when no transaction was open.
        /// </summary>
        public void Commit()
        {
            try
            {
                while (TransactionMutex.HaveToWait)
                    System.Threading.Thread.Sleep(2);

                if (_LocalTransaction != null)
                {
                    _LocalTransaction.Commit();
                    if (objConnection != null)
                        if (objConnection.State != ConnectionState.Closed) objConnection.Close();
                    _LocalTransaction = null;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                if (objConnection != null)
                    if (objConnection.State != ConnectionState.Closed) objConnection.Close();
                _LocalTransaction = null;
                throw;
            }
            finally
            {
                TransactionMutex.ReleaseMutex("Commit");
            }
        }
        /// <summary>
        /// Errors from rolling back are only written to debug output. The mutex is released only
        /// while a transaction is still set, so the transaction is cleared last for that check to
        /// see it.
        /// </summary>
        public void Rollback()
        {
            try
            {
                if (_LocalTransaction != null)
                {
                    _LocalTransaction.Rollback();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
            finally
            {
                if (objConnection != null)
                    if (objConnection.State != ConnectionState.Closed) objConnection.Close();

                if (IsInTransaction)
                    TransactionMutex.ReleaseMutex("Rollback");


                _LocalTransaction = null;
            }

        }
        /// <summary>
        /// The three ...IfStartedByMe helpers act only when TransStart is true, so nested code can
        /// pass false and leave the transaction to the caller that began it. Both sides of &amp;
        /// are evaluated, so IsInTransaction is read even when TransStart is false.
        /// </summary>
        public void RollbackIfStartedByMe(Boolean TransStart)
        {
            if (IsInTransaction & TransStart) Rollback();
        }
        public void StartTransactionIfStartedByMe(Boolean TransStart)
        {
            if (!IsInTransaction & TransStart) StartTransaction();
        }
        public void CommitIfStartedByMe(Boolean TransStart)
        {
            if (IsInTransaction & TransStart) Commit();
        }
        /// <summary>
        /// Takes the mutex, then opens a new connection and begins a ReadUncommitted transaction on
        /// it; calling again before Commit or Rollback throws.
        /// </summary>
        public void StartTransaction()
        {
            TransactionMutex.WaitOne("StartTransaction");

            try
            {
                if (_LocalTransaction != null) throw new Exception("Trasaçao já iniciada");

                objConnection = DB.CreateConnection();
                objConnection.ConnectionString = strConnectionString;
                objConnection.Open();
                _LocalTransaction = objConnection.BeginTransaction(IsolationLevel.ReadUncommitted);


            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                // On failure the mutex is given back and the thread pauses 1.5 s before the
                // exception propagates.
                if (TransactionMutex.IsWating) TransactionMutex.ReleaseMutex("StartTransaction");
                System.Threading.Thread.Sleep(1500);
                throw;
            }
        }

        /// <summary>
        /// Like GetSelectFields, but it also records each column's value from the rows read.
        /// </summary>
        public List<Reports.ReportField> GetByQuery(string SelectQuery)
        {
            List<Reports.ReportField> Columns = null;

            if (InDesignMode) return null;

            try
            {
                Columns = new List<Reports.ReportField>();
                DbCommand cmd = GetCommand(SelectQuery);
                using (DbConnection conn = cmd.Connection)
                {
                    _connection = null;
                    DbDataReader dr = cmd.ExecuteReader(CommandBehavior.SingleRow);

                    while (dr.Read())
                    {
                        for (int i = 0; i < dr.FieldCount; i++)
                        {
                            Columns.Add(new Reports.ReportField(dr.GetName(i), i, dr.GetFieldType(i), dr.GetValue(i)));
                        }
                    }
                }

            }
            catch (Exception exc)
            {
                throw exc;
            }
            return Columns;
        }

    }

    public class MyDBTable
    {
        public string Name { get { return _Name; } set { _Name = value; } }
        public List<Access.DBField> Fields { get { return _Fields; } set { _Fields = value; } }
        public Access.DBField Key { get { return _Key; } set { _Key = value; } }

        private string _Name;
        private List<Access.DBField> _Fields;
        private Access.DBField _Key;


        string _SelectAllQuery;
        string _SelectByKeyQuery;
        string _InsertQuery;
        string _DeleteQuery;
        string _DeleteAllQuery;
        string _UpdateQuery;

        public const string KeyParameterName = "@key";

        public static string ValueParameterName(int index)
        {
            return "@p" + index.ToString();
        }

        /// <summary>
        /// Converts an item value for binding: null becomes DBNull, a Deleteds value becomes its
        /// int, a DateTime becomes the text from GetDateMysql, and other values pass through.
        /// </summary>
        public static object ParameterValue(object Value)
        {
            if (Value == null) return DBNull.Value;

            if (Value.GetType() == typeof(QuabeLor.Data.Deleteds))
                return (int)Value;

            if (Value.GetType() == typeof(DateTime))
                return GetDateMysql((DateTime)Value);

            return Value;
        }

        public string SelectAllQuery()
        {
            _SelectAllQuery = string.Format("SELECT {0} FROM {1}", GetFieldsString(_Name), _Name);

            return _SelectAllQuery;
        }
        public string SelectByKeyQuery(string value)
        {
            // E.g. table t with fields id (key) and nome gives "SELECT t.id,t.nome FROM t WHERE
            // id=@key".
            _SelectByKeyQuery = string.Format("{0} WHERE {1}={2}", SelectAllQuery(), Key.Name, KeyParameterName);

            return _SelectByKeyQuery;

        }

        public string InsertQuery(object[] values)
        {
            _InsertQuery = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", _Name, GetInsertFieldsString(), GetFieldsValuesString(values));

            //return Scope_Identity alwais
            _InsertQuery += "; SELECT @@IDENTITY";

            return _InsertQuery;
        }


        public string DeleteQuery()
        {
            _DeleteQuery = string.Format("DELETE FROM {0} WHERE {1}=@ID", _Name, _Key.Name);
            return _DeleteQuery;
        }

        public string DeleteAllQuery()
        {
            _DeleteAllQuery = string.Format("DELETE FROM {0}", _Name);
            return _DeleteAllQuery;
        }

        public string UpdateQuery(object[] values)
        {
            _UpdateQuery = "UPDATE " + _Name + " SET ";

            for (int i = 0; i < _Fields.Count; i++)
            {
                if (!_Fields[i].IsAutoIncrement)
                {
                    _UpdateQuery += string.Format("{0}={1},", _Fields[i].Name, ValueParameterName(i));

                }
            }
            // Drops the comma left after the last assignment.
            if (_UpdateQuery.EndsWith(",")) _UpdateQuery = _UpdateQuery.Remove(_UpdateQuery.Length - 1);

            // Reads the cached _KeyIndex, not the KeyIndex property, so KeyIndex must have been
            // read on this table first; until then the field holds -1.
            _UpdateQuery += string.Format(" WHERE {0}={1}", _Key.Name, ValueParameterName(_KeyIndex));

            return _UpdateQuery;
        }
        /// <summary>
        /// A null or empty order gives no ORDER BY clause.
        /// </summary>
        public string FilterQuery(string Filter, string order)
        {
            if (string.IsNullOrEmpty(order))
                return SelectAllQuery() + " WHERE " + Filter;
            else
                return SelectAllQuery() + " WHERE " + Filter + " ORDER BY " + order;

        }
        public string FilterQueryMulti(string query)
        {
            return SelectAllQuery() + query;

        }
        public string FilterOrder(string order)
        {
           return SelectAllQuery()  + " ORDER BY " + order;

        }




        /// <summary>
        /// Qualifies each field with the table name, comma-separated, as in "t.id,t.nome"; an empty
        /// field list gives "".
        /// </summary>
        string GetFieldsString(string tablename)
        {
            string retorno = "";
            for (int i = 0; i < _Fields.Count; i++)
            {
                retorno = retorno +tablename + "." +  _Fields[i].Name + ",";
            }

            if (retorno.EndsWith(",")) retorno = retorno.Remove(retorno.Length - 1);

            return retorno;
        }
        string GetInsertFieldsString()
        {
            string retorno = "";
            for (int i = 0; i < _Fields.Count; i++)
            {
                if (!_Fields[i].IsAutoIncrement)
                    retorno = retorno + _Fields[i].Name + ",";
            }

            if (retorno.EndsWith(",")) retorno = retorno.Remove(retorno.Length - 1);

            return retorno;
        }
        string GetFieldsValuesString(object[] values)
        {
            string retorno = "";

            for (int i = 0; i < _Fields.Count; i++)
            {
                if (!_Fields[i].IsAutoIncrement)
                {
                    retorno = retorno + ValueParameterName(i) + ",";
                }
            }

            if (retorno.EndsWith(",")) retorno = retorno.Remove(retorno.Length - 1);

            return retorno;
        }
        /// <summary>
        /// Formats as year-month-day hour:minute:second with zero padding, so month 3 and minute 5
        /// come out as 03 and 05; fractions of a second are dropped.
        /// </summary>
        public static string GetDateMysql(DateTime data)
        {
            return data.Year.ToString("0000") + "-"
                + data.Month.ToString("00") + "-"
                + data.Day.ToString("00") + " "
                + data.Hour.ToString("00") + ":"
                + data.Minute.ToString("00") + ":"
                + data.Second.ToString("00");
        }

        /// <summary>
        /// -1 means not yet found; for a table without a key the search repeats on every read and
        /// keeps returning -1.
        /// </summary>
        int _KeyIndex =-1;
        public int KeyIndex
        {
            get
            {
                if (_KeyIndex != -1) return _KeyIndex;
                _KeyIndex = GetKeyIndex(this);
                return _KeyIndex;
            }
            set { _KeyIndex = value; }
        }
        private int GetKeyIndex(MyDBTable table)
        {
            for (int i = 0; i < table.Fields.Count; i++)
                if (table.Fields[i].IsKey) return i;
            return -1;
        }
    }
    
    /// <summary>
    /// Base for one row: FieldValues holds the column values in field order, and the constructor
    /// registers the type through CDBMysql.AddTable before setting defaults.
    /// </summary>
    public abstract class MyIRItemBase:IR.Bases.Data.DBObject
    {

 
        private object[] _FieldValues;

        private List<Access.DBField> _DBFields;

        private MyDBTable TableInfo;

        protected internal object[] FieldValues
        {
            get
            {
                // Sized from the table's field count on first access, so TableInfo must be set
                // before any field is read, as the constructor does.
                if (_FieldValues == null) _FieldValues = new object[TableInfo.Fields.Count];
                return _FieldValues;
            }
            set
            {
                _FieldValues = value;

            }
        }

        internal List<Access.DBField> DBFields
        {
            get { return _DBFields; }
            set { _DBFields = value; }
        }

        protected void AddField<T>(string Name)
        {
            _DBFields.Add(new Access.DBField(Name, typeof(T), CDBMysql.Instance.TypeMap));
        }
        protected void AddKey<T>(string Name)
        {
            AddKey<T>(Name, true);
        }
        public T GetField<T>(int index)
        {
            return CDBMysql.ReadField<T>(FieldValues, index);
        }
        /// <summary>
        /// Key fields added with AddKey&lt;T&gt;(Name) are auto-increment, so inserts leave them
        /// out and updates never set them.
        /// </summary>
        protected void AddKey<T>(string Name, bool AutoIncrement)
        {
            Access.DBField f = new Access.DBField(Name, typeof(T), CDBMysql.Instance.TypeMap);
            f.IsKey = true;
            f.IsAutoIncrement = AutoIncrement;
            _DBFields.Add(f);
        }

        /// <summary>
        /// Registration runs InitFields for the first instance of each type; SetDefaults then fills
        /// every field from the type map.
        /// </summary>
        public MyIRItemBase()
        {
            TableInfo = CDBMysql.AddTable(this);
            SetDefaults();
        }

        public void SetDefaults()
        {
            if (TableInfo == null) return;

            for (int i = 0; i < TableInfo.Fields.Count; i++) {

                FieldValues[i] = CDBMysql.Instance.TypeMap.Get(TableInfo.Fields[i].FieldType).DefaultValue;
            }
        }

        protected internal abstract void InitFields();

        public virtual Boolean IsValid() { return true; }

        public virtual Boolean CanDelete() { return true; }

        public virtual Boolean Select(object ID)
        {
            return CDBMysql.Instance.LoadByKey(ID, this);
        }

        public virtual bool Update()
        {
            return CDBMysql.Instance.Update( this);
        }
        /// <summary>
        /// Stores the insert result as the key and returns it as long: null gives 0, long and ulong
        /// are converted directly, and anything else goes through Convert.ToInt64, so Insert's -1
        /// failure code comes back as -1.
        /// </summary>
        public virtual long Insert()
        {
            KeyValue = CDBMysql.Instance.Insert(this);

            return KeyValue == null ? 0 : 
                ( KeyValue.GetType() == typeof(long)  ?  (long) KeyValue : (KeyValue.GetType() == typeof(ulong) ? (long)(ulong)KeyValue : Convert.ToInt64(KeyValue)));
        }

        public virtual Boolean Delete()
        {
            return CDBMysql.Instance.Delete(this);
        }
        public virtual Boolean DeleteAll()
        {
            return CDBMysql.Instance.DeleteAll(this);
        }
        /// <summary>
        /// object.Equals compares boxed values by type and value, so a long 5 and an int 5 do not
        /// match.
        /// </summary>
        public Boolean EqualsByKey(MyIRItemBase ib)
        {
            if (ib == null) return false;
            return object.Equals(ib.KeyValue, KeyValue);
        }

        private Access.DBField ID
        {
            get
            {
                return TableInfo.Key;
            }
        }

        protected internal Boolean InitFromReader(IDataReader dr)
        {
            return CDBMysql.Instance.InitFromReader(dr, this);
        }

        /// <summary>
        /// Reads and writes go to the key's position in FieldValues; with no key field the getter
        /// returns null and the setter does nothing.
        /// </summary>
        protected internal object KeyValue
        {
            get
            {
                if (TableInfo.KeyIndex == -1) return null;

                return FieldValues[TableInfo.KeyIndex];
            }
            set
            {
                if (TableInfo.KeyIndex == -1) return;

                FieldValues[TableInfo.KeyIndex] = value;
            }
        }
    }

    
    /// <summary>
    /// List of rows of T whose query methods replace the contents with the result of a generated
    /// SELECT.
    /// </summary>
    public class MyIRListBase<T>:List<T> where T : MyIRItemBase, new()
    {
        public Type ItemType
        {
            get
            {
                return typeof(T);
            }
        }

        public MyIRListBase()
        {
            // Creating a throwaway T runs its constructor, which registers T's table through
            // CDBMysql.AddTable before any query builder looks it up.
            T Item = new T();
        }

       
        /// <summary>
        /// Clears the list first, then adds one T per row, read by column position; the reader is
        /// closed at the end.
        /// </summary>
        public void FillFromCommand(IDbCommand cmd)
        {
            this.Clear();
            IDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                T Item = new T();
                Item.InitFromReader(dr);
                this.Add(Item);
            }
            dr.Close();
        }
        public void SelectAll()
        {
            FillFromCommand(CDBMysql.Instance.GetSelectAll<T>());
        }
        public void FilterQuery(string Condition)
        {
            FillFromCommand(CDBMysql.Instance.GetFilterQuery<T>(Condition));
        }
        public void FilterQueryMulti(string Condition)
        {
            FillFromCommand(CDBMysql.Instance.GetFilterQueryMulti<T>(Condition));
        }
        public void FilterQueryOrder(string Condition, string order)
        {
            FillFromCommand(CDBMysql.Instance.GetFilterQueryOrder<T>(Condition, order));
        }
        public void FilterOrder(string order)
        {
            FillFromCommand(CDBMysql.Instance.GetFilterOrder<T>( order));
        }


        /// <summary>
        /// Returns null when no row has the key.
        /// </summary>
        public static T GetByID(object ID)
        {
            T Item = new T();
            if (CDBMysql.Instance.LoadByKey(ID, Item)) return Item;
            return null;
        }
    }

    /// <summary>
    /// Plain holder that pairs a .NET type with a reader method name and the value used for null.
    /// </summary>
    public class TypeAddReaderMethodName
    {
        public TypeAddReaderMethodName(Type NativeType, string ReaderMethodName, object MyNull)
        {
            _NativeType = NativeType;
            _ReaderMethodName = ReaderMethodName;
            _MyNull = MyNull;
        }
        private Type _NativeType;
        public Type NativeType
        {
            get { return _NativeType; }
            set { _NativeType = value; }
        }
        private string _ReaderMethodName;
        public string ReaderMethodName
        {
            get { return _ReaderMethodName; }
            set { _ReaderMethodName = value; }
        }
        private object _MyNull;
        public object MyNull
        {
            get { return _MyNull; }
            set { _MyNull = value; }
        }
    }
}
