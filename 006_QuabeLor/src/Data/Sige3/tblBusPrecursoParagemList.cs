/*
 * Loads tblBusPrecursoParagem entities through the inherited LoadFromSP; CreateItem builds each
 * one and binds it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusPrecursoParagem (procedimentos tblBusPrecursoParagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusPrecursoParagemList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusPrecursoParagem, new()
    {
        public tblBusPrecursoParagemList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Only the refPrecurso key is passed; any ordering by Ordem would have to come from the
        /// procedure, because the list applies none here.
        /// </summary>
        public void SelectByrefPrecurso(long refPrecurso)
        {
            LoadFromSP("tblBusPrecursoParagem_SelectByrefPrecurso", refPrecurso);
        }
    }
}
