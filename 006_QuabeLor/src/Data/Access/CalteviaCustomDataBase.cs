/*
 * Maps item types to database tables and runs their CRUD and filter commands through an Enterprise
 * Library Database, with SQL Server, MySQL or Oracle syntax set by the constructor. AddTable must
 * run first for an item type: it calls the item's InitFields once and caches the resulting DBTable
 * by runtime type, and every Get*Query method returns null for an uncached type. The resulting
 * DBTable builds the SQL text, and GetCommand wraps it in a command on one lazily opened
 * connection. Writes go through LocalTransaction while StartTransaction has one open.
 * StartTransaction, Commit and Rollback coordinate through TransactionMutex and a separate
 * connection.
 */
using IR.Bases.Data;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using QuabeLor.Data.Access.Database;
using CalteviaMutex = QuabeLor.Data.MioMutex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
 
using Oracle.DataAccess.Client;

namespace QuabeLor.Data.Access
{
    public class CalteviaCustomDataBase
    {
        /// <summary>
        /// Static, so the Oracle choice made by the provider constructor holds for every instance
        /// in the process, including ones built later with other constructors.
        /// </summary>
        static bool _IsOracle = false;
        /// <summary>
        /// Parameter prefix exposed through CustomSyntaxParameter: "@" by default, ":" once the
        /// provider constructor sees Oracle.DataAccess.Client.
        /// </summary>
        static string _CustomSyntaxParameter = "@";

        public static string CustomSyntaxParameter
        {
            get { return CalteviaCustomDataBase._CustomSyntaxParameter; }
        }
        /// <summary>
        /// Default to square brackets; the provider constructor clears both for MySQL and Oracle,
        /// and being static the cleared values stay for later instances.
        /// </summary>
        static string _HeaderStartField = "[";
        static string _FooterStartField = "]";
        private TypeMap _TypeMap;
        private Microsoft.Practices.EnterpriseLibrary.Data.Database DB;
        public TypeMap TypeMap
        {
            get { return _TypeMap; }
        }

        public static bool IsOracle
        {
            get { return _IsOracle; }
            set { _IsOracle = value; }
        }
        /// <summary>
        /// Cache of table metadata keyed by the item's runtime Type, filled only by AddTable.
        /// </summary>
        private Dictionary<Type, DBTable> _Tables;
        /// <summary>
        /// Connection owned by the current transaction; distinct from _connection, which GetCommand
        /// reuses for ordinary commands.
        /// </summary>
        DbConnection Connection = null;
        DbTransaction _LocalTransaction = null;
        private DbConnection _connection;
        public CalteviaCustomDataBase(string Name)
        {
            TransactionMutex= new CalteviaMutex("TransactionMutex");
            // Uses the SqlClient provider with an empty connection string; Name selects which
            // database the factory creates.
            CalteviaCustomDataBaseConfigurationSource source = new CalteviaCustomDataBaseConfigurationSource("System.Data.SqlClient", "");

            DatabaseProviderFactory factory = new DatabaseProviderFactory(source);
            DB = factory.Create(Name);
            _Tables = new Dictionary<Type, DBTable>();
            _TypeMap = new TypeMap();
        }

        public CalteviaCustomDataBase(string Name, string ConnectionString, bool sql, bool checkconfig)
        {
         
            TransactionMutex = new CalteviaMutex("TransactionMutex");


            CalteviaCustomDataBaseConfigurationSource source = new CalteviaCustomDataBaseConfigurationSource("System.Data.SqlClient", ConnectionString, checkconfig);

            DatabaseProviderFactory factory = new DatabaseProviderFactory(source);
            DB = factory.Create(Name);
            _Tables = new Dictionary<Type, DBTable>();
            _TypeMap = new TypeMap();
        }

