/*
 * Binds a typed database to its IMioDatabase handle and reads single values from stored procedures
 * through it; GetFromSP returns the scalar result directly, with no retry, so failures reach the
 * caller.
 */
using System;
using QuabeLor.Applications;
using QuabeLor.Business;
using System.IO;

namespace QuabeLor.Data
{
    [Serializable]
    public class DBPropertiesProvider<DB> where DB : IDBBase
    {
         private const string DebugFile = @"c:\log";

         private void DebugW(string Message)
         {
             File.AppendAllText(DebugFile, Message + Environment.NewLine);
         }
        protected internal DB _Database;
        protected IMioDatabase db;
        #region public/Database

        public virtual DB Database
        {
            get
            {
                return _Database;
            }
        }

        /// <summary>
        /// Virtual and called from the constructor, so an override runs before the derived class's
        /// constructor body; it refreshes db from the given database's MioDatabase.
        /// </summary>
        public virtual void CreateDatabase(DB Database)
        {
            _Database = Database;
            db = _Database.MioDatabase;
        }

        public DBPropertiesProvider(DB database)
        {
            CreateDatabase(database);
        }
        #endregion
        #region protected/Load

        protected internal object GetFromSP(string SPName, params object[] Parameters)
        {
            object ret = null;
            bool retry = false;
            int cont = 0;
            retry = false;
                    ret = db.ExecuteScalar(SPName, Parameters);
            return ret;
        }
        #endregion
    }
}
