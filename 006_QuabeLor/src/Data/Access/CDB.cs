/*
 * Holds the single MioCustomDataBase that the rest of the data layer reaches through Instance. One
 * of the Init overloads must run before any other member is used, and each Init call replaces the
 * previous instance. ReadField reads one column from a row array and falls back to the TypeMap
 * default for the requested type when that slot is null. AddTable forwards table registration to
 * whichever instance is current.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using IR.Bases.Data;
using QuabeLor.Data.Access.Database;

namespace QuabeLor.Data.Access
{
    public static class CDB
    {
        /// <summary>
        /// Stays null until an Init call. Instance throws while it is null, and IsNullInstance lets
        /// callers test for this without catching the exception.
        /// </summary>
        static private MioCustomDataBase _Instance;

        static public void Init(string Nome)
        {
            _Instance = new MioCustomDataBase(Nome);
        }
        static public void  InitWithConectionstr(string Nome,string ConnectionString)
        {
            _Instance = new MioCustomDataBase(Nome, ConnectionString,true,true);
        }

        static public void Init(string Provider, string ConnectionString)
        {
            _Instance = new MioCustomDataBase(Provider, ConnectionString, true);
        }
        static public void Init(string Provider, string ConnectionString,bool checkconfig)
        {
            _Instance = new MioCustomDataBase(Provider, ConnectionString, checkconfig);
        }

        /// <summary>
        /// Builds an OLE DB provider string with the given file name appended as the data source,
        /// and leaves the check flag on.
        /// </summary>
        static public void InitAccess(string MdbFileName)
        {
            _Instance = new MioCustomDataBase("System.Data.OleDb", "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + MdbFileName, true);
        }

        /// <summary>
        /// Only a null slot takes the default, e.g. array {5, null} with index 1 returns the
        /// TypeMap default for T. Any other value, DBNull.Value included, is cast directly to T.
        /// </summary>
        static public T ReadField<T>(object[] array, int index)
        {
            if (array[index] == null)
                return (T)Instance.TypeMap.Get<T>().DefaultValue;
            return (T)array[index];
        }

        static public bool IsNullInstance()
        {
            return _Instance == null;
        }

        /// <summary>
        /// Every static helper here goes through this getter, so all of them throw the same
        /// exception until Init has run.
        /// </summary>
        static public MioCustomDataBase Instance
        {
            get
            {
                if (_Instance == null)
                    throw new Exception("Tem de Chamar CDB.Init Primeiro");
                return _Instance;
            }
        }

        static internal DBTable AddTable(IRItemBase iRItemBase)
        {
            return Instance.AddTable(iRItemBase);
        }
    } 
}
