/*
 * Runs stored procedures and text queries through an Enterprise Library Database built from the
 * settings in an IDBBase, and logs each call through StoredProcedureExecutionLog. Every database
 * error clears the cached Database, so the next access through _Database builds a new one. Calls
 * made outside a transaction ask _db whether to retry and loop; when _db.IsInTransaction they go
 * to the overloads that take _db.LocalTransaction, which make a single attempt. A MioMutex
 * serializes the reader and scalar calls. After a successful reader call the mutex stays held
 * until Close(reader) releases it, so each reader must be handed back to Close.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using QuabeLor.Data.Reports;
using System.Diagnostics;
using QuabeLor.Strings;
using QuabeLor.Applications;
using System.Xml.Serialization;
using Microsoft.Practices.EnterpriseLibrary.Data.Instrumentation;
using Newtonsoft.Json;

namespace QuabeLor.Data
{
    public class MioDatabase : MarshalByRefObject, IMioDatabase
    {
        /// <summary>
        /// Shared logger instance; StartProcedure and EndProcedure bracket each database call, and
        /// ShowError records failures through it.
        /// </summary>
        StoredProcedureExecutionLog SpLogger;

        const string logFile = @"c:\Log.log";

        /// <summary>
        /// Cached Database; null means "rebuild on next access", and every error path sets it back
        /// to null.
        /// </summary>
        private Database _database = null;

        /// <summary>
        /// Remembers the config file so that a rebuild through _Database uses the same InitDB
        /// overload the constructor used.
        /// </summary>
        private string _ConfigFile;

        private DataInstrumentationProvider _Notifier = null;

        private IDBBase _db;

        private bool IsRetry = false;

        /// <summary>
        /// Per-instance lock around reader and scalar calls; a reader call takes it and only Close
        /// releases it.
        /// </summary>
        private MioMutex mutex = new MioMutex("Query Mutex");

        /// <summary>
        /// Builds the Database at once through InitDB, so a bad configuration fails in the
        /// constructor.
        /// </summary>
        public MioDatabase(IDBBase db)
        {
            _db = db;
            InitDB();
            SpLogger = StoredProcedureExecutionLog.Instance;
        }

        public MioDatabase(IDBBase db, string ConfigFile)
        {
            _db = db;
            _ConfigFile = ConfigFile;
            InitDB(ConfigFile);
            SpLogger = StoredProcedureExecutionLog.Instance;
        }

        public void StartLogger(string nome)
        {
            MioApplicationBase.Log("StartLogger " + nome);
            SpLogger.Start(nome);
        }

        public void StartLogger(string pasta, string nome)
        {
            SpLogger.Start(pasta, nome);
        }

        private bool Retry()
        {
            return _db.AskForRetry();
        }


        /// <summary>
        /// Closes the reader and releases the mutex taken by ExecuteReader or ExecuteSelect. It
        /// must run once per reader, on the thread that ran the query, because
        /// System.Threading.Mutex can only be released by the thread that owns it.
        /// </summary>
        public virtual void Close(System.Data.IDataReader dbOut)
        {
            if (dbOut != null)
                dbOut.Close();
            mutex.ReleaseMutex("Close");

        }

        /// <summary>
        /// Lazily rebuilds the Database after an error has cleared _database, choosing the
        /// config-file overload when one was given.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        private Database _Database
        {
            get
            {
                if (_database == null)
                {
                    if (!String.IsNullOrEmpty(_ConfigFile))
                        InitDB(_ConfigFile);
                    else
                        InitDB();
                }
                return _database;
            }
        }

        /// <summary>
        /// When this object is finalized, the finalizer closes the shared logger.
        /// </summary>
        ~MioDatabase()
        {
            if (SpLogger != null)
                SpLogger.Close();
        }

        /// <summary>
        /// Resets _db, then creates the Database named by _db.Name from a configuration source
        /// built over _db. It keeps the instrumentation provider, and the cast throws if that
        /// provider is not a DataInstrumentationProvider.
        /// </summary>
        private void InitDB()
        {
            _db.Reset();

            DatabaseProviderFactory factory = new DatabaseProviderFactory(new MioConfigurationSource(_db));

            _database = factory.Create(_db.Name);

            _Notifier = (DataInstrumentationProvider)_database.GetInstrumentationEventProvider();
        }

        /// <summary>
        /// Same as InitDB(), except that the configuration source also receives the config file.
        /// </summary>
        private void InitDB(string ConfigFile)
        {
            _db.Reset();
            DatabaseProviderFactory factory = new DatabaseProviderFactory(new MioConfigurationSource(_db, ConfigFile));

            _database = factory.Create(_db.Name);

            _Notifier = (DataInstrumentationProvider)_database.GetInstrumentationEventProvider();
        }

        public Microsoft.Practices.EnterpriseLibrary.Data.Instrumentation.DataInstrumentationProvider DataBaseEventNotifier
        {
            get { return _Notifier; }
        }

        public bool InDesignMode
        {
            get { return false; }
        }

        /// <summary>
        /// Failures are written to the execution log with the exception text, not shown to the
        /// user.
        /// </summary>
        public void ShowError(string procedure, Exception ex, params object[] parameterValues)
        {
            SpLogger.EndProcedure(procedure, ex.ToString(), parameterValues);
        }

        /// <summary>
        /// Lets _db announce that a call succeeded after at least one retried failure.
        /// </summary>
        public void RaiseRetrySuccess()
        {
            if (_db != null)
                _db.RaiseRetrySuccess();
        }

        /// <summary>
        /// Waits for any pending transaction, then either delegates to the transaction overload or
        /// runs the procedure with user-confirmed retries. On success the mutex is left held for
        /// the caller's Close(reader).
        /// </summary>
        public IMioDataReader ExecuteReader(string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;

            string[] values = new string[parameterValues.Length];
            _db.WaitTransaction();
            // Inside a transaction the command must use _db.LocalTransaction, so the
            // single-attempt overload handles it.
            if (_db.IsInTransaction)
                return ExecuteReader(_db.LocalTransaction, storedProcedureName, parameterValues);

            MioDataReader reader = null;
            bool retry = false;
            bool success = false;
            int i = 0;
   

            do
            {
                try
                {

                    Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                    // The mutex is taken inside the try, so the catch can release it before the
                    // next attempt takes it again.
                    mutex.WaitOne("ExecuteReader");
                    retry = false;
                    SpLogger.StartProcedure();
                    reader = new MioDataReader(_Database.ExecuteReader(storedProcedureName, parameterValues));
                    SpLogger.EndProcedure(storedProcedureName, parameterValues);


                }
                catch (Exception ex)
                {
                    MioApplicationBase.Log(ex.ToString(), EventLogEntryType.Error);
                    // Release before retrying, so that the WaitOne at the top of the next pass
                    // does not stack another level.
                    mutex.ReleaseMutex("ExecuteReader");
                    ShowError(storedProcedureName, ex, parameterValues);
                    // Clearing the cache makes the next attempt build a fresh Database and
                    // connection settings.
                    _database = null;
                    retry = true;
                    // success here means "a failure was retried". Failures that are not retried
                    // rethrow, so reaching the check after the loop with success set means a later
                    // attempt worked.
                    success = true;

                    MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), ex);

                    // i counts failures. Failures 0 to 2 may be retried if the user agrees, and
                    // the fourth failure is rethrown, so there are at most four attempts. The user
                    // is asked once per failure.
                    bool userRetry = Retry();
                    if (userRetry && i >= 3)
                    {
                        retry = false;
                        throw;

                    }
                    else if (!userRetry)
                    {
                        retry = false;
                        throw;
                    }
                    i++;
                }
                finally
                {

                }
            }
            while (retry);

            // Only after a recovered failure does _db get told that the retry succeeded.
            if (success)
            {
                RaiseRetrySuccess();
                success = false;
            }

            return reader;
        }

        /// <summary>
        /// Makes a single attempt inside the given transaction. On success the mutex stays held
        /// until Close(reader).
        /// </summary>
        public IMioDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, Object[] parameterValues)
        {
            if (InDesignMode)
                return null;

            MioDataReader reader = null;
            bool retry = false;

            try
            {
                _db.WaitTransaction();
                Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                mutex.WaitOne("ExecuteReader");
                retry = false;
                SpLogger.StartProcedure();
                reader = new MioDataReader(_Database.ExecuteReader(transaction, storedProcedureName, parameterValues));
                SpLogger.EndProcedure(storedProcedureName, parameterValues);
            }
            catch (DbException e)
            {
                ShowError(storedProcedureName, e, parameterValues);
                // Releases only when the flag shows the mutex as held, so a failure raised before
                // WaitOne does not release the mutex.
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteReader");
                MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);
                _database = null;
                // While the application is closing, a database error is logged and swallowed, and
                // the method returns null.
                if (!MioApplicationBase.Closing)
                    throw;
            }
            catch (Exception)
            {
                // Any other exception closes a reader that may already exist, releases the mutex
                // and rethrows without clearing the cache.
                if (reader != null)
                    reader.Close();
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteReader");
                throw;
            }
           

            return reader;
        }

        /// <summary>
        /// Runs a text query and returns its scalar. The numbered Log calls mark how far the method
        /// got in the application log.
        /// </summary>
        public object ExecuteScalar(string query)
        {
            if (InDesignMode)
                return null;


            _db.WaitTransaction();
            
            MioApplicationBase.Log("1");
            
            if (_db.IsInTransaction)
            {
                MioApplicationBase.Log("2");
                // Inside a transaction the query runs directly on _db.LocalTransaction, with no
                // mutex, no execution logging and no retry.
                return _Database.ExecuteScalar(_db.LocalTransaction, CommandType.Text, query);
            }



            object value = null;
            bool retry = false;

            bool success = false;
            int i = 0;

            do
            {
                MioApplicationBase.Log("3");
                try
                {
                    retry = false;
                    Debug.WriteLine(query + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                    mutex.WaitOne("ExecuteScalar");
                    MioApplicationBase.Log("4");
                    SpLogger.StartProcedure();

                    value = _Database.ExecuteScalar(CommandType.Text, query);


                    MioApplicationBase.Log("5");
                    SpLogger.EndProcedure(query);
                    // Unlike the readers, a scalar is complete once returned, so the mutex is
                    // released straight away.
                    mutex.ReleaseMutex("ExecuteScalar");

                }
                catch (DbException e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    ShowError(query, e);
                    if (mutex.IsWating)
                        mutex.ReleaseMutex("ExecuteScalar");
                    _database = null;
                    MioApplicationBase.Log(SpLogger.GetDetails(query), e);
                    retry = true;
                    success = true;

                    // Same retry rule as ExecuteReader: the user is asked after each failure,
                    // declining rethrows at once, and the fourth failure rethrows even if the user
                    // agrees.
                    bool userRetry = Retry();
                    if (userRetry && i >= 3)
                    {
                        retry = false;
                        throw;

                    }
                    else if (!userRetry)
                    {
                        retry = false;
                        throw;

                    }
                    i++;
                }
                catch (Exception)
                {
                    if (mutex.IsWating)
                        mutex.ReleaseMutex("ExecuteScalar");
                    throw;
                }
            }
            while (retry);

            if (success)
            {
                success = false;
                RaiseRetrySuccess();
            }

            return value;
        }

        /// <summary>
        /// Stored-procedure form of the scalar call. It follows the same wait, mutex, logging and
        /// retry steps, and sends transactional calls to the overload below.
        /// </summary>
        public object ExecuteScalar(string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;

            _db.WaitTransaction();
            if (_db.IsInTransaction)
                return ExecuteScalar(_db.LocalTransaction, storedProcedureName, parameterValues);

            object value = null;
            bool retry = false;

            bool success = false;
            int i = 0;

            do
            {
                try
                {
                    retry = false;
                    Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                    mutex.WaitOne("ExecuteScalar");
                    SpLogger.StartProcedure();
                    value = _Database.ExecuteScalar(storedProcedureName, parameterValues);
                    SpLogger.EndProcedure(storedProcedureName, parameterValues);
                    mutex.ReleaseMutex("ExecuteScalar");

                }
                catch (DbException e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    ShowError(storedProcedureName, e, parameterValues);
                    if (mutex.IsWating)
                        mutex.ReleaseMutex("ExecuteScalar");
                    _database = null;
                    MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);
                    retry = true;
                    success = true;

                    bool userRetry = Retry();
                    if (userRetry && i >= 3)
                    {
                        retry = false;
                        throw;

                    }
                    else if (!userRetry)
                    {
                        retry = false;
                        throw;

                    }
                    i++;
                }
                catch (Exception)
                {
                    if (mutex.IsWating)
                        mutex.ReleaseMutex("ExecuteScalar");
                    throw;
                }
            }
            while (retry);

            if (success)
            {
                RaiseRetrySuccess();
                success = false;
            }

            return value;
        }

        /// <summary>
        /// Makes a single attempt inside the given transaction. A DbException is logged, clears the
        /// cache and is rethrown.
        /// </summary>
        public object ExecuteScalar(DbTransaction transaction, string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;
            object value = null;
            try
            {
                _db.WaitTransaction();
                Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                mutex.WaitOne("ExecuteScalar");
                SpLogger.StartProcedure();
                value = _Database.ExecuteScalar(transaction, storedProcedureName, parameterValues);
                SpLogger.EndProcedure(storedProcedureName, parameterValues);
                mutex.ReleaseMutex("ExecuteScalar");
            }
            catch (DbException e)
            {
                ShowError(storedProcedureName, e, parameterValues);
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteScalar");
                MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);
                _database = null;
                throw;

            }
            catch (Exception)
            {
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteScalar");
                throw;
            }
            return value;
        }


        /// <summary>
        /// Non-query inside a transaction makes one attempt and takes no mutex; on a DbException
        /// the cache is cleared and the exception rethrown.
        /// </summary>
        public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return 0;

            int value = 0;

            try
            {
                _db.WaitTransaction();
                Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                SpLogger.StartProcedure();
                value = _Database.ExecuteNonQuery(transaction, storedProcedureName, parameterValues);
                SpLogger.EndProcedure(storedProcedureName, parameterValues);
            }
            catch (DbException e)
            {
                ShowError(storedProcedureName, e, parameterValues);
                MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);
                _database = null;
                throw;

            }

            return value;
        }

        /// <summary>
        /// Same as the object-array overload, except that the parameter values come as a DataTable.
        /// </summary>
        public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, DataTable parameterValues)
        {
            if (InDesignMode)
                return 0;

            int value = 0;

            try
            {
                _db.WaitTransaction();
                Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                SpLogger.StartProcedure();
                value = _Database.ExecuteNonQuery(transaction, storedProcedureName, parameterValues);
                SpLogger.EndProcedure(storedProcedureName, parameterValues);
            }
            catch (DbException e)
            {
                ShowError(storedProcedureName, e, parameterValues);
                MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);
                _database = null;
                throw;

            }

            return value;
        }


        /// <summary>
        /// Non-transactional non-query with the same retry rule as ExecuteReader but no mutex. It
        /// checks IsInTransaction without calling WaitTransaction first; the transaction overload
        /// waits instead.
        /// </summary>
        public int ExecuteNonQuery(string storedProcedureName, DataTable parameterValues)
        {
            if (InDesignMode)
                return 0;

            if (_db.IsInTransaction)
                return ExecuteNonQuery(_db.LocalTransaction, storedProcedureName, parameterValues);

            int value = 0;
            bool retry = false;
            bool success = false;

            int i = 0;


            do
            {
                try
                {
                    retry = false;
                    SpLogger.StartProcedure();
                    Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                    // The returned count is whatever the Database reports for the procedure; value
                    // stays 0 until a call succeeds.
                    value = _Database.ExecuteNonQuery(storedProcedureName, parameterValues);
                    SpLogger.EndProcedure(storedProcedureName, parameterValues);
                }
                catch (DbException e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    ShowError(storedProcedureName, e, parameterValues);
                    _database = null;
                    retry = true;
                    success = true;

                    MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);

                    bool userRetry = Retry();
                    if (userRetry && i >= 3)
                    {
                        retry = false;
                        throw;

                    }
                    else if (!userRetry)
                    {
                        retry = false;
                        throw;

                    }
                    i++;
                }
            }
            while (retry);

            if (success)
            {
                RaiseRetrySuccess();
                success = false;
            }

            return value;
        }

        /// <summary>
        /// Object-array form of the non-query above, with the same transaction routing and retry
        /// rule.
        /// </summary>
        public int ExecuteNonQuery(string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return 0;

            if (_db.IsInTransaction)
                return ExecuteNonQuery(_db.LocalTransaction, storedProcedureName, parameterValues);

            int value = 0;
            bool retry = false;

            bool success = false;
            int i = 0;
            do
            {
                try
                {
                    retry = false;
                    SpLogger.StartProcedure();
                    Debug.WriteLine(storedProcedureName + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                    value = _Database.ExecuteNonQuery(storedProcedureName, parameterValues);
                    SpLogger.EndProcedure(storedProcedureName, parameterValues);
                }
                catch (DbException e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    ShowError(storedProcedureName, e, parameterValues);
                    _database = null;
                    retry = true;
                    success = true;

                    MioApplicationBase.Log(SpLogger.GetDetails(storedProcedureName, parameterValues), e);

                    bool userRetry = Retry();
                    if (userRetry && i >= 3)
                    {
                        retry = false;
                        throw;

                    }
                    else if (!userRetry)
                    {
                        retry = false;
                        throw;

                    }
                    i++;
                }
            }
            while (retry);

            if (success)
            {
                RaiseRetrySuccess();
                success = false;
            }

            return value;
        }

        /// <summary>
        /// Retries with no limit on the count while the user agrees. If the user declines after a
        /// failure, value is still null and null is returned. Exceptions other than DbException
        /// propagate.
        /// </summary>
        public DbConnection CreateConnection()
        {
            if (InDesignMode)
                return null;

            DbConnection value = null;
            bool retry = false;

            do
            {
                try
                {
                    retry = false;
                    value = _Database.CreateConnection();

                }
                catch (DbException e)
                {
                    ShowError("CreateConnection", e);
                    _database = null;

                    retry = true;
                }

            }
            while (retry && Retry());

            return value;
        }


        /// <summary>
        /// Runs a text query, builds a ReportList from the whole result and closes the reader
        /// before returning. Any failure is logged, releases the mutex and makes the method return
        /// null instead of throwing.
        /// </summary>
        public ReportList ExecuteSelect(string SelectQuery)
        {
            MioApplicationBase.Log("Ligação " + SelectQuery);
            if (InDesignMode)
                return null;


            MioDataReader reader = null;
            bool retry = false;

            do
            {
                try
                {
                    retry = false;

                    _db.WaitTransaction();
                    Debug.WriteLine(SelectQuery + "|" + DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString() + ":" + DateTime.Now.Second.ToString() + ":" + DateTime.Now.Millisecond.ToString());
                    mutex.WaitOne("ExecuteSelect");
                    SpLogger.StartProcedure();
                    // The transaction check comes after WaitOne, so the query joins whatever
                    // transaction is open at the moment the mutex is taken.
                    if (_db.IsInTransaction)
                        reader = new MioDataReader(_Database.ExecuteReader(_db.LocalTransaction, CommandType.Text, SelectQuery, 60000));
                    else
                        reader = new MioDataReader(_Database.ExecuteReader(CommandType.Text, SelectQuery, 60000));

                    SpLogger.EndProcedure(SelectQuery);
                    
                    
                }
                catch (Exception e)
                {
                    MioApplicationBase.Log(e.ToString(), EventLogEntryType.Error);
                    ShowError(SelectQuery, e);
                    mutex.ReleaseMutex("ExecuteSelect");
                    _database = null;
                    // retry is cleared, so the loop ends after this failure, and Retry() and
                    // RaiseRetrySuccess are not reached.
                    retry = false;
                }
                finally
                {

                }
            }
            while (retry && Retry());

            if (retry)
                RaiseRetrySuccess();
            Debug.WriteLine(DateTime.Now.ToString());

            if (reader != null)
            {
                QuabeLor.Data.Reports.ReportList report;
                try
                {
                    // The report is built while the reader is still open; the finally block then
                    // closes it and releases the mutex, even if building the report throws.
                    report = new QuabeLor.Data.Reports.ReportList(reader);
                }
                finally
                {
                    Close(reader);
                }
                return report;

            }
            else
                return null;
        }

        /// <summary>
        /// Opens its own connection and reads only the schema of one row, returning each column's
        /// name, position and type. It takes no mutex and ignores any open transaction. On error it
        /// logs and returns the list as filled so far, which may be empty.
        /// </summary>
        public List<QuabeLor.Data.Reports.ReportField> GetSelectFields(string SelectQuery)
        {
            DbConnection _Connection;
            List<QuabeLor.Data.Reports.ReportField> reportFields = null;

            if (InDesignMode)
                return null;
            try
            {

                reportFields = new List<QuabeLor.Data.Reports.ReportField>();

                DbCommand _cmd;
                _cmd = _Database.GetSqlStringCommand(SelectQuery);
                _Connection = _Database.CreateConnection();
                // using disposes the connection when the block ends, including when reading the
                // field list throws.
                using (_Connection)
                {
                    _cmd.Connection = _Connection;
                    _cmd.Connection.Open();

                    DbDataReader reader = _cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);

                    for (int i = 0; i < reader.FieldCount; i++)
                    {

                        reportFields.Add(new QuabeLor.Data.Reports.ReportField(reader.GetName(i), i, reader.GetFieldType(i), null));
                        
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(SelectQuery, ex);
                MioApplicationBase.Log(SelectQuery, ex);
            }
            return reportFields;
    
        }

        /// <summary>
        /// Clears the cached Database and resets _db; the next call through _Database rebuilds from
        /// the current settings.
        /// </summary>
        public void Reset()
        {
            _database = null;
            _db.Reset();
        }
    }
}
