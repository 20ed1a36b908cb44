/*
 * Typed list of tblUtilizadorEscalaoRequerimento records, created through new T() and bound to the
 * list's database, with one extra loader that selects by user reference.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorEscalaoRequerimento (procedimentos tblUtilizadorEscalaoRequerimento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorEscalaoRequerimentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorEscalaoRequerimento, new()
    {
        public tblUtilizadorEscalaoRequerimentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The list is filled from the stored procedure
        /// tblUtilizadorEscalaoRequerimento_SelectRowByUtilizador, with refUtilizador as its single
        /// argument. The procedure decides the result set.
        /// </summary>
        public void SelectRowByUtilizador(long refUtilizador)
        {
            LoadFromSP("tblUtilizadorEscalaoRequerimento_SelectRowByUtilizador", refUtilizador);
        }
    }
}
