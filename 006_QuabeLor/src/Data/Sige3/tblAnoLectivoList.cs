/*
 * Generic list of tblAnoLectivo entities that builds each item with CreateItem and adds two
 * loaders calling LoadFromSP with a fixed procedure name.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAnoLectivo (procedimentos tblAnoLectivo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAnoLectivoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAnoLectivo, new()
    {
        public tblAnoLectivoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Data is passed as the single argument to the procedure.
        /// </summary>
        public void SelectRowActivo(DateTime Data)
        {
            LoadFromSP("tblAnoLectivo_SelectRowActivo", Data);
        }

        /// <summary>
        /// Calls the procedure with no arguments.
        /// </summary>
        public void SelectRowLastActivo()
        {
            LoadFromSP("tblAnoLectivo_SelectRowLastActivo");
        }
    }
}
