/*
 * Abstract database context: it lazily fetches its connection string from the subclass, caches the
 * database object and properties provider, and runs one connection and transaction at a time.
 * StartTransaction takes the instance's MioMutex, opens a connection and begins a transaction.
 * Commit or Rollback then closes that connection and releases the mutex, so every start must be
 * paired with one of them. The property getters and Commit poll the mutex every 2 ms while
 * HaveToWait is true. CreateInstance and its list variants build entity objects by reflection,
 * passing this instance to constructors that need it.
 */
using System;
using System.Data.Common;
using System.Threading;
using QuabeLor.Net.Frames;
using System.Diagnostics;

namespace QuabeLor.Data
{
    [Serializable]
    public abstract class DBBase<DB> : IDBBase where DB : IDBBase
    {
        /// <summary>
        /// Subclass hooks; PropertiesProvider calls GetPropertiesProvider with this instance the
        /// first time it is read after construction or Reset.
        /// </summary>
        protected abstract DBPropertiesProvider<DB> GetPropertiesProvider(DBBase<DB> db);
        protected abstract DBConnectionStringResponse GetConnectionString();
        public abstract bool AskForRetry();
        public abstract bool TestDBConnection();

        public abstract void RaiseRetrySuccess();

        public abstract DateTime GetNow();

        public abstract long GetPC();

        public abstract long GetUSR();

        #region Constructors
        /// <summary>
        /// Both constructors create this mutex; StartTransaction, Commit and Rollback coordinate
        /// through it.
        /// </summary>
        MioMutex TransactionMutex;
        public DBBase(string name)
        {
            TransactionMutex = new MioMutex("TransactionMutex");
            _Name = name;
        }
        string _ConfigFile;
        
        public DBBase(string name, string ConfigFile)
        {
            _Name = name;
            _ConfigFile = ConfigFile;
            TransactionMutex = new MioMutex("TransactionMutex");
        }
        #endregion

        #region IDBBase Members

        /// <summary>
        /// Both constructors overwrite this default with their name argument.
        /// </summary>
        string _Name = "SIGEDB";
        public string Name
        {
            get { return _Name; }
        }
        bool _inited = false;
        public bool Inited
        {
            get { return _inited; }
            set { _inited = false; }

        }
        string _ConnectionString = "";
        public string ConnectionString
        {
            get
            {
                // Reading the connection string runs Init first, so the first read calls the
                // subclass's GetConnectionString; it stays empty while that returns null.
                Init();
                return _ConnectionString;
            }
        }

        protected virtual IDBVersion GetDBVersion()
        {
            return new DBVersion();
        }
        IDBVersion _version;
        public IDBVersion Version
        {
            // Built once through the virtual GetDBVersion and reused afterwards; Reset does not
            // clear it.
            get {if(_version==null) _version=GetDBVersion();return _version; }
        }
        int _connectionFailedExeceptionNumber = 0;
        public int ConnectionFailedExeceptionNumber
        {
            get
            {
                // Also goes through Init, so it reflects GetConnectionFailedExceptionNumber only
                // once a connection string response has arrived.
                Init();
                return _connectionFailedExeceptionNumber;
            }
        }

        /// <summary>
        /// Fixed provider name with no setter in this class.
        /// </summary>
        string _providerName = "System.Data.SqlClient";
        
        public string ProviderName
        {
            get { return _providerName; }
        }
        #endregion

        #region IDBBase members

        IMioDatabase _mioDatabase;
        protected virtual IMioDatabase CreateDatabase()
        {
            return new MioDatabase(this);
        }
        public IMioDatabase MioDatabase
        {
            get
            {
                // Built on first use through the virtual CreateDatabase; after Reset the next read
                // builds a fresh one.
                if (_mioDatabase == null)
                {
                    _mioDatabase = CreateDatabase();
                }
                return _mioDatabase;
            }
        }
        public IMioDatabase CalteviaDatabase
        {
            // Returns the same cached object as MioDatabase.
            get { return MioDatabase; }
        }

        DBPropertiesProvider<DB> _PropertiesProvider;
        public DBPropertiesProvider<DB> PropertiesProvider
        {
            get
            {
                if (_PropertiesProvider == null)
                    _PropertiesProvider = GetPropertiesProvider(this);

                return _PropertiesProvider;
            }
        }
        #endregion

        #region Init
        /// <summary>
        /// Init is a no-op after success; if GetConnectionString returns null nothing is stored and
        /// _inited stays false, so the next call asks again.
        /// </summary>
        public void Init()
        {
            if (_inited)
                return;

            DBConnectionStringResponse Response = GetConnectionString();
            if (Response != null)
            {
                _ConnectionString = Response.ConnectionString();
                _connectionFailedExeceptionNumber = GetConnectionFailedExceptionNumber();

                _inited = true;
            }
        }
        /// <summary>
        /// Only the two cached objects are dropped; connection string, init flag, version and any
        /// open transaction are kept.
        /// </summary>
        public virtual void Reset()
        {
            _mioDatabase = null;
            _PropertiesProvider = null;
        }
        /// <summary>
        /// Virtual so a subclass can return its own number; Init stores whatever this returns.
        /// </summary>
        protected virtual int GetConnectionFailedExceptionNumber()
        {
            return -2146232060;
        }
        #endregion

        #region Transaction control

        #region IDBBase Members