        public CalteviaCustomDataBase(string ProviderName, string ConnectionString, bool checkconfig)
        {
            // Only these two exact provider strings change the static syntax settings; any other
            // provider keeps brackets and "@".
            if (ProviderName == "MySql.Data.MySqlClient")
            {
                _HeaderStartField = "";
                _FooterStartField = "";
            }
            else if (ProviderName == "Oracle.DataAccess.Client")
            {
                _HeaderStartField = "";
                _FooterStartField = "";
                _CustomSyntaxParameter = ":";
                IsOracle = true;
            }
            TransactionMutex = new CalteviaMutex("TransactionMutex");


            CalteviaCustomDataBaseConfigurationSource source = new CalteviaCustomDataBaseConfigurationSource(ProviderName, ConnectionString, checkconfig);

            DatabaseProviderFactory factory = new DatabaseProviderFactory(source);
            DB = factory.Create("CDB");
            _Tables = new Dictionary<Type, DBTable>();
            _TypeMap = new TypeMap();
        }

        public CalteviaCustomDataBase()
        {
            TransactionMutex = new CalteviaMutex("TransactionMutex");


            // Reads the "CDB" database from the application's Enterprise Library configuration
            // rather than from a supplied source.
            DB = DatabaseFactory.CreateDatabase("CDB");

            _Tables = new Dictionary<Type, DBTable>();
            _TypeMap = new TypeMap();
        }

        /// <summary>
        /// Registers an item type on first sight: resets the item's DBFields, lets InitFields fill
        /// them, and caches a DBTable with the first key field. Later calls for the same runtime
        /// type return the cached table and do not call InitFields again.
        /// </summary>
        public DBTable AddTable(IRItemBase item)
        {
            DBTable table;
            if (!_Tables.TryGetValue(item.GetType(), out table))
            {
                item.DBFields = new List<DBField>();
                item.InitFields();
                table = new DBTable();
                table.Fields = item.DBFields;
                table.Name = item.TableName;
                table.Key = GetKey(table);
                _Tables.Add(item.GetType(), table);
            }
            return table;
        }

        /// <summary>
        /// Returns the first field flagged IsKey, or null when the table has none.
        /// </summary>
        private DBField GetKey(DBTable table)
        {
            for (int a = 0; a < table.Fields.Count; a++)
                if (table.Fields[a].IsKey)
                    return table.Fields[a];
            return null;
        }



        public static string HeaderStartField { get { return _HeaderStartField; } set { _HeaderStartField = value; } }
        public static string FooterStartField { get { return _FooterStartField; } set { _FooterStartField = value; } }


        public delegate bool RetryDelegate();

        public static event RetryDelegate Retry = null;

        /// <summary>
        ///  Cria a Query de Update
        /// </summary>
        internal DbCommand GetUpdateQuery(IRItemBase iRItemBase)
        {
            // Lookup is by the item's runtime type, so the type must already have gone through
            // AddTable; otherwise null is returned.
            DBTable table;
            _Tables.TryGetValue(iRItemBase.GetType(), out table);
            if (table == null)
                return null;
            return GetCommand(table.UpdateQuery());
        }

        /// <summary>
        ///  Cria a Query de Insert
        /// </summary>
        internal DbCommand GetInsertQuery(IRItemBase iRItemBase)
        {
            DBTable table;
            _Tables.TryGetValue(iRItemBase.GetType(), out table);
            if (table == null)
                return null;
            return GetCommand(table.InsertQuery());
        }


        /// <summary>
        /// Obtêm o ultimo codigo inserido.
        /// </summary>
        internal object GetLastInsertedID()
        {
            // Inside a transaction the identity query runs on the transaction's connection, where
            // the insert ran, since @@IDENTITY is scoped to a connection.
            if (IsInTransaction)
                return DB.ExecuteScalar(DB.GetSqlStringCommand("SELECT @@IDENTITY"), LocalTransaction);
            return DB.ExecuteScalar(DB.GetSqlStringCommand("SELECT @@IDENTITY"));
        }


        /// <summary>
        /// Cria a Query de Delete
        /// </summary>
        internal DbCommand GetDeleteQuery(IRItemBase iRItemBase)
        {
            DBTable table;
            _Tables.TryGetValue(iRItemBase.GetType(), out table);
            if (table == null)
                return null;
            return GetCommand(table.DeleteQuery());
        }

        /// <summary>
        /// Cria a Query de DeleteAll
        /// </summary>
        internal DbCommand GetDeleteAllQuery(IRItemBase iRItemBase)
        {
            DBTable table;
            _Tables.TryGetValue(iRItemBase.GetType(), out table);
            if (table == null)
                return null;
            return GetCommand(table.DeleteAllQuery());
        }

