/*
 * Holds one process-wide MioMysqlCustomDataBase that Init creates and Instance hands out. Instance
 * throws until Init has run, so ReadField and AddTable, which both go through Instance, also need
 * Init first.
 */
using System;

namespace QuabeLor.DataAcess.Database
{
    public static class CDBMysql
    {
        
        

        private static MioMysqlCustomDataBase _Instance;
        public static void Init(string ConnectionString)
        {
            _Instance = new MioMysqlCustomDataBase(ConnectionString);
            
        }

        /// <summary>
        /// A null slot gives the default value registered for T in the instance's TypeMap. Any
        /// other object is cast straight to T, so a stored value of a different type throws
        /// InvalidCastException.
        /// </summary>
        public static T ReadField<T>(object[] array, int index)
        {
            if (array[index] == null)
                return (T)Instance.TypeMap.Get<T>().DefaultValue;
            return (T)array[index];
        }

        public static bool IsNullInstance()
        {
            return _Instance == null;
        }

        public static  MioMysqlCustomDataBase Instance
        {
            get
            {
                if (_Instance == null)
                    throw new Exception("Tem de Chamar CDB.Init Primeiro");
                return _Instance;
            }
        }

        internal static MyDBTable AddTable(MyIRItemBase iRItemBase)
        {
            return Instance.AddTable(iRItemBase);
        }
    }
}
