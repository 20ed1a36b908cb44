/*
 * Holds a list of tblMotivoTipo items. Each one is created with new T() and tied to the list's
 * database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMotivoTipo (procedimentos tblMotivoTipo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMotivoTipoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMotivoTipo, new()
    {
        public tblMotivoTipoList(Sige3Database database) : base(database)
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