        /// <summary>
        ///  Cria a Query de SelectByKey
        /// </summary>
        internal DbCommand GetSelectByKeyQuery(IRItemBase iRItemBase)
        {
            DBTable table;
            _Tables.TryGetValue(iRItemBase.GetType(), out table);
            if (table == null)
                return null;
            DbCommand cmd = GetCommand(table.SelectByKeyQuery());
            return cmd;
        }

        internal DbCommand GetFilterQuery<T>(string Where) where T : IRItemBase, new()
        {
            DBTable table;
            // The generic variants look up typeof(T), so a subclass registered under its own
            // runtime type does not match T set to its base class.
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            // Same as GetFilterQueryOrder with an empty order and top of -1.
            return GetCommand(table.FilterQuery(Where, "", -1));
        }
        /// <summary>
        /// Cria a Query de Filtro multi tabela
        /// </summary>
        internal DbCommand GetFilterQueryMulti<T>(string query) where T : IRItemBase, new()

        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.FilterQueryMulti(query));
        }
        /// <summary>
        /// Cria a Query de Filtro com tabela temporária e ordenação
        /// </summary>
        internal DbCommand GetFilterQueryWithTemp<T>(string query, string order) where T : IRItemBase, new()

        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.FilterQueryWithTemp(query, order));
        }


        /// <summary>
        /// Cria a Query de Filtro Ordenado e Com Limite de Registos
        /// </summary>
        internal DbCommand GetFilterQueryOrder<T>(string Where, string order, int top = -1) where T : IRItemBase, new()

        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.FilterQuery(Where, order, top));
        }



        /// <summary>
        /// Cria a Query Ordenada e Com Limite de Registos
        /// </summary>
        internal DbCommand GetFilterOrder<T>(string order, int top = -1) where T : IRItemBase, new()

        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.FilterOrder(order, top));
        }

        /// <summary>
        ///  Cria a Query de Select
        /// </summary>
        internal DbCommand GetSelectAll<T>() where T : IRItemBase, new()
        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.SelectAllQuery(-1));
        }

        /// <summary>
        /// Unlike its neighbours, T has no IRItemBase constraint and the result is typed as
        /// IDbCommand.
        /// </summary>
        internal IDbCommand GetStored<T>(string[] parameters)
        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.SelectStored(parameters));
        }

      

        /// <summary>
        ///  Cria a Query de SelectStored
        /// </summary>
        internal DbCommand GetStoredAll<T>() where T : IRItemBase, new()
        {
            DBTable table;
            _Tables.TryGetValue(typeof(T), out table);
            if (table == null)
                return null;
            return GetCommand(table.SelectAllStored());
        }




        /// <summary>
        /// Builds a text command for SQL p and attaches the shared _connection, creating it on
        /// first use and opening it whenever it is found Closed, so the connection stays open
        /// across calls.
        /// </summary>
        private DbCommand GetCommand(string p)
        {
            DbCommand cmd = null;
            if (IsOracle)
            {
                OracleCommand oCmd = (OracleCommand)DB.DbProviderFactory.CreateCommand();
                // Makes ODP.NET match parameters by name instead of by position.
                oCmd.BindByName = true;
                cmd = oCmd;
            }
            if (IsOracle)
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = p;
                // Only the Oracle path sets a 60-second timeout; the other path keeps the default
                // from GetSqlStringCommand.
                cmd.CommandTimeout = 60;
                if (_connection == null)
                {
                    _connection = DB.CreateConnection();

                }
                cmd.Connection = _connection;

                if (_connection.State == System.Data.ConnectionState.Closed) cmd.Connection.Open();
            }
            else
            {


                cmd = DB.GetSqlStringCommand(p);
                if (_connection == null)
                {
                    _connection = DB.CreateConnection();

                }
                cmd.Connection = _connection;

                if (_connection.State == System.Data.ConnectionState.Closed) cmd.Connection.Open();
            }
            return cmd;
        }

        /// <summary>
        /// Returns false without touching the database when the key is null or IsValid fails.
        /// Otherwise binds every non-auto-increment field, then the key as "ID", and reports
        /// whether at least one row changed.
        /// </summary>
        public virtual bool Update(IRItemBase item)
        {
            if (item.KeyValue == null || !item.IsValid()) return false;
            DBTable table = AddTable(item);
            DbCommand cmd = GetUpdateQuery(item);
            AddParameterRange(cmd, table.Fields.ToArray(), item.FieldValues);
            AddParameter(cmd, item.KeyValue.GetType(), "ID", item.KeyValue);

            if (IsInTransaction)
                return DB.ExecuteNonQuery(cmd,LocalTransaction) >0;
            else
                return DB.ExecuteNonQuery(cmd) > 0;
        }

        /// <summary>
        /// Return values: 0 when IsValid fails, the item's own KeyValue when a row was inserted,
        /// and -1 when no row was affected or execution threw.
        /// </summary>
        public virtual object InsertNoAuto(IRItemBase item)
        {
            if (!item.IsValid()) return 0;

            DBTable table = AddTable(item);
            DbCommand cmd = GetInsertQuery(item);
            AddParameterRange(cmd, table.Fields.ToArray(), item.FieldValues);

            try
            {
                if (IsInTransaction)
                {
                    if (DB.ExecuteNonQuery(cmd,LocalTransaction) > 0) return item.KeyValue;
                }
                else
                {
                    if (DB.ExecuteNonQuery(cmd) > 0) return item.KeyValue;
                }
            }
            catch (System.Exception)
            {
                return -1;
            }
            return -1;

        }

        /// <summary>
        /// Returns 0 when IsValid fails, -1 on any exception, and otherwise whatever the insert
        /// command's first column yields through ExecuteScalar.
        /// </summary>
        public virtual object Insert(IRItemBase item)
        {
            if (!item.IsValid()) return 0;

            DBTable table = AddTable(item);
            DbCommand cmd = GetInsertQuery(item);
            AddParameterRange(cmd, table.Fields.ToArray(), item.FieldValues);
            try
            {
                if (IsInTransaction)
                    return DB.ExecuteScalar(cmd,LocalTransaction);
                return DB.ExecuteScalar(cmd);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Does not call AddTable, so the item's type must already be registered; CanDelete
        /// returning false skips the delete and returns false.
        /// </summary>
        public virtual bool Delete(IRItemBase item)
        {
            if (!item.CanDelete()) return false;
            DbCommand cmd = GetDeleteQuery(item);
            AddParameter(cmd, item.KeyValue.GetType(), "ID", item.KeyValue);
            if (IsInTransaction)
                return DB.ExecuteNonQuery(cmd,LocalTransaction) > 0;
            else
                return DB.ExecuteNonQuery(cmd) > 0;
        }

        public virtual bool DeleteAll(IRItemBase item)
        {
            // Runs without parameters; returns true only if at least one row was removed.
            DbCommand cmd = GetDeleteAllQuery(item);
            if (IsInTransaction)
                return DB.ExecuteNonQuery(cmd,LocalTransaction) > 0;
            else
                return DB.ExecuteNonQuery(cmd) > 0;

        }

        /// <summary>
        /// Reads only the first row and always runs outside any open transaction. Returns false
        /// when no row matches; the item's type must already be registered via AddTable.
        /// </summary>
        public virtual bool LoadByKey(object Key, IRItemBase item)
        {
            DbCommand cmd = GetSelectByKeyQuery(item);
            AddParameter(cmd, Key.GetType(), "ID", Key);
            IDataReader dr = DB.ExecuteReader(cmd);

            if (!dr.Read()) // no caso de o key não existir.
            {
                dr.Close();
                return false;
            }
            bool result = InitFromReader(dr, item);
            dr.Close();
            return result;
        }

        public JJ GetProperty<JJ>(string Query)
        {

            // Unboxing cast: the stored type must match JJ exactly, so a boxed Int32 read as long
            // throws InvalidCastException; null or DBNull gives default(JJ).
            object p = DB.ExecuteScalar(CommandType.Text, Query);
            if (p == null || p == DBNull.Value)
                return default(JJ);
            return (JJ)p;
        }

        /// <summary>
        /// Creates one new ItemType per row, fills it by column position and adds it whatever
        /// InitFromReader returns; closes the reader at the end.
        /// </summary>
        public virtual ListType LoadList<ListType, ItemType>(DbDataReader dr) where ListType : IRListBase<ItemType>, new()
                        where ItemType : IRItemBase, new()
        {
            ListType list = new ListType();
            while (dr.Read())
            {
                ItemType item = new ItemType();
                bool result = InitFromReader(dr, item);
                list.Add(item);
            }
            dr.Close();
            return list;
        }

        private void AddParameter(DbCommand cmd, Type type, string Name, object Value)
        {

            // Deleteds values are turned into int before binding.
            if (Value != null && Value.GetType() == typeof(Deleteds))  Value = (int)Value; 
            // TypeMap translates the CLR type into the DbType used for the parameter.
            DB.AddInParameter(cmd, Name, TypeMap.Get(type).DBType, Value);
        }



        /// <summary>
        /// values is indexed in step with Fields, so FieldValues must follow the field order;
        /// auto-increment fields are skipped entirely.
        /// </summary>
        private void AddParameterRange(DbCommand cmd, DBField[] Fields, object[] values)
        {
            for (int a = 0; a < Fields.Length; a++)
            {
                if (!Fields[a].IsAutoIncrement)
                    AddParameter(cmd, Fields[a].FieldType, Fields[a].Name, values[a]);
            }
        }

        /// <summary>
        /// Copies column a into FieldValues[a], so the reader's columns must be in the same order
        /// as the table's fields. DBNull becomes the field's TypeInfo.DefaultValue. Returns false
        /// when the type was never registered.
        /// </summary>
        public virtual bool InitFromReader(IDataReader dr, IRItemBase Item)
        {
            DBTable table;
            _Tables.TryGetValue(Item.GetType(), out table);
            if (table == null)
                return false;
            if (Item.FieldValues == null) Item.FieldValues = new object[table.Fields.Count];
            for (int a = 0; a < table.Fields.Count; a++)
            {
                object val = dr.GetValue(a);
                if (val != DBNull.Value)
                    Item.FieldValues[a] = val;
                else
                    Item.FieldValues[a] = table.Fields[a].TypeInfo.DefaultValue;
            }
            return true;
        }

        public string TableInfo(string TableName)
        {
            String s = "";
            // Reads one row only to get column names and types, then writes one AddField line per
            // column.
            DbDataReader dr = GetCommand(string.Format("SELECT TOP 1 * FROM {0}", TableName)).ExecuteReader();
            for (int a = 0; a < dr.FieldCount; a++)
            {
                s += string.Format("AddField<{0}>(\"{1}\");" + "\r\n", dr.GetFieldType(a), dr.GetName(a));
            }
            dr.Close();
            return s;
        }

        public string TableProps(string TableName)
        {
            String s = "";
            DbDataReader dr = GetCommand(string.Format("SELECT TOP 1 * FROM {0}", TableName)).ExecuteReader();
            for (int a = 0; a < dr.FieldCount; a++)
            {
                // For a column Id of Int32 at ordinal 0 this emits a property "public System.Int32
                // Id" reading "(System.Int32)FieldValues[0]"; doubled braces are string.Format
                // escapes.
                s += string.Format("public {0} {1}" + "\r\n"
                               + "        {{"  + "\r\n"
                               + "            get {{ return ({0})FieldValues[{2}]; }}"  + "\r\n"
                               + "            set {{ FieldValues[{2}] = value;}}"  + "\r\n"
                               + "        }}" + Environment.NewLine
                       , dr.GetFieldType(a), dr.GetName(a), a);
            }
            dr.Close();
            return s;
        }

        public string ClassCode(string TableName)
        {
            string s = "";
            // Combines the output of TableInfo and TableProps into one class source text; each of
            // them queries the table separately.
            s = string.Format("public class {0}:IRItemBase"  + "\r\n"
                            + "    {{"  + "\r\n"
                            + "       "  + "\r\n"
                            + "        protected override string TableName"  + "\r\n"
                            + "        {{"  + "\r\n"
                            + "            get {{ return \"{0}\"; }}"  + "\r\n"
                            + "        }}"  + "\r\n"
                            + "\r\n"
                            + "        protected override void InitFields()"  + "\r\n"
                            + "        {{"  + "\r\n"
                            + "            {1}"  + "\r\n"
                            + "        }}"  + "\r\n"
                            + "\r\n"
                            + "            {2}"  + "\r\n"
                            + "    }}",
                              TableName, TableInfo(TableName), TableProps(TableName));
            return s;
        }

        #region Transaction Methods
        /// <summary>
        /// Guards the transaction state; every transaction member polls its HaveToWait flag in 2 ms
        /// sleeps.
        /// </summary>
        private CalteviaMutex TransactionMutex;

        public DbTransaction LocalTransaction
        {
            // Waits through WaitTransaction before handing out the transaction, so callers may get
            // null once the wait ends with no transaction.
            get {
                WaitTransaction();
                return _LocalTransaction; }
        }

        public bool IsInTransaction
        {
            get
            {
                while (TransactionMutex.HaveToWait)
                    System.Threading.Thread.Sleep(2);
                return _LocalTransaction != null;
            }
        }

        /// <summary>
        /// Loops only while a transaction exists and the mutex still asks to wait.
        /// </summary>
        public void WaitTransaction()
        {
            while (IsInTransaction && TransactionMutex.HaveToWait)
                System.Threading.Thread.Sleep(2);
        }

        /// <summary>
        /// Commits, closes the transaction's connection and clears the transaction. On failure it
        /// still closes and clears before rethrowing, and the finally block releases the mutex in
        /// both cases.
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
                    if (Connection != null && Connection.State != ConnectionState.Closed)
                        Connection.Close();
                    _LocalTransaction = null;
                }
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine (e.ToString());
                if (Connection != null && Connection.State != ConnectionState.Closed)
                    Connection.Close();
                _LocalTransaction = null;
                throw;
            }
            finally
            {
                TransactionMutex.ReleaseMutex("Commit");
            }
        }



        /// <summary>
        /// Rollback errors are only written to debug output and never rethrown. The mutex check
        /// runs before _LocalTransaction is cleared, so it is released only when a transaction was
        /// open.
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
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine (e.ToString());
            }
            finally
            {
                if (Connection != null && Connection.State != ConnectionState.Closed)
                    Connection.Close();
                

                if (IsInTransaction)
                TransactionMutex.ReleaseMutex("Rollback");
                _LocalTransaction = null;
            }
        }

        public void RollbackIfStartedByMe(bool TransStart)
        {
            // The non-short-circuit & always reads IsInTransaction; the rollback happens only if a
            // transaction is open and the caller passed true for having started it.
            if (IsInTransaction & TransStart)
                Rollback();
        }

        public void StartTransactionIfStartedByMe(bool TransStart)
        {
            // Starts only when no transaction is open and the caller claims ownership, so nested
            // callers passing false leave the outer transaction alone.
            if (!IsInTransaction & TransStart)
                StartTransaction();
        }

        public void StartTransactionIfStartedByMe(bool TransStart, IsolationLevel level)
        {
            if (!IsInTransaction & TransStart)
                StartTransaction(level);
        }

        /// <summary>
        /// Commits only the transaction this caller says it started; a caller passing false leaves
        /// the commit to the owner.
        /// </summary>
        public void CommitIfStartedByMe(bool TransStart)
        {
            if (IsInTransaction & TransStart)
                Commit();
        }

        public void StartTransaction()
        {
            // The default isolation level is ReadUncommitted.
            StartTransaction(IsolationLevel.ReadUncommitted);
        }

        public void StartTransaction(IsolationLevel level)
        {


            // Takes the mutex before checking state. It stays held after a successful start and is
            // released by Commit or Rollback.
            TransactionMutex.WaitOne("StartTransaction");
            try
            {
                // A second StartTransaction while one is open throws instead of nesting.
                if (_LocalTransaction != null) throw new Exception("Trasaçao já iniciada");
                Connection = DB.CreateConnection();
                Connection.Open();
                _LocalTransaction = Connection.BeginTransaction(level);
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine (e.ToString());
                // On failure the mutex is released only if IsWating reports it, then the thread
                // sleeps 1.5 seconds before rethrowing.
                if (  TransactionMutex.IsWating)
                TransactionMutex.ReleaseMutex("StartTransaction");
                System.Threading.Thread.Sleep(1500);
                throw;
            }

        }
        #endregion
    }
}
