/*
 * Typed list of tblCaixaDado entities. Its only addition is CreateItem, which builds each item
 * with new T() and binds it to the database the list receives.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCaixaDado (procedimentos tblCaixaDado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCaixaDadoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCaixaDado, new()
    {
        public tblCaixaDadoList(Sige3Database database) : base(database)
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
