/*
 * Typed list of tblPIVagas entities. CreateItem builds each item with new() and then binds it to
 * the Sige3Database passed in.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPIVagas (procedimentos tblPIVagas_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPIVagasList<T> : DBEntityListBase<T, Sige3Database> where T : tblPIVagas, new()
    {
        public tblPIVagasList(Sige3Database database) : base(database)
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
