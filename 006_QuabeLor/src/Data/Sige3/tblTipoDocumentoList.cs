/*
 * Typed list of tblTipoDocumento entities over Sige3Database. CreateItem builds each element with
 * the parameterless constructor and hands it the list's database through CreateDatabase before the
 * base list fills it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTipoDocumento (procedimentos tblTipoDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTipoDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTipoDocumento, new()
    {
        public tblTipoDocumentoList(Sige3Database database) : base(database)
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
