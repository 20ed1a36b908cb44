/*
 * Typed list of tblEncomendaUt rows; CreateItem ties each new element to the list's Sige3Database
 * before returning it.
 */
using QuabeLor.Business;
using QuabeLor.Sige3.Books;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEncomendaUt (procedimentos tblEncomendaUt_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEncomendaUtList<T> : DBEntityListBase<T, Sige3Database> where T : tblEncomendaUt, new()
    {
        public tblEncomendaUtList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads the list through LoadFromSP, passing the tblEncomendaUt_SelectByUtilizador
        /// procedure name and the single utilizador key.
        /// </summary>
        public void SelectByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblEncomendaUt_SelectByUtilizador", refUtilizador);
        }
    }
}
