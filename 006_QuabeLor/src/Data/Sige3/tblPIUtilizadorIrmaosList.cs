/*
 * Typed list of tblPIUtilizadorIrmaos entities, with two loaders that fill it through LoadFromSP.
 * Each loader passes one key to a stored procedure named after the column it filters on.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPIUtilizadorIrmaos (procedimentos tblPIUtilizadorIrmaos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPIUtilizadorIrmaosList<T> : DBEntityListBase<T, Sige3Database> where T : tblPIUtilizadorIrmaos, new()
    {
        public tblPIUtilizadorIrmaosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T is created with new() and only then bound to the database, because a parameterless
            // constructor cannot receive it.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefPIUtilizadorBase(long refPIUtilizadorBase)
        {
            LoadFromSP("tblPIUtilizadorIrmaos_SelectByrefPIUtilizadorBase", refPIUtilizadorBase);
        }

        public void SelectByrefPIUtilizador(long refPIUtilizador)
        {
            LoadFromSP("tblPIUtilizadorIrmaos_SelectByrefPIUtilizador", refPIUtilizador);
        }
    }
}
