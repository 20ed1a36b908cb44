/*
 * Loads the tblUtilizadorSIGA rows for one user through the base list's LoadFromSP and exposes the
 * list as ItblUtilizadorSIGAList. CreateItem constructs each item with new T() and then attaches
 * the database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorSIGA (procedimentos tblUtilizadorSIGA_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorSIGAList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblUtilizadorSIGAList where T : tblUtilizadorSIGA, new()
    {
        public tblUtilizadorSIGAList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long ID)
        {
            LoadFromSP("tblUtilizadorSIGA_SelectRowByUtilizador", ID);
        }
    }
}
