/*
 * Provider-neutral base class that owns one lazily created connection and builds commands bound to
 * it and to the open transaction, if there is one. Subclasses supply the provider name, the
 * connection string, the metadata queries and the server time. A reader opened through
 * ExecuteReader is kept as the single active reader, and CreateCommand closes it before it builds
 * the next command. Query, GetAll and GetFromCommand map rows onto DBEntity types through a
 * TypeCacheItem that is built once per type and kept in MetaCache.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Common;
using QuabeLor.Debugs;

namespace QuabeLor.Databases
{
    /// <summary>
    /// Classe base de acesso à Base de Dados
    /// </summary>
    public abstract class Database
    {
        protected abstract string GetConnectionString();

        private DbConnection connection;

        protected internal abstract string GetAllTablesQuery();

        protected internal abstract string GetAllColumnFromTable(int id);
        /// <summary>
        /// Indica o fornecedor da BD como string
        /// </summary>
        public abstract string ProviderName { get; }

        public abstract DateTime GetDateTime();

        /// <summary>
        /// Resolved once from ProviderName through DbProviderFactories and then cached. Subclasses
        /// may override it to return a factory directly.
        /// </summary>
        protected virtual DbProviderFactory Provider
        {
            get
            {
                if (provider == null)
                    provider = DbProviderFactories.GetFactory(ProviderName);
                return provider;

            }
        }
        /// <summary>
        /// Created on first access with the subclass connection string but not opened.
        /// CreateCommand and BeginTransaction open it when it is closed. CloseReader, TryClose and
        /// BeginTransaction use the connection field directly, so they depend on this getter having
        /// already run.
        /// </summary>
        private DbConnection Connection
        {
            get
            {
                if (connection == null)
                {
                    connection = Provider.CreateConnection();
                    connection.ConnectionString = GetConnectionString();

                }
                return connection;
            }
        }

        public Database(string serverName, string database, string userName, string password)
        {
            ServerName = serverName;
            Name = database;
            UserName = userName;
            Password = password;
            MetaCache = new Dictionary<Type, ITypeCacheItem>();
        }



        public string ServerName { get; private set; }
        public string Name { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }

        DbProviderFactory provider;
        DbTransaction activeTransaction;
        DbDataReader activeReader;
        Dictionary<Type, ITypeCacheItem> MetaCache;

        public bool IsInTransaction
        {
            get
            {
                return activeTransaction != null;
            }
        }
        /// <summary>
        /// Closes the tracked reader if it is still open, then closes the connection itself. Unlike
        /// TryClose, it does not check IsInTransaction.
        /// </summary>
        public void CloseReader()
        {
            if (activeReader != null && !activeReader.IsClosed)
                activeReader.Close();
            connection.Close();
            activeReader = null;
        }
        /// <summary>
        /// Opens the connection if needed. A second call while a transaction is active keeps the
        /// existing transaction rather than starting a nested one.
        /// </summary>
        public void BeginTransaction()
        {
            if (Connection.State == ConnectionState.Closed)
                Connection.Open();
            if (activeTransaction == null)
                activeTransaction = connection.BeginTransaction();
        }
        /// <summary>
        /// activeTransaction is cleared even when there was none, so IsInTransaction is false
        /// afterwards in every case.
        /// </summary>
        public void Commit()
        {
            if (activeTransaction != null)
                activeTransaction.Commit();
            activeTransaction = null;
        }
        public void Rollback()
        {
            if (activeTransaction != null)
            {
                activeTransaction.Rollback();
                activeTransaction = null;
            }
        }
        /// <summary>
        /// Leaves the connection open while a transaction is active, so later commands can still
        /// enlist in it.
        /// </summary>
        public void TryClose()
        {

            if (!IsInTransaction)
                connection.Close();
        }
        public DbCommand CreateCommand(string query)
        {
            if (Connection.State == ConnectionState.Closed)
                Connection.Open();
            // The reader a Query or GetAll left open holds the shared connection; it is closed before the next command.
            if (activeReader != null && !activeReader.IsClosed)
                activeReader.Close();
            DbCommand cmd = Provider.CreateCommand();
            cmd.CommandText = query;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = connection;
            // A command created during a transaction is attached to it, so its work commits or
            // rolls back together with the rest.
            if (IsInTransaction)
                cmd.Transaction = activeTransaction;
            return cmd;
        }
        public DbParameter CreateParameter(string name, object value)
        {
            DbParameter dbParameter = Provider.CreateParameter();
            dbParameter.ParameterName = name;
            dbParameter.Value = value;
            return dbParameter;
        }
     
        /// <summary>
        /// Passes the SQL text to Debug.WriteLine, then records the reader as activeReader so that
        /// the next CreateCommand or CloseReader can close it.
        /// </summary>
        public DbDataReader ExecuteReader(DbCommand command)
        {
            Debug.WriteLine("Execute" + command.CommandText);
            activeReader = command.ExecuteReader();

            return activeReader;

        }
       
        public DbDataReader ExecuteReader(string command)
        {
            return ExecuteReader(CreateCommand(command));
        }
        /// <summary>
        /// Null or DBNull comes back as an empty Nullable. Any other value is unboxed to T, which
        /// throws if the boxed type differs; for example, a long result read as int throws.
        /// </summary>
        public Nullable<T> ExecuteScalar<T>(DbCommand command) where T : struct
        {
            object ob = command.ExecuteScalar();
            if (ob == null || ob == DBNull.Value)
                return new Nullable<T>();
            else
                return new Nullable<T>((T)ob);
        }
        public int ExecuteNonQuery(DbCommand command)
        {
            return command.ExecuteNonQuery();
        }


        public List<T> Query<T>(string query) where T : DBEntity, new()
        {
            TypeCacheItem<T> cache = GetTypeCache<T>();
            return cache.Query(query);
        }

        public Nullable<T> ExecuteScalar<T>(string query) where T : struct
        {
            return ExecuteScalar<T>(CreateCommand(query));
        }
        public void AddParameter(DbCommand command, string name, object value)
        {
            command.Parameters.Add(CreateParameter(name, value));
        }
        public List<T> GetAll<T>(string append = "") where T : DBEntity, new()
        {
            TypeCacheItem<T> cache = GetTypeCache<T>();
            return cache.ReadAll(append);
        }
        /// <summary>
        /// Reads every row first, then CloseReader closes both the reader and the connection.
        /// </summary>
        public List<T> GetFromCommand<T>(DbCommand cmd) where T : DBEntity, new()
        {
            TypeCacheItem<T> cache = GetTypeCache<T>();
            List<T> list = cache.Read(ExecuteReader(cmd));
            CloseReader();
            return list;

        }
        /// <summary>
        /// The first request for a type builds its TypeCacheItem, which involves reflection and
        /// creating reader delegates, and stores it by Type. Later requests for the same type reuse
        /// the stored item.
        /// </summary>
        private TypeCacheItem<T> GetTypeCache<T>() where T : DBEntity, new()
        {
            ITypeCacheItem item = null;
            MetaCache.TryGetValue(typeof(T), out item);
            if (item == null)
            {
                item = new TypeCacheItem<T>(this);
                MetaCache.Add(typeof(T), item);
            }
            return item as TypeCacheItem<T>;
        }
    }
}
