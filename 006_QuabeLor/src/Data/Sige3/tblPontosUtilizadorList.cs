/*
 * Loads lists of tblPontosUtilizador rows by calling named stored procedures, with CreateItem
 * supplying each new item already bound to the Sige3Database given to the constructor.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPontosUtilizador (procedimentos tblPontosUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPontosUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblPontosUtilizador, new()
    {
        public tblPontosUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T is only known to be a tblPontosUtilizador with a parameterless constructor, so the
        /// item is created with new T() and then handed the list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The procedure receives refUtilizador as its only argument, and the procedure decides
        /// which rows match.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblPontosUtilizador_SelectRowByUtilizador", refUtilizador);
        }

        public void SelectRowListarPontos()
        {
            LoadFromSP("tblPontosUtilizador_SelectRowListarPontos");
        }
    }
}
