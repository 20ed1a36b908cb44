/*
 * Typed list of tblTerceiroDebitoDireto entities over Sige3Database. The base list creates each
 * element through CreateItem, which builds T with its parameterless constructor and hands it the
 * list's database before it is filled.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTerceiroDebitoDireto (procedimentos tblTerceiroDebitoDireto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTerceiroDebitoDiretoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTerceiroDebitoDireto, new()
    {
        public tblTerceiroDebitoDiretoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Because T is built with its parameterless constructor, the database is handed over
            // through CreateDatabase rather than through a constructor.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
