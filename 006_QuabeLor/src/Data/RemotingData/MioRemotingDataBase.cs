/*
 * Adapts an Enterprise Library Database to IMioDatabase for use over remoting. The Database is
 * built from the IDBBase settings through a configuration source, optionally with a config file.
 * It is set to null after a failure so that the _Database getter rebuilds it on next use.
 * Non-transactional calls first call WaitTransaction and route to the transactional overload when
 * a transaction is active; otherwise they run in a loop that repeats while Retry returns true,
 * whereas transactional overloads rethrow. Reader results are copied fully into a DataList before
 * returning, so no live reader crosses the boundary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Data.Instrumentation;
using System.Data.Common;
using System.Data;
using QuabeLor.Data.Reports;
using QuabeLor.Debugs;
using QuabeLor.Applications;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace QuabeLor.Data.RemotingData
{
    public class MioRemotingDatabase : MarshalByRefObject, IMioDatabase
    {
        private string _ConfigFile;
        private IDBBase _db;
        /// <summary>
        /// A single MioMutex instance is taken around most execute calls, with a label naming the
        /// operation. It is released in catch or finally when IsWating is true.
        /// </summary>
        private MioMutex mutex = new MioMutex("ReadMutex");

        /// <summary>
        /// Null before initialization and after any failed call. All access goes through the
        /// _Database getter.
        /// </summary>
        private Database _database = null;
        /// <summary>
        /// On access after a failure has cleared _database, rebuilds from _ConfigFile when one was
        /// given, otherwise from the default source. Each rebuild also replaces _Notifier.
        /// </summary>
        [JsonIgnore]
        [XmlIgnore]
        private Database _Database
        {
            get
            {
                if (_database == null)
                {
                    if (!string.IsNullOrEmpty(_ConfigFile))
                        InitDB(_ConfigFile);
                    else
                        InitDB();
                }
                return _database;
            }
        }
  
        /// <summary>
        /// Instrumentation provider of the current Database, replaced every time InitDB runs.
        /// </summary>
        private DataInstrumentationProvider _Notifier = null;


        /// <summary>
        /// The Database is built here at once, so configuration errors propagate out of the
        /// constructor.
        /// </summary>
        public MioRemotingDatabase(IDBBase db)
        {
            _db = db;
            InitDB();
        }

        public MioRemotingDatabase(IDBBase db, string ConfigFile)
        {
            _db = db;
            _ConfigFile = ConfigFile;            
            InitDB(ConfigFile);
        }


        //*****************************************************************************
        //*****************************************************************************
        // Methods
        //*****************************************************************************
        private bool Retry()
        {
            // Pauses two seconds unless the application instance is an IMioAppForms, then lets the
            // IDBBase decide whether to try again. Its answer ends or continues the retry loops
            // below.
            if (!(MioApplicationBase.Instance is IMioAppForms))
                Thread.Sleep(2000);
            return _db.AskForRetry();
        }

        /// <summary>
        /// Null readers and readers that are already closed are left alone.
        /// </summary>
        public void Close(IDataReader dbOut)
        {
            if (dbOut != null)
                if (!dbOut.IsClosed)
                    dbOut.Close();       
        }

        //*****************************************************************************
        //*****************************************************************************
        // DataBase
        //*****************************************************************************
        private void InitDB()
        {
            // Calls Reset on the IDBBase before reading its settings, then creates the Database
            // registered under _db.Name from a MioConfigurationSource wrapping it. The cast
            // requires the provider to be a DataInstrumentationProvider.
            _db.Reset();
            DatabaseProviderFactory factory = new DatabaseProviderFactory(new MioConfigurationSource(_db));
            _database = factory.Create(_db.Name);
            _Notifier=(DataInstrumentationProvider)_database.GetInstrumentationEventProvider();
        }

        /// <summary>
        /// Same sequence as InitDB(), but the configuration source also receives the config file
        /// path.
        /// </summary>
        private void InitDB(string ConfigFile)
        {
            _db.Reset();
            DatabaseProviderFactory factory = new DatabaseProviderFactory(new MioConfigurationSource(_db,ConfigFile));
            _database = factory.Create(_db.Name);
            _Notifier = (DataInstrumentationProvider)_database.GetInstrumentationEventProvider();
        }

        public DataInstrumentationProvider DataBaseEventNotifier
        {
            get
            {
                return _Notifier;
            }
        }
        
        /// <summary>
        /// Always false, so the design-mode early returns in the execute methods never fire in this
        /// class.
        /// </summary>
        public bool InDesignMode
        {
            get
            {
                return false;
            }
        }

        //*****************************************************************************
        //*****************************************************************************
        // Executes
        //*****************************************************************************

        public IMioDataReader ExecuteReader(string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;

            // The parameter values are turned into strings only for the debug trace of procedure
            // name, arguments and time.
            string[] t = new string[parameterValues.Length];
            for (int x = 0; x < parameterValues.Length; x++)
                t[x] = Convert.ToString(parameterValues[x]);
            System.Diagnostics.Debug.Write(storedProcedureName + ": " + string.Join(",", t)+" " + DateTime.Now.ToString()+"-");

            // WaitTransaction runs before the IsInTransaction test, so the test sees the state
            // after waiting. When a transaction is active, the call joins it through the overload
            // that runs once and rethrows.
            _db.WaitTransaction();
            if (_db.IsInTransaction)
                return ExecuteReader(_db.LocalTransaction, storedProcedureName, parameterValues);

            IMioDataReader dbOut = null;
            bool bError = false;
            // Every exception clears _database so the next attempt rebuilds it. The loop continues
            // only while Retry returns true, and if Retry declines, dbOut stays null and null is
            // returned.
            do
            {
                try
                {
                    System.Diagnostics.Debug.WriteLine(storedProcedureName);
                    mutex.WaitOne("ExecuteReader");
                    bError = false;
                    // DataList reads the entire result and closes the reader while the mutex is
                    // held, so the returned MioRemotingDataReader holds no connection.
                    dbOut = new MioRemotingDataReader(new DataList(_Database.ExecuteReader(storedProcedureName, parameterValues)));
                }
                catch (Exception e)
                {
                    _database = null;
                    if (mutex.IsWating)
                        mutex.ReleaseMutex("ExecuteReader");
                    bError = true;
                }
                finally
                {
                    if (mutex.IsWating)
                        mutex.ReleaseMutex("ExecuteReader");
                }
            }
            while (bError && Retry());
            System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString());
            return dbOut;
        }

       
        /// <summary>
        /// Runs once inside the caller's transaction. On failure, _database is cleared and the
        /// exception is rethrown instead of retried.
        /// </summary>
        public IMioDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;
         
            IMioDataReader dbOut = null;
            bool bError = false;

            try
            {
                mutex.WaitOne("ExecuteReader");
                bError = false;
                dbOut = new MioRemotingDataReader(new DataList(_Database.ExecuteReader(transaction, storedProcedureName, parameterValues)));
            }
            catch (Exception e)
            {
                _database = null;
                bError = true;
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteReader");
                throw;
            }
            finally
            {
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteReader");
            }
                    return dbOut;
        }

        /// <summary>
        /// Follows the same wait, route and retry pattern as ExecuteReader. It returns null when a
        /// failure is followed by Retry declining.
        /// </summary>
        public Object ExecuteScalar(string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;
           
            _db.WaitTransaction();
            if (_db.IsInTransaction)
                return ExecuteScalar(_db.LocalTransaction, storedProcedureName, parameterValues);

            object value = null;
            bool bError = false;
            do
            {
                try
                {
                    bError = false;
                    value = _Database.ExecuteScalar(storedProcedureName, parameterValues);
                }
                catch (Exception e)
                {
                    _database = null;
                    bError = true;
                }
                finally
                {
                }
            }
            while (bError && Retry());
            return value;
        }

        /// <summary>
        /// Single attempt inside the given transaction, with the result taken straight from
        /// Database.ExecuteScalar.
        /// </summary>
        public Object ExecuteScalar(DbTransaction transaction, string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return null;
           
            object value = null;
            bool bError = false;

            try
            {
                bError = false;
                mutex.WaitOne("ExecuteScalar");
                value = _Database.ExecuteScalar(transaction, storedProcedureName, parameterValues);
            }
            catch (Exception e)
            {
                // The exception text is passed to D.W before _database is cleared and the
                // exception is rethrown.
                D.W(e.ToString());
                _database = null;
                bError = true;
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteScalar");
                throw;
            }
            finally
            {
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteScalar");
            }
            return value;
        }

        /// <summary>
        /// Single attempt inside the given transaction, returning the affected-row count and
        /// rethrowing on failure.
        /// </summary>
        public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return 0;
         
            int value = 0;
            bool bError = false;

            try
            {
                mutex.WaitOne("ExecuteNonQuery");
                bError = false;
                value = _Database.ExecuteNonQuery(transaction, storedProcedureName, parameterValues);
            }
            catch (Exception e)
            {
                _database = null;
                bError = true;
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteNonQuery");
                throw;
            }
            finally
            {
                if (mutex.IsWating)
                    mutex.ReleaseMutex("ExecuteNonQuery");
            }
            return value;
        }
        /// <summary>
        /// Non-transactional path with the retry loop. It returns 0 when a failure is followed by
        /// Retry declining.
        /// </summary>
        public int ExecuteNonQuery(string storedProcedureName, object[] parameterValues)
        {
            if (InDesignMode)
                return 0;
            
            _db.WaitTransaction();
            if (_db.IsInTransaction)
                return ExecuteNonQuery(_db.LocalTransaction, storedProcedureName, parameterValues);

            int value = 0;
            bool bError = false;
            do
            {
                try
                {
                    mutex.WaitOne("ExecuteNonQuery");
                    bError = false;
                    value = _Database.ExecuteNonQuery(storedProcedureName, parameterValues);
                }
                catch (Exception e)
                {
                    _database = null;
                    bError = true;
                }
                finally
                {
                    mutex.ReleaseMutex("ExecuteNonQuery");
                }
            }
            while (bError && Retry());
            return value;
        }

        /// <summary>
        /// Retries only a DbException whose ErrorCode equals _db.ConnectionFailedExeceptionNumber.
        /// Any other DbException clears _database and returns null at once. Exceptions of other
        /// types are swallowed without clearing it, and null is returned.
        /// </summary>
        public DbConnection CreateConnection()
        {
            if (InDesignMode)
                return null;
            
            DbConnection value = null;
            bool bError = false;

            do
            {
                try
                {
                    bError = false;
                    value = _Database.CreateConnection();
                }
                catch (Exception e)
                {
                    // The error-code test is what separates a retryable connection failure from
                    // every other database error.
                    if (e is DbException)
                    {
                        _database = null;
                        if ((e as DbException).ErrorCode == _db.ConnectionFailedExeceptionNumber)
                            bError = true;  
                    }
                }
            }
            while (bError && Retry());

            return value;
        }

        /// <summary>
        /// Runs raw SQL text, inside the current transaction when one is active, without calling
        /// WaitTransaction first. ReportList reads every row into ReportLines and closes the
        /// reader. Null is returned when a failure is followed by Retry declining.
        /// </summary>
        public ReportList ExecuteSelect(string SelectQuery)
        {
            if (InDesignMode)
                return null;

            MioDataReader remoting = null;
            bool bError = false;
            do
            {
                try
                {
                    mutex.WaitOne("ExecuteSelect");
                    bError = false;
                    if (_db.IsInTransaction)
                         remoting = new MioDataReader(_Database.ExecuteReader(_db.LocalTransaction, CommandType.Text, SelectQuery));
                    else
                         remoting = new MioDataReader(_Database.ExecuteReader(CommandType.Text, SelectQuery));
                }
                catch (Exception e)
                {
                    _database = null;
                    bError = true;
                }
                finally
                {
                    mutex.ReleaseMutex("ExecuteSelect");
                }
            }
            while (bError && Retry());
            System.Diagnostics.Debug.WriteLine(DateTime.Now.ToString());
            if (remoting != null)
                return new ReportList(remoting);
            else
                return null;
        }

        /// <summary>
        /// Runs with CommandBehavior.SchemaOnly on a fresh connection, so only column names,
        /// ordinals and types are read, and each becomes a ReportField with a null value. On any
        /// exception, the fields collected so far are returned, which may be an empty list.
        /// </summary>
        public List<ReportField> GetSelectFields(string SelectQuery)
        {
            List<ReportField> Lista = null;
            if (InDesignMode)
                return null;

            try
            {
                Lista = new List<ReportField>();
                DbCommand c = _Database.GetSqlStringCommand(SelectQuery);
                using (DbConnection conn = _Database.CreateConnection())
                {
                    conn.Open();
                    c.Connection = conn;
                    using (DbDataReader dr = c.ExecuteReader(CommandBehavior.SchemaOnly))
                    {
                        int x = 0;
                        while (x < dr.FieldCount)
                        {
                            Lista.Add(new ReportField(dr.GetName(x), x, dr.GetFieldType(x), null));
                            x += 1;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                
            }
            return Lista;
        }

        /// <summary>
        /// Both StartLogger overloads have empty bodies here.
        /// </summary>
        public void StartLogger(string nome)
        {

        }
        public void StartLogger(string pasta, string nome)
        {

        }
        /// <summary>
        /// A null lease keeps the remoted database object alive for the life of the process.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// Both DataTable-parameter overloads always throw NotSupportedException.
        /// </summary>
        public int ExecuteNonQuery(string storedProcedureName, DataTable parameterValues)
        {
            throw new NotSupportedException();
        }

        public int ExecuteNonQuery(System.Data.Common.DbTransaction transaction, string storedProcedureName, DataTable parameterValues)
        {
            throw new NotSupportedException();
        }
    }
}
