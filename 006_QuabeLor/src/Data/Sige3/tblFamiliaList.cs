/*
 * Typed list of tblFamilia rows tied to one Sige3Database. Each Select method passes a procedure
 * name and a single string to LoadFromSP, and CreateItem supplies the row objects that get loaded.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFamilia (procedimentos tblFamilia_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFamiliaList<T> : DBEntityListBase<T, Sige3Database> where T : tblFamilia, new()
    {
        public tblFamiliaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates each row through the new() constraint and gives it the list's database before it
        /// is filled, so rows read here can later build their own write parameters.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByNome(string Nome)
        {
            LoadFromSP("tblFamilia_SelectRowByNome", Nome);
        }

        public void SelectRowByCodigo(string Codigo)
        {
            LoadFromSP("tblFamilia_SelectRowByCodigo", Codigo);
        }
    }
}
