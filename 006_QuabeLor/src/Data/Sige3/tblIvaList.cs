/*
 * Holds a collection of tblIva rows behind the ItblIvaList interface and adds two lookups, each
 * running a stored procedure with one argument.
 */
using System;

using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblIva (procedimentos tblIva_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblIvaList<T> : DBEntityListBase<T, Sige3Database>, ItblIvaList where T : tblIva, new()
    {
        public tblIvaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The tax rate is passed as a double, so the procedure's matching depends on the value
        /// being stored with the same precision.
        /// </summary>
        public void SelectRowByTax(double Tax)
        {
            LoadFromSP("tblIva_SelectRowByTax", Tax);
        }

        /// <summary>
        /// TipoLocal is passed unchanged as an int.
        /// </summary>
        public void SelectRowByTipoLocal(int TipoLocal)
        {
            LoadFromSP("tblIva_SelectRowByTipoLocal", TipoLocal);
        }
    }
}
