/*
 * Lists tblParentesco items bound to one Sige3Database and loads them by Nome through a named
 * procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblParentesco (procedimentos tblParentesco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblParentescoList<T> : DBEntityListBase<T, Sige3Database> where T : tblParentesco, new()
    {
        public tblParentescoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Nome is sent exactly as given, null included; no trimming or case change happens here.
        /// </summary>
        public void SelectRowByNome(string Nome)
        {
            LoadFromSP("tblParentesco_SelectRowByNome", Nome);
        }
    }
}
