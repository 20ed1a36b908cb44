/*
 * Typed list of tblContabProcConfig entities over Sige3Database; it only supplies the factory that
 * creates each T through new() and binds it to the database passed in.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblContabProcConfig (procedimentos tblContabProcConfig_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblContabProcConfigList<T> : DBEntityListBase<T, Sige3Database> where T : tblContabProcConfig, new()
    {
        public tblContabProcConfigList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