        /// <summary>
        /// The single connection and transaction of this instance; StartTransaction sets both, and
        /// Commit and Rollback close the connection and clear the transaction.
        /// </summary>
        DbConnection Connection = null;
        DbTransaction _LocalTransaction = null;
        public DbTransaction LocalTransaction
        {
            get
            {
                // Waits before handing out the transaction, so callers don't see it while another
                // thread holds the mutex.
                WaitTransaction();
                return _LocalTransaction;
            }
        }
        public bool IsInTransaction
        {
            get
            {
                while (TransactionMutex.HaveToWait)
                    System.Threading.Thread.Sleep(2);
                return (_LocalTransaction != null);
            }
        }

        public void WaitTransaction()
        {
            // Returns at once when no transaction is open, even if the mutex is busy.
            while (IsInTransaction && TransactionMutex.HaveToWait)
                System.Threading.Thread.Sleep(2);
        }

        /// <summary>
        /// Commit always releases the mutex in finally, even when no transaction was open or commit
        /// failed; exceptions are written to the debug output and then rethrown.
        /// </summary>
        public void Commit()
        {
            // Waits for the mutex before committing; with no open transaction only the finally
            // block does anything.
            try
            {
                D("Commit");
                
                while (TransactionMutex.HaveToWait)
                    System.Threading.Thread.Sleep(2);
                if (_LocalTransaction != null)
                {
                    _LocalTransaction.Commit();
                    // The connection is closed here after a successful commit; if Commit throws,
                    // the catch closes it and clears the transaction field before rethrowing.
                    if (Connection != null && Connection.State != System.Data.ConnectionState.Closed)
                        Connection.Close();
                    _LocalTransaction = null;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                if (Connection != null && Connection.State != System.Data.ConnectionState.Closed)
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
        /// Unlike Commit, Rollback writes any exception to debug output and swallows it, and it
        /// always closes the connection and clears the transaction.
        /// </summary>
        public void Rollback()
        {
            try
            {

                D("Rollback");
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
                if (Connection != null && Connection.State != System.Data.ConnectionState.Closed)
                    Connection.Close();

                // Checked before the field is cleared, so the mutex is released only when a
                // transaction was still set at this point.
                if (IsInTransaction)
                    TransactionMutex.ReleaseMutex("Rollback");
                _LocalTransaction = null;
            }
        }
        /// <summary>
        /// Passing false makes the call a no-op; with true it rolls back only when a transaction is
        /// open. The non-short-circuit &amp; still evaluates IsInTransaction, and its wait, in both
        /// cases.
        /// </summary>
        public void RollbackIfStartedByMe(bool TransStart = true)
        {
            if (IsInTransaction & TransStart)
                Rollback();
        }
        public void StartTransactionIfStartedByMe(bool TransStart = true)
        {
            // Starts only when none is open, so a second call with true on an open transaction
            // does nothing instead of throwing.
            if (!IsInTransaction & TransStart)
                StartTransaction();
        }
        public void CommitIfStartedByMe(bool TransStart = true)
        {
            if (IsInTransaction & TransStart)
                Commit();
        }

        public static void D(string m)
        {
        }

        public void StartTransaction()
        {
            // The mutex is taken before the try block; the catch below releases it when IsWating
            // is true.
            TransactionMutex.WaitOne("StartTransaction");
            try
            {
                D("StartTransaction");

                // A second start on the same instance throws; the catch then also runs Reset and
                // the delay.
                if (_LocalTransaction != null)
                    throw new System.Exception("Trasaçao já iniciada");

                Connection = MioDatabase.CreateConnection();
                Connection.Open();

                // ReadUncommitted lets work in this transaction read rows other transactions have
                // not committed.
                _LocalTransaction = Connection.BeginTransaction(System.Data.IsolationLevel.ReadUncommitted);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                if (TransactionMutex.IsWating)
                    TransactionMutex.ReleaseMutex("StartTransaction");
                // Reset drops the cached database object so the next StartTransaction creates its
                // connection from a new one; the 1.5 s sleep runs before the exception reaches the
                // caller.
                Reset();
                System.Threading.Thread.Sleep(1500);
                throw;
            }
        }
        void DebugTransaction(string action)
        {
        }
        #endregion

        #endregion


        #region Create Instance Functions

        /// <summary>
        /// Returns null for a null type or one not implementing IDBEntityBase (matched by interface
        /// name). A parameterless constructor is preferred, otherwise one taking this instance is
        /// used; Activator throws if neither exists.
        /// </summary>
        public IDBEntityBase CreateInstance(Type type)
        {
            if (type == null) return null;

            if (type.GetInterface("IDBEntityBase") == null) return null;
            if (type.GetConstructor(new Type[] { }) != null)
                return Activator.CreateInstance(type) as IDBEntityBase;
            return Activator.CreateInstance(type, new object[] { this }) as IDBEntityBase;

        }

        public IDBEntityListBase CreateListInstance(Type type)
        {
            // The entity type's own instance supplies the list object; null comes back when the
            // type can't be built.
            IDBEntityBase iBase = CreateInstance(type);
            if (iBase == null)
                return null;

            return iBase.GetListInstance();
        }
        public IDBEntityListBase CreateListInstanceFromListType(Type type)
        {
            // Same constructor choice as CreateInstance, but for a type that itself implements
            // IDBEntityListBase.
            if (type.GetInterface("IDBEntityListBase") == null) return null;
            if (type.GetConstructor(new Type[] { }) != null)
                return Activator.CreateInstance(type) as IDBEntityListBase;
            return Activator.CreateInstance(type, new object[] { this }) as IDBEntityListBase;

        }
        #endregion
    }
}
