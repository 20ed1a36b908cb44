/*
 * Loads the authorised exits of one user by passing the stored-procedure name and refUtilizador to
 * the base list's LoadFromSP. CreateItem creates each item with new T() and attaches the database
 * before the item is filled.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorSaidaAutorizada (procedimentos tblUtilizadorSaidaAutorizada_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorSaidaAutorizadaList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorSaidaAutorizada, new()
    {
        public tblUtilizadorSaidaAutorizadaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorSaidaAutorizada_SelectRowByUtilizador", refUtilizador);
        }
    }
}
